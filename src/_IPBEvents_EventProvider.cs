/*
 * Bridges the COM connection-point events of _IPBEvents to .NET add and remove handlers. The
 * connection point is looked up lazily on the first add. Each added handler gets its own sink
 * helper, advised with its own cookie, and removing the handler unadvises that sink. When the last
 * sink goes, the connection point is released and reset, so a later add looks it up again. All
 * access to the shared fields is serialized by locking on the provider itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Interop.vellaTo
{
	sealed internal class _IPBEvents_EventProvider : _IPBEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly, so the provider does not keep the source COM object alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds the sinks that are currently advised. It is null before the first add and after
		/// the last remove or Dispose.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Requires the container to still be reachable through the weak reference. It asks the
		/// container for the connection point matching the _IPBEvents GUID and starts an empty sink
		/// list.
		/// </summary>
		private void Init ()
		{			
			IConnectionPoint pConnectionPoint = null;
			Guid g = typeof (_IPBEvents).GUID;
			((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint (ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new ArrayList ();
		}

		public void add_OnError (_IPBEvents_OnErrorEventHandler h)
		{		
			bool lockTaken = false;
			try
			{
				// lockTaken is set only if the lock was acquired, so the finally block exits the
				// monitor only in that case.
				Monitor.Enter (this, ref lockTaken);
				_IPBEvents_SinkHelper helper;
				int dwCookie;

				if (m_ConnectionPoint == null)
					Init ();

				helper = new _IPBEvents_SinkHelper ();
				dwCookie = 0;
				// Advise runs before the helper is recorded, so if it throws, nothing is added to
				// the list.
				m_ConnectionPoint.Advise (helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnErrorDelegate = h;
				m_aEventSinkHelpers.Add (helper);
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}

		public void remove_OnError (_IPBEvents_OnErrorEventHandler h)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before the loop, and every matching path breaks right
					// after RemoveAt, so the shifted list is never indexed again.
					int nEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nEventSinkCount; i++)
					{
						_IPBEvents_SinkHelper helper = (_IPBEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Delegate equality picks the first helper whose handler is equal, so a
						// handler added twice needs two removes.
						if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals (h))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (helper.m_dwCookie);
							// A count above one before removal means other sinks remain and the
							// connection point is kept. Otherwise this was the last sink and
							// everything is torn down.
							if (nEventSinkCount > 1)
								break;
							Marshal.ReleaseComObject (m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}

		public void add_OnMessage (_IPBEvents_OnMessageEventHandler h)
		{		
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				_IPBEvents_SinkHelper helper;
				int dwCookie;

				if (m_ConnectionPoint == null)
					Init ();

				helper = new _IPBEvents_SinkHelper ();
				dwCookie = 0;
				m_ConnectionPoint.Advise (helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnMessageDelegate = h;
				m_aEventSinkHelpers.Add (helper);
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}

		public void remove_OnMessage (_IPBEvents_OnMessageEventHandler h)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int nEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nEventSinkCount; i++)
					{
						_IPBEvents_SinkHelper helper = (_IPBEvents_SinkHelper) m_aEventSinkHelpers [i];
						if ((helper.m_OnMessageDelegate != null) && helper.m_OnMessageDelegate.Equals (h))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (helper.m_dwCookie);
							if (nEventSinkCount > 1)
								break;
							Marshal.ReleaseComObject (m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}

		public void add_OnCompletedPartial (_IPBEvents_OnCompletedPartialEventHandler h)
		{		
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				_IPBEvents_SinkHelper helper;
				int dwCookie;

				if (m_ConnectionPoint == null)
					Init ();

				helper = new _IPBEvents_SinkHelper ();
				dwCookie = 0;
				m_ConnectionPoint.Advise (helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnCompletedPartialDelegate = h;
				m_aEventSinkHelpers.Add (helper);
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}

		public void remove_OnCompletedPartial (_IPBEvents_OnCompletedPartialEventHandler h)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int nEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i=0; i<nEventSinkCount; i++)
					{
						_IPBEvents_SinkHelper helper = (_IPBEvents_SinkHelper) m_aEventSinkHelpers [i];
						if ((helper.m_OnCompletedPartialDelegate != null) && helper.m_OnCompletedPartialDelegate.Equals (h))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (helper.m_dwCookie);
							if (nEventSinkCount > 1)
								break;
							Marshal.ReleaseComObject (m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
		}
		
		public _IPBEvents_EventProvider (Object container)
		{
			// The cast throws InvalidCastException at once if a non-null object that is not a
			// connection-point container is passed.
			m_wkConnectionPointContainer = new WeakReference ((IConnectionPointContainer) container, false);
		}

		/// <summary>
		/// Unadvises every sink, releases the connection point and clears the list. Exceptions
		/// thrown during this teardown are caught and dropped, and SuppressFinalize runs afterward.
		/// </summary>
		public void Dispose()
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter (this, ref lockTaken);
				if (m_ConnectionPoint != null)
				{
					foreach (_IPBEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise (helper.m_dwCookie);
					Marshal.ReleaseComObject (m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				if (lockTaken == true)
					Monitor.Exit (this);
			}
			GC.SuppressFinalize(this);
		}
	}
}
