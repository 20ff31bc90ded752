/*
 * Checks the COM event providers named by the ComEventInterface attributes of
 * GalvaBex.__AxiomServer_Event and IxreTro.__AxSystemLibrary_Event without COM: each provider is
 * built by reflection over a fake container, adding a handler advises a sink on that container,
 * and the test then calls the sinks directly as the server would fire events. It verifies the
 * interface GUID requested, that each event reaches its own handlers in order, and that removing a
 * handler stops its delivery.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

// No COM here: the providers get a connection-point container double that calls the advised sinks.
public class EventProviderTests
{
	/// <summary>
	/// One object is both the container and its only connection point, so any requested interface
	/// leads to Sinks; cookies count up from 1 and Unadvise drops the entry. Members not expected
	/// to be called throw NotImplementedException.
	/// </summary>
	class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
	{
		public Guid Requested;
		public Dictionary<int, object> Sinks = new Dictionary<int, object>();
		int next = 1;

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Requested = riid; ppCP = this; }
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
		public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks.Add(pdwCookie, pUnkSink); }
		public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
	}

	// The provider the runtime makes for an event interface, as its ComEventInterface names it.
	static T Provider<T>(ConnectionPoint container)
	{
		// Takes the provider type from the interface's ComEventInterface attribute; indexing [0]
		// throws if the interface lacks one.
		ComEventInterfaceAttribute a = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
		// NonPublic is included so a non-public constructor that takes the container is found.
		return (T)Activator.CreateInstance(a.EventProvider, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { container }, null);
	}

	[Fact]
	public void AxiomServerProviderDeliversServerMessageUntilTheHandlerIsRemoved()
	{
		ConnectionPoint cp = new ConnectionPoint();
		GalvaBex.__AxiomServer_Event events = Provider<GalvaBex.__AxiomServer_Event>(cp);
		List<string> got = new List<string>();
		GalvaBex.__AxiomServer_ServerMessageEventHandler first = delegate(string cid, GalvaBex.SystemMessages type, int pid, ref Array data) { got.Add("first " + cid + " " + type + " " + pid); };
		GalvaBex.__AxiomServer_ServerMessageEventHandler second = delegate(string cid, GalvaBex.SystemMessages type, int pid, ref Array data) { got.Add("second " + cid); };
		events.ServerMessage += first;
		events.ServerMessage += second;
		// Adding handlers must have looked up the connection point for the source interface's
		// GUID.
		Assert.Equal(typeof(GalvaBex.__AxiomServer).GUID, cp.Requested);
		Array payload = new byte[] { 1 };
		// Calls every advised sink as the server would; both handlers must run once each, in the
		// order they were added.
		foreach (GalvaBex.__AxiomServer sink in cp.Sinks.Values)
			sink.ServerMessage("c1", GalvaBex.SystemMessages.AlarmMessage, 4, ref payload);
		Assert.Equal(new[] { "first c1 AlarmMessage 4", "second c1" }, got);

		events.ServerMessage -= first;
		got.Clear();
		foreach (GalvaBex.__AxiomServer sink in cp.Sinks.Values)
			sink.ServerMessage("c2", GalvaBex.SystemMessages.LogMessage, 0, ref payload);
		Assert.Equal(new[] { "second c2" }, got);
		((IDisposable)events).Dispose();
		Assert.Empty(cp.Sinks);
	}

	[Fact]
	public void SystemLibraryProviderDeliversEachEventToItsOwnHandler()
	{
		ConnectionPoint cp = new ConnectionPoint();
		IxreTro.__AxSystemLibrary_Event events = Provider<IxreTro.__AxSystemLibrary_Event>(cp);
		List<string> got = new List<string>();
		IxreTro.__AxSystemLibrary_AlarmEventHandler alarm = delegate(string s) { got.Add("alarm " + s); };
		IxreTro.__AxSystemLibrary_ServerStatusEventHandler status = delegate(string s) { got.Add("status " + s); };
		IxreTro.__AxSystemLibrary_APActivityEventHandler activity = delegate(int id1, string n1, decimal id2, string n2, string pic, string date, int msg) { got.Add("ap " + id1 + " " + id2 + " " + msg); };
		events.Alarm += alarm;
		events.ServerStatus += status;
		events.APActivity += activity;
		Assert.Equal(typeof(IxreTro.__AxSystemLibrary).GUID, cp.Requested);
		foreach (IxreTro.__AxSystemLibrary sink in cp.Sinks.Values)
		{
			sink.Alarm("door forced");
			sink.ServerStatus("alive");
			// The decimal argument must arrive unchanged, so the handler prints 12345.5.
			sink.APActivity(3, "door", 12345.5m, "reader", "", "2026-12-13", 7);
		}
		Assert.Equal(new[] { "alarm door forced", "status alive", "ap 3 12345.5 7" }, got);

		events.Alarm -= alarm;
		got.Clear();
		foreach (IxreTro.__AxSystemLibrary sink in cp.Sinks.Values)
		{
			sink.Alarm("again");
			sink.ServerStatus("still");
		}
		Assert.Equal(new[] { "status still" }, got);
	}
}
