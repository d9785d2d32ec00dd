/*
 * Connects .NET handlers for OnProgressUpdate and OnDialupStatusChange to a COM object's
 * connection point. The constructor stores the object as a connection-point container, and the
 * first add call looks up the connection point through Init. Each add advises a new sink helper
 * and keeps its cookie so that remove can unadvise it. Both events share one helper list, so the
 * connection point is released only when the last helper of either event is removed. All add and
 * remove calls lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;

namespace V15NetLib
{
	internal sealed partial class _IV15NetworkEvents2_EventProvider : V15NetLib._IV15NetworkEvents2_Event, IDisposable
	{
		/// <summary>
		/// Set from the constructor argument and queried only in Init.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers for both events, in subscription order; null before the first add and again
		/// after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and after the last remove, which is how add decides to call
		/// Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPoint tmp;
			// Interface ID of the event interface whose connection point is requested, built from
			// its 16 raw bytes.
			Guid guid = new Guid(new byte[]{
													  0x33,
													  0xb7,
													  0x9,
													  0x85,
													  0xbc,
													  0x4e,
													  0x6b,
													  0x4f,
													  0xac,
													  0x6b,
													  0x85,
													  0x10,
													  0xdb,
													  0x63,
													  0x94,
													  246
												  });
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
			m_ConnectionPoint = (IConnectionPoint) tmp;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_OnProgressUpdate(V15NetLib._IV15NetworkEvents2_OnProgressUpdateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// One helper per handler, so each subscription has its own cookie; only this
				// event's delegate is set and the other stays null.
				_IV15NetworkEvents2_SinkHelper sinkHelper = new _IV15NetworkEvents2_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnProgressUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		
		public void remove_OnProgressUpdate(V15NetLib._IV15NetworkEvents2_OnProgressUpdateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return ;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					_IV15NetworkEvents2_SinkHelper sinkHelper = (_IV15NetworkEvents2_SinkHelper) m_aEventSinkHelpers[index];
					// Helpers made for the other event have a null delegate here and are skipped;
					// only the first matching helper is removed.
					if (sinkHelper.m_OnProgressUpdateDelegate == null || !sinkHelper.m_OnProgressUpdateDelegate.Equals(handler))
						continue;
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// count is the list size before removal and includes helpers of both events,
					// so the connection point stays advised while any are left.
					if (count > 1)
						break;
					// The only helper is gone: release the connection point and null both fields
					// so the next add runs Init again.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}
		
		public void add_OnDialupStatusChange(V15NetLib._IV15NetworkEvents2_OnDialupStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IV15NetworkEvents2_SinkHelper sinkHelper = new _IV15NetworkEvents2_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDialupStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		
		public void remove_OnDialupStatusChange(V15NetLib._IV15NetworkEvents2_OnDialupStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return ;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					_IV15NetworkEvents2_SinkHelper sinkHelper = (_IV15NetworkEvents2_SinkHelper) m_aEventSinkHelpers[index];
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
		public _IV15NetworkEvents2_EventProvider(object container) {
			this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		public void Dispose() {
			// Object.Finalize is protected, so it is reached through reflection with NonPublic;
			// the garbage collector is then told not to finalize this instance again.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
