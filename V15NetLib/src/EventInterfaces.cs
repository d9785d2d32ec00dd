/*
 * Exposes the network component's two COM source interfaces as .NET events. Each _Event interface
 * declares the same pair of events, progress updates and dial-up status changes. Its
 * ComEventInterface attribute pairs the source interface with the provider class that implements
 * those events. The provider halves below implement the events explicitly, so a handler attached
 * through the interface reaches the provider's add_ and remove_ methods.
 */
namespace V15NetLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed events of the _IV15NetworkEvents source interface, raised through its event provider.
    /// </summary>
    [ComEventInterface(typeof(_IV15NetworkEvents), typeof(_IV15NetworkEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IV15NetworkEvents_Event
    {
        event _IV15NetworkEvents_OnProgressUpdateEventHandler OnProgressUpdate;

        event _IV15NetworkEvents_OnDialupStatusChangeEventHandler OnDialupStatusChange;
    }

    /// <summary>
    /// Managed events of the _IV15NetworkEvents2 source interface, raised through its event provider.
    /// </summary>
    [ComEventInterface(typeof(_IV15NetworkEvents2), typeof(_IV15NetworkEvents2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IV15NetworkEvents2_Event
    {
        event _IV15NetworkEvents2_OnProgressUpdateEventHandler OnProgressUpdate;

        event _IV15NetworkEvents2_OnDialupStatusChangeEventHandler OnDialupStatusChange;
    }

    internal sealed partial class _IV15NetworkEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit implementation, so the event is reachable only through a
        /// _IV15NetworkEvents_Event reference. Each add or remove passes the delegate unchanged to
        /// the provider's matching method.
        /// </summary>
        event _IV15NetworkEvents_OnProgressUpdateEventHandler _IV15NetworkEvents_Event.OnProgressUpdate
        {
            add { this.add_OnProgressUpdate(value); }
            remove { this.remove_OnProgressUpdate(value); }
        }

        event _IV15NetworkEvents_OnDialupStatusChangeEventHandler _IV15NetworkEvents_Event.OnDialupStatusChange
        {
            add { this.add_OnDialupStatusChange(value); }
            remove { this.remove_OnDialupStatusChange(value); }
        }
    }

    internal sealed partial class _IV15NetworkEvents2_EventProvider
    {
        /// <summary>
        /// This is the same forwarding as above, for the second source interface, whose delegate
        /// types are distinct from the first interface's.
        /// </summary>
        event _IV15NetworkEvents2_OnProgressUpdateEventHandler _IV15NetworkEvents2_Event.OnProgressUpdate
        {
            add { this.add_OnProgressUpdate(value); }
            remove { this.remove_OnProgressUpdate(value); }
        }

        event _IV15NetworkEvents2_OnDialupStatusChangeEventHandler _IV15NetworkEvents2_Event.OnDialupStatusChange
        {
            add { this.add_OnDialupStatusChange(value); }
            remove { this.remove_OnDialupStatusChange(value); }
        }
    }
}
