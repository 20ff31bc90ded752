/*
 * Severity codes and transaction-state codes, of the kind passed as EventType to Log.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("0800A336-DBA9-4046-89D2-1F46C99F8D7D")]
	public enum EventTypes {
		etErrorFatal = 1,
		etWarning = 2,
		/// <summary>
		/// Numbering skips 3, so code that stores or compares these values must use the listed
		/// numbers.
		/// </summary>
		etInformation = 4,
		etError = 5,
		etTransactionStarted = 6,
		etTransactionEnded = 7,
		etTransactionFailed = 8,
		etTransactionPending = 9,
	}
}
