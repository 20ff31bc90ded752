/*
 * Adapts the COM connection-point event model to .NET add/remove accessors for a set of events
 * raised by a COM object. The constructor stores that object as an IConnectionPointContainer. The
 * first handler added for any event calls Init, which looks up one connection point by a fixed
 * interface ID and creates the helper list. Each add advises a new sink helper that carries one
 * delegate and its cookie. Each remove unadvises the first matching helper and releases the
 * connection point once the last helper is gone. All events share that connection point and list,
 * and every add and remove runs under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Threading;
namespace IxreTro
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class __AxSystemLibrary_EventProvider : __AxSystemLibrary_Event, IDisposable
	{
		/// <summary>
		/// The source of all events, cast from the constructor argument and never replaced; Init
		/// asks it for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, across every event type. It is null before the
		/// first add and again after the last helper is removed, and the remove methods rely on
		/// that null to skip all work.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by all event types. Null means Init has not run yet or the last subscription was
		/// torn down, and the add methods test it to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called only from the add methods while the instance lock is held and the connection
		/// point is null. The list it creates therefore replaces an earlier one only after a
		/// teardown has already nulled it.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
			// These 16 bytes form the ID of the outgoing interface whose connection point is
			// requested; the same ID is used on every call.
			Guid iid = new Guid(new byte[]
			{
				178,
				163,
				93,
				15,
				85,
				250,
				183,
				79,
				182,
				147,
				244,
				83,
				66,
				39,
				132,
				203
			});
			// This interop signature turns a failing HRESULT into an exception, so a container
			// without this connection point throws here before either field is changed.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out point);
			this.m_ConnectionPoint = point;
			// A fresh list each time, so helpers from before a teardown never reappear.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Every call subscribes separately, even for a handler that is already added. Adding the
		/// same handler twice yields two helpers and two cookies, and it takes two removes to drop
		/// both.
		/// </summary>
		public void add_SystemShutdown(__AxSystemLibrary_SystemShutdownEventHandler handler)
		{
			// The lock on this instance serializes all add and remove calls, so a lazy Init and a
			// teardown inside a remove cannot interleave.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					// Reached on the first subscription of any event, or on the first one after
					// all subscriptions were removed.
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				// The connection point hands back a cookie that identifies this sink, kept so the
				// matching remove can pass it to Unadvise. If Advise throws, the helper is never
				// added to the list.
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				// Only this event's delegate field is set on the helper, which is how the remove
				// methods tell helpers of different events apart.
				srh.m_SystemShutdownDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one subscription per call: the first helper in list order whose field
		/// for this event equals the handler. A handler that was never added, or a null list,
		/// leaves everything unchanged.
		/// </summary>
		public void remove_SystemShutdown(__AxSystemLibrary_SystemShutdownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Null when nothing was ever added, or after the last helper was removed.
				if (this.m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so count <= 1 below means the list has just
					// become empty.
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							// Delegate equality compares target and method, so a new delegate
							// built from the same instance method matches the one added. Helpers
							// of other events have a null field here and are skipped.
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_SystemShutdownDelegate != null && tmp.m_SystemShutdownDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								// The helper leaves the list before Unadvise is called with its
								// stored cookie.
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: with helpers [Alarm A, LogEvent B], removing A sees
								// count 2 and keeps the connection point. Removing B next sees
								// count 1 and tears it down.
								if (count <= 1)
								{
									// Releasing the connection point and nulling both fields
									// returns the provider to its starting state, so the next add
									// of any event runs Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								// No match at this index: advance, and stop once every entry
								// present at the start has been checked.
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							// Reached only after a removal. It ends the scan, so a second
							// registration of the same handler stays subscribed.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same lazy Init, Advise and listing as add_SystemShutdown; the handler goes into the
		/// Activate field of its own helper.
		/// </summary>
		public void add_Activate(__AxSystemLibrary_ActivateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_ActivateDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same first-match scan as remove_SystemShutdown, matching only helpers whose Activate
		/// field equals the handler.
		/// </summary>
		public void remove_Activate(__AxSystemLibrary_ActivateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_ActivateDelegate != null && tmp.m_ActivateDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Teardown depends only on the total helper count, so it can close
								// a connection point first opened by a subscription to a different
								// event.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Gives the DeviceStatus handler its own helper and cookie, independent of any other
		/// subscription.
		/// </summary>
		public void add_DeviceStatus(__AxSystemLibrary_DeviceStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_DeviceStatusDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first helper whose DeviceStatus delegate equals the handler; a null handler
		/// never matches, because a null field is skipped.
		/// </summary>
		public void remove_DeviceStatus(__AxSystemLibrary_DeviceStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_DeviceStatusDelegate != null && tmp.m_DeviceStatusDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an APActivity handler through the shared connection point, opening it first
		/// if needed.
		/// </summary>
		public void add_APActivity(__AxSystemLibrary_APActivityEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_APActivityDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// First-match removal for APActivity handlers, with the shared teardown when the list
		/// empties.
		/// </summary>
		public void remove_APActivity(__AxSystemLibrary_APActivityEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_APActivityDelegate != null && tmp.m_APActivityDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a fresh helper for ServerStatus; duplicate handlers get separate cookies.
		/// </summary>
		public void add_ServerStatus(__AxSystemLibrary_ServerStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_ServerStatusDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one ServerStatus subscription; other events' helpers before it in the list are
		/// stepped over.
		/// </summary>
		public void remove_ServerStatus(__AxSystemLibrary_ServerStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_ServerStatusDelegate != null && tmp.m_ServerStatusDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								// The cookie must be the one Advise returned for this exact
								// helper, which is why it was stored on the helper.
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a fresh helper carrying only the Alarm delegate.
		/// </summary>
		public void add_Alarm(__AxSystemLibrary_AlarmEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_AlarmDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one Alarm subscription, releasing the connection point if that was the last
		/// helper of any kind.
		/// </summary>
		public void remove_Alarm(__AxSystemLibrary_AlarmEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_AlarmDelegate != null && tmp.m_AlarmDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same subscribe pattern for CardStatus, under the instance lock.
		/// </summary>
		public void add_CardStatus(__AxSystemLibrary_CardStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_CardStatusDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// First-match removal for CardStatus, with the shared teardown when the list empties.
		/// </summary>
		public void remove_CardStatus(__AxSystemLibrary_CardStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_CardStatusDelegate != null && tmp.m_CardStatusDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a CommandReply handler with its own cookie.
		/// </summary>
		public void add_CommandReply(__AxSystemLibrary_CommandReplyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_CommandReplyDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one CommandReply subscription; when none matches, the loop ends with i equal to
		/// the starting count and changes nothing.
		/// </summary>
		public void remove_CommandReply(__AxSystemLibrary_CommandReplyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_CommandReplyDelegate != null && tmp.m_CommandReplyDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same subscribe pattern for MemoryDump.
		/// </summary>
		public void add_MemoryDump(__AxSystemLibrary_MemoryDumpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_MemoryDumpDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// First-match removal for MemoryDump handlers.
		/// </summary>
		public void remove_MemoryDump(__AxSystemLibrary_MemoryDumpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_MemoryDumpDelegate != null && tmp.m_MemoryDumpDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a HistoryPurgeTime handler through the shared connection point.
		/// </summary>
		public void add_HistoryPurgeTime(__AxSystemLibrary_HistoryPurgeTimeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_HistoryPurgeTimeDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one HistoryPurgeTime subscription, tearing down when it was the last helper.
		/// </summary>
		public void remove_HistoryPurgeTime(__AxSystemLibrary_HistoryPurgeTimeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_HistoryPurgeTimeDelegate != null && tmp.m_HistoryPurgeTimeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a LogEvent handler; like every add, it lazily opens the connection point.
		/// </summary>
		public void add_LogEvent(__AxSystemLibrary_LogEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__AxSystemLibrary_SinkHelper srh = new __AxSystemLibrary_SinkHelper();
				int tmp = 0;
				this.m_ConnectionPoint.Advise(srh, out tmp);
				srh.m_dwCookie = tmp;
				srh.m_LogEventDelegate = handler;
				this.m_aEventSinkHelpers.Add(srh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one LogEvent subscription, following the same scan and teardown as the other
		/// remove methods.
		/// </summary>
		public void remove_LogEvent(__AxSystemLibrary_LogEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						int bound = count;
						while (true)
						{
							__AxSystemLibrary_SinkHelper tmp;
							if ((tmp = (__AxSystemLibrary_SinkHelper)this.m_aEventSinkHelpers[i]) != null && tmp.m_LogEventDelegate != null && tmp.m_LogEventDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
							}
							else
							{
								i++;
								if (i >= bound)
								{
									break;
								}
								continue;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The argument must implement IConnectionPointContainer or the cast throws. No connection
		/// point is opened until the first handler is added.
		/// </summary>
		public __AxSystemLibrary_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}
		public void Dispose()
		{
			// Looks up Object.Finalize by reflection and invokes it on this instance. Reflection
			// calls virtual methods with virtual dispatch, so any Finalize override on this type
			// is what runs. This call does not take the lock used by add and remove.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// Stops the garbage collector from finalizing the object a second time after the
			// finalizer logic has already run.
			GC.SuppressFinalize(this);
		}
	}
}
