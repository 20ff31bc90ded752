/*
 * Ids of the data tables kept on a panel, such as inputs, cardholders, time groups, links and
 * keypad tables.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("56C53550-2AFA-4E77-8BA0-E30CB536BF5B")]
	public enum PanelFiles {
		Inputs = 0,
		Outputs = 1,
		AccessPoints = 2,
		FacilityCodes = 3,
		CardFormats = 4,
		Holidays = 5,
		Cardholders = 6,
		TimeGroups = 7,
		Links = 8,
		CommandSchedules = 9,
		PanelParams = 10,
		/// <summary>
		/// No member has value 11, so PECodes is 12.
		/// </summary>
		PECodes = 12,
		KeypadInputs = 13,
		KeypadPincodes = 14,
		KeypadLinks = 15,
		Keypads = 16,
		OutputGroups = 17,
	}
}
