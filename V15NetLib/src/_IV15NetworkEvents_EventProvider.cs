/*
 * Routes a COM object's OnProgressUpdate and OnDialupStatusChange notifications to .NET handlers
 * through a connection point. The connection point is fetched lazily on the first add, and every
 * handler gets its own advised sink helper whose cookie remove uses to unadvise. Helpers for both
 * events live in one list. When the final entry leaves that list, the connection point is released
 * and the state resets so that a later add starts over. Add and remove are serialized by locking
 * on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;

namespace V15NetLib
{
	internal sealed partial class _IV15NetworkEvents_EventProvider : V15NetLib._IV15NetworkEvents_Event, IDisposable
	{
		/// <summary>
		/// Holds the constructor argument cast to the container interface; Init is its only user.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by both events; stays null until an add and is reset to null when the final
		/// helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here means no live subscription, and add then calls Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPoint tmp;
			// Raw 16 bytes of the event interface ID passed to FindConnectionPoint.
			Guid guid = new Guid(new byte[]{
													  212,
													  159,
													  249,
													  75,
													  147,
													  6,
													  14,
													  66,
													  176,
													  170,
													  154,
													  228,
													  235,
													  135,
													  1,
													  198
												  });
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
			m_ConnectionPoint = (IConnectionPoint) tmp;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_OnProgressUpdate(V15NetLib._IV15NetworkEvents_OnProgressUpdateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each handler is advised separately, so removing one handler unadvises only its
				// own cookie.
				_IV15NetworkEvents_SinkHelper sinkHelper = new _IV15NetworkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnProgressUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		
		public void remove_OnProgressUpdate(V15NetLib._IV15NetworkEvents_OnProgressUpdateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return ;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					_IV15NetworkEvents_SinkHelper sinkHelper = (_IV15NetworkEvents_SinkHelper) m_aEventSinkHelpers[index];
					// A null delegate marks a helper belonging to the other event, so it is
					// skipped; the loop stops after the first match.
					if (sinkHelper.m_OnProgressUpdateDelegate == null || !sinkHelper.m_OnProgressUpdateDelegate.Equals(handler))
						continue;
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Captured before RemoveAt, so a value above 1 means other helpers of either
					// event remain and the connection stays open.
					if (count > 1)
						break;
					// No helpers remain, so the COM reference is released and both fields are
					// cleared, which makes the next add call Init.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}
		
		public void add_OnDialupStatusChange(V15NetLib._IV15NetworkEvents_OnDialupStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IV15NetworkEvents_SinkHelper sinkHelper = new _IV15NetworkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDialupStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		
		public void remove_OnDialupStatusChange(V15NetLib._IV15NetworkEvents_OnDialupStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return ;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					_IV15NetworkEvents_SinkHelper sinkHelper = (_IV15NetworkEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Only the first helper whose delegate equals the handler is removed; an
					// unknown handler leaves everything unchanged.
					if (sinkHelper.m_OnDialupStatusChangeDelegate == null || !sinkHelper.m_OnDialupStatusChangeDelegate.Equals(handler))
						continue;
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
						break;
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}
		public _IV15NetworkEvents_EventProvider(object container) {
			this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		public void Dispose() {
			// Reflection reaches the protected Finalize on this instance, and SuppressFinalize
			// then keeps the garbage collector from calling it a second time.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
