/*
 * Declares the .NET side of a COM type library: enums whose integer values cross the COM boundary
 * unchanged, ComImport interfaces and a creatable coclass whose extern members the runtime routes
 * to the unmanaged object, and two sink classes that receive callbacks. Calls go from managed code
 * through IAnyElements, IM2Status, IM2Status2 and the two list interfaces into the COM object.
 * Callbacks come back the other way into the sink helpers, which pass each one to whatever
 * delegate is stored in their public fields. Beyond that forwarding there is no logic here, so
 * each Guid, DispId, enum value and member order has to match the unmanaged library.
 */
namespace V15NetLib {
    using System;
    using System.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IV15NetworkEvents2_SinkHelper : _IV15NetworkEvents2 {
        
        /// <summary>
        /// Target for OnProgressUpdate. While it is null, progress callbacks are accepted and
        /// discarded. Because it is a public field, any code holding the helper can replace or
        /// clear it between callbacks.
        /// </summary>
        public _IV15NetworkEvents2_OnProgressUpdateEventHandler m_OnProgressUpdateDelegate;
        
        /// <summary>
        /// Target for OnDialupStatusChange, with the same null behaviour as the progress delegate.
        /// </summary>
        public _IV15NetworkEvents2_OnDialupStatusChangeEventHandler m_OnDialupStatusChangeDelegate;
        
        /// <summary>
        /// Integer slot that the constructor sets to 0. Nothing in this class reads or changes it
        /// afterwards, so it holds whatever the code owning the helper stores there.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes both ints on unchanged. An exception thrown by the delegate is not caught here,
        /// so it travels back toward the COM caller.
        /// </summary>
        public void OnProgressUpdate(int a, int b) {
            // When the field is null the method falls out with no effect; the return inside the if
            // behaves the same as reaching the closing brace.
            if ((this.m_OnProgressUpdateDelegate != null)) {
                this.m_OnProgressUpdateDelegate(a, b);
                return;
            }
        }
        
        public void OnDialupStatusChange(int a, int b) {
            if ((this.m_OnDialupStatusChangeDelegate != null)) {
                this.m_OnDialupStatusChangeDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// assignments match the C# defaults: cookie 0 and no delegates, so callbacks that arrive
        /// before a delegate is stored are ignored.
        /// </summary>
        internal _IV15NetworkEvents2_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnProgressUpdateDelegate = null;
            this.m_OnDialupStatusChangeDelegate = null;
        }
    }

    /// <summary>
    /// Same forwarding pattern for _IV15NetworkEvents. The only difference in signature is that
    /// OnProgressUpdate takes two shorts here instead of two ints; OnDialupStatusChange takes ints
    /// in both sinks.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IV15NetworkEvents_SinkHelper : _IV15NetworkEvents {
        
        public _IV15NetworkEvents_OnProgressUpdateEventHandler m_OnProgressUpdateDelegate;
        
        public _IV15NetworkEvents_OnDialupStatusChangeEventHandler m_OnDialupStatusChangeDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The arguments are 16-bit, so each can only carry values from -32768 to 32767. The
        /// int-based sink above has room for larger figures.
        /// </summary>
        public void OnProgressUpdate(short a, short b) {
            if ((this.m_OnProgressUpdateDelegate != null)) {
                this.m_OnProgressUpdateDelegate(a, b);
                return;
            }
        }
        
        public void OnDialupStatusChange(int a, int b) {
            if ((this.m_OnDialupStatusChangeDelegate != null)) {
                this.m_OnDialupStatusChangeDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Starts with cookie 0 and both delegates null, exactly like the other sink, so early
        /// callbacks are dropped.
        /// </summary>
        internal _IV15NetworkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnProgressUpdateDelegate = null;
            this.m_OnDialupStatusChangeDelegate = null;
        }
    }
    
    /// <summary>
    /// NORMAL is 0, so default(ActivationPriority) and any unset field of this type read as
    /// ACTIVATION_PRIORITY_NORMAL.
    /// </summary>
    public enum ActivationPriority {
        
        ACTIVATION_PRIORITY_NORMAL = 0,
        
        ACTIVATION_PRIORITY_APPEND = 1,
        
        ACTIVATION_PRIORITY_HIGH = 2,
        
        ACTIVATION_PRIORITY_IMMEDIATE = 3,
    }

    /// <summary>
    /// ComImport coclass whose Guid serves as its CLSID, so new AnyElementsClass() asks COM to
    /// create the object instead of running managed construction. TypeLibType 2 is
    /// TypeLibTypeFlags.FCanCreate and ClassInterface 0 is ClassInterfaceType.None.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A579FCC3-8EE0-456F-8C16-077D88789A61")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    public class AnyElementsClass : IAnyElements, AnyElements {

        /// <summary>
        /// An extern InternalCall member has no managed body; the runtime forwards the call to the
        /// COM object and sends the string as a BSTR. DispId 2 and TypeLibFunc 64
        /// (TypeLibFuncFlags.FHidden) match the IAnyElements declaration, and the two must stay
        /// identical.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        public virtual extern void AddItem([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Each member is its own bit, valued 2 raised to (suffix minus 241), so members combine with
    /// |. For example, 241 together with 243 gives 1 | 4 = 5. The type has no [Flags] attribute, so
    /// calling ToString on such a combination prints "5" rather than member names.
    /// </summary>
    public enum BroadcastAddresses {
        
        /// <summary>
        /// Zero is the empty set: no bits, and the value of default(BroadcastAddresses).
        /// </summary>
        BROADCAST_ADDRESS_NONE = 0,
        
        BROADCAST_ADDRESS_241 = 1,
        
        BROADCAST_ADDRESS_242 = 2,
        
        BROADCAST_ADDRESS_243 = 4,
        
        BROADCAST_ADDRESS_244 = 8,
        
        BROADCAST_ADDRESS_245 = 16,
        
        BROADCAST_ADDRESS_246 = 32,
        
        BROADCAST_ADDRESS_247 = 64,
        
        BROADCAST_ADDRESS_248 = 128,
        
        BROADCAST_ADDRESS_249 = 256,
        
        BROADCAST_ADDRESS_250 = 512,
        
        BROADCAST_ADDRESS_251 = 1024,
        
        BROADCAST_ADDRESS_252 = 2048,
        
        BROADCAST_ADDRESS_253 = 4096,
        
        BROADCAST_ADDRESS_254 = 8192,
        
        /// <summary>
        /// The highest bit is 16384 (bit 14), so all fifteen addresses ORed together give 32767,
        /// which still fits in a signed 16-bit value.
        /// </summary>
        BROADCAST_ADDRESS_255 = 16384,
    }
    
    /// <summary>
    /// REMOVE_NONE is 0, so default(ClearMemoryMode) is the choice that removes nothing.
    /// </summary>
    public enum ClearMemoryMode {
        
        CLEAR_MEMORY_REMOVE_NONE = 0,
        
        CLEAR_MEMORY_REMOVE_MSG_AND_SCH = 1,
        
        CLEAR_MEMORY_REMOVE_FONTS = 2,
    }
    
    /// <summary>
    /// AUTO is 0, so an unset ClockSource reads as automatic.
    /// </summary>
    public enum ClockSource {
        
        CLOCK_SOURCE_AUTO = 0,
        
        CLOCK_SOURCE_RTC = 1,
        
        CLOCK_SOURCE_50_HZ = 2,
        
        CLOCK_SOURCE_60_HZ = 3,
        
        CLOCK_SOURCE_GPS = 4,
        
        CLOCK_SOURCE_NTP = 5,
    }
    
    public enum Com2Protocol {
        
        COM2_PROTOCOL_STANDARD_RTD = 0,
        
        COM2_PROTOCOL_ENHANCED_RTD = 1,
        
        COM2_PROTOCOL_DATAVIEW = 2,
        
        COM2_PROTOCOL_ENCAPSULATED_STANDARD_RTD = 3,
    }
    
    public enum CounterCountType {
        
        COUNTER_TYPE_TIMER = 0,
        
        COUNTER_TYPE_COUNTER = 1,
    }
    
    /// <summary>
    /// BLANK_AND_RUN is 3, which equals BLANK_DISPLAY | RUN_MESSAGE (1 | 2). A mask test for either
    /// of those bits therefore also matches BLANK_AND_RUN.
    /// </summary>
    public enum CounterEventType {
        
        COUNTER_EVENT_NONE = 0,
        
        COUNTER_EVENT_BLANK_DISPLAY = 1,
        
        COUNTER_EVENT_RUN_MESSAGE = 2,
        
        COUNTER_EVENT_BLANK_AND_RUN = 3,
    }
    
    /// <summary>
    /// The bit values are 1, 2 and 8, with 4 unused. No member is 0, so default(CounterInfoOption)
    /// is an unnamed value with none of these bits set.
    /// </summary>
    public enum CounterInfoOption {
        
        COUNTER_SIGNED_VALUE = 1,
        
        COUNTER_DECREMENT = 2,
        
        COUNTER_PAD_RTD = 8,
    }
    
    /// <summary>
    /// The timers are numbered 1 to 3 but valued 1, 2 and 4, so TIMER_3 is 4. Casting a timer
    /// number straight to this enum goes wrong: (CounterTimerID)3 names no member and equals
    /// TIMER_1 | TIMER_2.
    /// </summary>
    public enum CounterTimerID {
        
        TIMER_1 = 1,
        
        TIMER_2 = 2,
        
        TIMER_3 = 4,
    }
    
    public enum DefaultMessageMode {
        
        SET_DEFAULT_MESSAGE_CLEAR_MESSAGE = 0,
        
        SET_DEFAULT_MESSAGE_SET_MESSAGE = 1,
    }
    
    public enum DimmingType {
        
        DIMMING_MANUAL = 0,
        
        DIMMING_AUTO = 1,
        
        DIMMING_SCHEDULE = 2,
    }
    
    public enum DisplayColor {
        
        COLOR_MONOCHROME = 0,
        
        COLOR_TRICOLOR = 1,
        
        COLOR_RGB = 2,
    }
    
    /// <summary>
    /// The values run from 0 to 11 with no gaps. NORMAL is 0 and is the default value.
    /// </summary>
    public enum DisplayMode {
        
        DISPLAY_MODE_NORMAL = 0,
        
        DISPLAY_MODE_STANDBY = 1,
        
        DISPLAY_MODE_TEST_PATTERN = 2,
        
        DISPLAY_MODE_DEFRAG = 3,
        
        DISPLAY_MODE_BOOT = 4,
        
        DISPLAY_MODE_RESET = 5,
        
        DISPLAY_MODE_DIP_SWITCH_TEST_PATTERN = 6,
        
        DISPLAY_MODE_EDIT = 7,
        
        DISPLAY_MODE_DEBUG = 8,
        
        DISPLAY_MODE_DRIVER_ERROR = 9,
        
        DISPLAY_MODE_REINITIALIZE_FILE_SYSTEM = 10,
        
        DISPLAY_MODE_PIXEL_TEST = 11,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(DisplayTechnology) is 0, which names no member. A switch
    /// over this type needs a default branch to catch it.
    /// </summary>
    public enum DisplayTechnology {
        
        DATATRAC = 1,
        
        INFONET = 2,
        
        GALAXY = 3,
        
        SUNSPOT = 4,
        
        GLOW_CUBE = 5,
        
        MULTI_GALAXY = 6,
    }

    /// <summary>
    /// TypeLibType 4288 is FDispatchable | FNonExtensible | FDual (4096 + 128 + 64). With no
    /// InterfaceType attribute the runtime treats the interface as dual and calls through the
    /// vtable, so the declaration order of members decides which slot each call uses.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [global::System.Runtime.InteropServices.Guid("2E08EB65-66A2-4B7E-A8E6-A8234A5951B8")]
    public interface IAnyElements {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void AddItem([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Has 26 get-only properties with DispIds 1 to 26 in declaration order. The getters take
    /// vtable slots in that order, so inserting or reordering a property would send every later
    /// getter call to the wrong slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7D211698-02F3-4AD5-9A56-891957F8D911")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IM2Status {
        
        /// <summary>
        /// Each string returns as a BSTR, which the marshaler turns into a managed string and then
        /// frees.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        string bstrDisplayDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(2)]
        string bstrVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Width is DispId 3 and height is DispId 4 here, but GetSubType in IM2Status2 returns
        /// height before width. Keep the two orders apart when copying values between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        short nWidth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(4)]
        short nHeight {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            get;
        }
        
        /// <summary>
        /// The COM side returns a plain integer. ComAliasName only records the enum name, so an
        /// integer outside DisplayColor still converts and arrives as an unnamed enum value.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DisplayColor")]
        [global::System.Runtime.InteropServices.DispId(5)]
        V15NetLib.DisplayColor eColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(5)]
            [return: global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DisplayColor")]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(6)]
        int lColorDepth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(6)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DisplayTechnology")]
        V15NetLib.DisplayTechnology eTechnology {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(7)]
            [return: global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DisplayTechnology")]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(8)]
        short nTemperatureOffset {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(8)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(9)]
        short nTemperature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(9)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(10)]
        int lFreeMemory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(10)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(11)]
        int lFragmentedMemory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(11)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(12)]
        int lTotalMemory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(12)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(13)]
        byte byLogFilePercent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(13)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(14)]
        byte byBrightnessLevel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(14)]
            get;
        }
        
        [global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DimmingType")]
        [global::System.Runtime.InteropServices.DispId(15)]
        V15NetLib.DimmingType eDimmingType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(15)]
            [return: global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DimmingType")]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(16)]
        string bstrCurrentMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(16)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(17)]
        int lCurrentMessageID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(17)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(18)]
        short nCurrentFrame {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(18)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(19)]
        string bstrCurrentSchedule {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(19)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A System.DateTime in a COM signature is marshaled as an OLE Automation DATE, a double,
        /// so the value carries no time-zone information.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        System.DateTime dateTime {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(20)]
            get;
        }
        
        /// <summary>
        /// In a COM interface, bool is marshaled as VARIANT_BOOL by default, where true is -1. The
        /// marshaler converts it, so callers only see true or false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        bool bDSTEnabled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(21)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(22)]
        bool bDSTActive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(22)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(23)]
        short nTimeZoneOffset {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(23)]
            get;
        }
        
        [global::System.Runtime.InteropServices.ComAliasName("V15NetLib.ClockSource")]
        [global::System.Runtime.InteropServices.DispId(24)]
        V15NetLib.ClockSource eClockSource {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(24)]
            [return: global::System.Runtime.InteropServices.ComAliasName("V15NetLib.ClockSource")]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(25)]
        int lTotalVolatileMemory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(25)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(26)]
        int lFreeVolatileMemory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(26)]
            get;
        }
    }

    /// <summary>
    /// Separate interface with a single method at DispId 30. It shares no members with IM2Status,
    /// so reaching it from a status object takes a cast, which makes the runtime QueryInterface for
    /// this Guid.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("6A5A077B-DF8C-493C-BA0B-FA9DF6C2648C")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IM2Status2 {
        
        /// <summary>
        /// lIndex picks the entry, and the COM call fills all seven out parameters. If the call
        /// returns a failing HRESULT, the runtime throws instead of returning. The out order is
        /// height, then width, then x and y, which differs from IM2Status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(30)]
        void GetSubType([global::System.Runtime.InteropServices.In()] int lIndex, [global::System.Runtime.InteropServices.ComAliasName("V15NetLib.DisplayColor")] out V15NetLib.DisplayColor peDisplayColor, out int plColorDepth, out short pnHeight, out short pnWidth, out short pnX, out short pnY, out short pnPixelPitch);
    }

    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("97CC4821-FC3E-4797-9B0A-D3D47BC0899A")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IMdcGraphicList {
        
        /// <summary>
        /// nEntry is a 16-bit index. The three outs return the name as a BSTR, a creation time
        /// marshaled as a DATE, and a size as a 32-bit int, which cannot exceed 2147483647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void GetEntry([global::System.Runtime.InteropServices.In()] short nEntry, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrGraphicName, out System.DateTime pdateFileCreation, out int plFileSize);
    }

    /// <summary>
    /// Has the same GetEntry shape as IMdcGraphicList, plus a running flag, but a different Guid
    /// and DispId 1. Because the interfaces are unrelated, an object exposing one cannot be cast to
    /// the other.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("C6A9F9C7-8889-4F2E-9922-E0A126AEA0E4")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IMdcMessageList {
        
        /// <summary>
        /// pbRunning is marshaled as VARIANT_BOOL like the other bools. It is filled alongside the
        /// name, creation time and size in the same call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void GetEntry([global::System.Runtime.InteropServices.In()] short nEntry, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFileName, out System.DateTime pdateFileCreation, out int plFileSize, out bool pbRunning);
    }
}
