/*
 * Error codes 9991 to 9994 for a failed log-on, a full client limit, an invalid client and a
 * connection refused at that time.
 */
namespace GalvaBex {
	using System;
	using System.Runtime.InteropServices;
	
	[Guid("D91C77B0-E46F-4154-B404-ABF661904A97")]
	public enum IntegraSystemErrors {
		ErrLogOnFailed = 9991,
		ErrMaximumClientsConnected = 9992,
		ErrInvalidClient = 9993,
		ErrCannotConnectAtThisTime = 9994,
	}
}
