/*
 * Declares the COM dispatch event contracts that a network component raises toward .NET, the
 * delegate types matching each event, and the integer enumerations for its result codes and
 * command options. The two event interfaces share DispIds 1 and 2 and differ only in whether
 * OnProgressUpdate carries 16-bit or 32-bit counts. The enums carry no behaviour; each is a plain
 * integer mapping, and several use power-of-two values so members can be combined with OR.
 * Missing-XML-doc warnings are silenced for the whole block and restored before the namespace
 * closes.
 */
namespace V15NetLib
{
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Dispatch-only interface: calls arrive through IDispatch by DispId rather than by vtable
    /// slot, so the DispId values, not the method order, identify each event. Here OnProgressUpdate
    /// takes short counts, so a step or total can be at most 32767.
    /// </summary>
    [ComImport()]
    [Guid("4BF99FD4-0693-420E-B0AA-9AE4EB8701C6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IV15NetworkEvents
    {
        
        /// <summary>
        /// InternalCall on a ComImport method means the runtime supplies the body. PreserveSig
        /// keeps the signature as declared, so no HRESULT is turned into an exception on return.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProgressUpdate([In()] short nStep, [In()] short nTotal);
        
        /// <summary>
        /// Same DispId and parameter types as the matching method in the second interface, so one
        /// handler shape fits both.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDialupStatusChange([In()] int lPermanentLineID, [In()] int lStatus);
    }
    
    /// <summary>
    /// Second variant with identical DispIds, but OnProgressUpdate widens both counts to int. A
    /// step count of 40000 fits here but would not fit the short parameters of the first interface.
    /// </summary>
    [ComImport()]
    [Guid("8509B733-4EBC-4F6B-AC6B-8510DB6394F6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IV15NetworkEvents2
    {
        
        /// <summary>
        /// With int counts a caller can compute percent as nStep * 100 / nTotal. For example, 40000
        /// of 50000 gives 80. nTotal of zero would divide by zero, and this signature does not rule
        /// that out.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProgressUpdate([In()] int nStep, [In()] int nTotal);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDialupStatusChange([In()] int lPermanentLineID, [In()] int lStatus);
    }
    
    /// <summary>
    /// Each delegate mirrors one interface method, parameter for parameter. ComVisible(false) keeps
    /// these delegate types out of what COM clients see.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IV15NetworkEvents2_OnDialupStatusChangeEventHandler([In()] int lPermanentLineID, [In()] int lStatus);
    
    [ComVisible(false)]
    public delegate void _IV15NetworkEvents2_OnProgressUpdateEventHandler([In()] int nStep, [In()] int nTotal);
    
    [ComVisible(false)]
    public delegate void _IV15NetworkEvents_OnDialupStatusChangeEventHandler([In()] int lPermanentLineID, [In()] int lStatus);
    
    /// <summary>
    /// This is the only delegate with short parameters. A method taking int parameters cannot be
    /// bound to it, because parameter variance does not apply to value types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IV15NetworkEvents_OnProgressUpdateEventHandler([In()] short nStep, [In()] short nTotal);

    #region Enumerations
    
    /// <summary>
    /// Result codes. V15NET_OK is the only zero member, so a success test is equality with zero,
    /// and any other value is a failure. Members sit in separate numeric bands by prefix (command,
    /// sign, M2 sign, network, socket, graphic).
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0001
    {
        
        V15NET_OK = 0,
        
        ERR_COMMAND_BUSY = 12545,
        
        ERR_COMMAND_ALREADY_CONNECTED = 12546,
        
        ERR_COMMAND_NOT_CONFIGURED = 12547,
        
        ERR_COMMAND_NO_CONNECTION = 12548,
        
        ERR_COMMAND_NO_BROADCAST = 12549,
        
        ERR_SIGN_NO_RESPONSE = 13057,
        
        ERR_SIGN_INVALID_RESPONSE = 13058,
        
        ERR_SIGN_UNSUPPORTED_COMMAND = 13059,
        
        ERR_SIGN_BAD_COMMAND = 13060,
        
        ERR_SIGN_RESPONSE_ERROR = 13061,
        
        ERR_SIGN_ABORT = 13062,
        
        ERR_SIGN_NOT_AUTHENTICATED = 13063,
        
        /// <summary>
        /// The ERR_SIGN_ file and memory codes use a lower band than the ERR_SIGN_ response codes
        /// above, so the numeric order of the enum does not follow the order of the declarations.
        /// </summary>
        ERR_SIGN_FILE_SYSTEM = 4865,
        
        ERR_SIGN_FILE_NOT_FOUND = 4866,
        
        ERR_SIGN_MEMORY = 4867,
        
        ERR_SIGN_FILE_MEMORY = 4868,
        
        ERR_SIGN_FLASH_WRITE = 4869,
        
        ERR_SIGN_FILE_TOO_LARGE = 4870,
        
        ERR_SIGN_NOT_READY = 4871,
        
        ERR_SIGN_OUT_OF_RANGE = 4872,
        
        ERR_SIGN_INVALID_MESSAGE = 4873,
        
        ERR_SIGN_INVALID_MESSAGE_NAME = 4874,
        
        ERR_SIGN_MAX_RUNNING_MESSAGES = 4875,
        
        ERR_SIGN_MESSAGE_NOT_RUNNING = 4876,
        
        ERR_SIGN_SCHEDULER_FULL = 4877,
        
        ERR_SIGN_INVALID_PASSWORD = 4878,
        
        ERR_SIGN_UNKNOWN = 4963,
        
        M2_ERR_SIGN_FILE_NOT_FOUND = 8961,
        
        M2_ERR_SIGN_MEMORY = 8962,
        
        M2_ERR_SIGN_OUT_OF_RANGE = 8963,
        
        M2_ERR_SIGN_NOT_READY = 8964,
        
        M2_ERR_SIGN_DEFRAG_MODE = 8965,
        
        M2_ERR_SIGN_OPTION_UNSUPPORTED = 8966,
        
        M2_ERR_SIGN_MAX_VOLATILE_FILES = 8967,
        
        M2_ERR_SIGN_UNSUPPORTED_FIRMWARE = 8968,
        
        M2_ERR_SIGN_UNSUPPORTED_BOOTLOADER = 8969,
        
        M2_ERR_SIGN_INVALID_FRAME = 8970,
        
        M2_ERR_SIGN_GPS_CLOCK_SOURCE = 8971,
        
        M2_ERR_SIGN_AUTHENTICATION_INVALID = 8972,
        
        /// <summary>
        /// No member has the value 8973, which falls between the two lines above. Casting 8973 to
        /// this enum makes Enum.IsDefined return false, and ToString prints the bare number.
        /// </summary>
        M2_ERR_SIGN_INVALID_TIME = 8974,
        
        M2_ERR_SIGN_CALIBRATE_MODE = 8975,
        
        M2_ERR_SIGN_PLAYLIST_FULL = 8976,
        
        M2_ERR_SIGN_BOOTLOAD_IN_PROGRESS = 8977,
        
        M2_ERR_SIGN_BOOTLOAD_FILE_INVALID = 8978,
        
        M2_ERR_SIGN_UNKNOWN = 9215,
        
        ERR_NETWORK_CONNECT_FAILED = 12801,
        
        ERR_NETWORK_DISCONNECT_INVALID = 12802,
        
        ERR_NETWORK_NO_WRITE = 12803,
        
        ERR_NETWORK_NO_READ = 12804,
        
        ERR_SOCKET_NO_CREATE = 13313,
        
        ERR_SOCKET_NO_INIT = 13314,
        
        ERR_SOCKET_CANNOT_RESOLVE_HOST = 13315,
        
        ERR_GRAPHIC_UNSUPPORTED_FORMAT = 13569,
    }
    
    /// <summary>
    /// MDC and M2 test-pattern numbers differ, so casting one enum to the other by value is wrong.
    /// For example, MDC_TEST_PATTERN_ODD_VERTICAL_BARS is 3, but 3 in the M2 enum is
    /// M2_TEST_PATTERN_ODD_HORIZONTAL_BARS.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0002
    {
        
        MDC_TEST_PATTERN_STOP_PATTERN = 0,
        
        MDC_TEST_PATTERN_CYCLE_PATTERNS = 1,
        
        MDC_TEST_PATTERN_EVEN_VERTICAL_BARS = 2,
        
        MDC_TEST_PATTERN_ODD_VERTICAL_BARS = 3,
        
        MDC_TEST_PATTERN_EVEN_HORIZONTAL_BARS = 4,
        
        MDC_TEST_PATTERN_ODD_HORIZONTAL_BARS = 5,
        
        MDC_TEST_PATTERN_EVEN_DIAGONALS = 6,
        
        MDC_TEST_PATTERN_ODD_DIAGONALS = 7,
        
        MDC_TEST_PATTERN_ALL_OFF = 8,
        
        MDC_TEST_PATTERN_ALL_ON = 9,
        
        MDC_TEST_PATTERN_ROTATE_COLUMNS = 10,
        
        MDC_TEST_PATTERN_ROTATE_ROWS = 11,
        
        MDC_TEST_PATTERN_PRIVIFEN_LOGO = 12,
    }
    
    /// <summary>
    /// Values run contiguously from 0 to 19, then jump to 255 for the last member. In M2 numbering,
    /// value 0 is cycling, whereas in the MDC enum 0 is stop.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0003
    {
        
        M2_TEST_PATTERN_CYCLE_PATTERNS = 0,
        
        M2_TEST_PATTERN_ODD_VERTICAL_BARS = 1,
        
        M2_TEST_PATTERN_EVEN_VERTICAL_BARS = 2,
        
        M2_TEST_PATTERN_ODD_HORIZONTAL_BARS = 3,
        
        M2_TEST_PATTERN_EVEN_HORIZONTAL_BARS = 4,
        
        M2_TEST_PATTERN_ODD_DIAGONALS = 5,
        
        M2_TEST_PATTERN_EVEN_DIAGONALS = 6,
        
        M2_TEST_PATTERN_ALL_OFF = 7,
        
        M2_TEST_PATTERN_ALL_ON = 8,
        
        M2_TEST_PATTERN_ROTATE_COLUMNS = 9,
        
        M2_TEST_PATTERN_ROTATE_ROWS = 10,
        
        M2_TEST_PATTERN_PRIVIFEN_LOGO = 11,
        
        M2_TEST_PATTERN_MODULE_NUMBERS = 12,
        
        M2_TEST_PATTERN_CYCLE_BOOT_SEQUENCE = 13,
        
        M2_TEST_PATTERN_ALL_RED_ON = 14,
        
        M2_TEST_PATTERN_ALL_GREEN_ON = 15,
        
        M2_TEST_PATTERN_ALL_BLUE_ON = 16,
        
        M2_TEST_PATTERN_ALL_WHITE_ON = 17,
        
        M2_TEST_PATTERN_GRADIENT = 18,
        
        M2_TEST_PATTERN_COLOR_DIAGONALS = 19,
        
        M2_TEST_PATTERN_LOOP_BOOT_SEQUENCE = 255,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0004
    {
        
        COLOR_MONOCHROME = 0,
        
        COLOR_TRICOLOR = 1,
        
        COLOR_RGB = 2,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0005
    {
        
        COM2_PROTOCOL_STANDARD_RTD = 0,
        
        COM2_PROTOCOL_ENHANCED_RTD = 1,
        
        COM2_PROTOCOL_DATAVIEW = 2,
        
        COM2_PROTOCOL_ENCAPSULATED_STANDARD_RTD = 3,
    }
    
    /// <summary>
    /// No member has the value 1. NORMAL (0) and ENABLE_BRIGHTNESS (2) match the values of the
    /// SEND_SCHEDULE enum below, which adds AUTO_RUN at 1.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0006
    {
        
        RUN_SCHEDULE_NORMAL = 0,
        
        RUN_SCHEDULE_ENABLE_BRIGHTNESS = 2,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0007
    {
        
        DIMMING_MANUAL = 0,
        
        DIMMING_AUTO = 1,
        
        DIMMING_SCHEDULE = 2,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0008
    {
        
        SET_DEFAULT_MESSAGE_CLEAR_MESSAGE = 0,
        
        SET_DEFAULT_MESSAGE_SET_MESSAGE = 1,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0009
    {
        
        FREQUENCY_MODE_AUTO_DETECT = 0,
        
        FREQUENCY_MODE_DISABLE_AUTO_DETECT = 1,
        
        FREQUENCY_MODE_50_HZ_CLOCK = 2,
        
        FREQUENCY_MODE_60_HZ_CLOCK = 3,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0010
    {
        
        CLOCK_SOURCE_AUTO = 0,
        
        CLOCK_SOURCE_RTC = 1,
        
        CLOCK_SOURCE_50_HZ = 2,
        
        CLOCK_SOURCE_60_HZ = 3,
        
        CLOCK_SOURCE_GPS = 4,
        
        CLOCK_SOURCE_NTP = 5,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(...) of this enum is 0, a value with no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0011
    {
        
        DATATRAC = 1,
        
        INFONET = 2,
        
        GALAXY = 3,
        
        SUNSPOT = 4,
        
        GLOW_CUBE = 5,
        
        MULTI_GALAXY = 6,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0012
    {
        
        SCHEDULE_EVENT_EMPTY = 0,
        
        SCHEDULE_EVENT_MESSAGE = 1,
        
        SCHEDULE_EVENT_BRIGHTNESS = 2,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0013
    {
        
        SEND_SCHEDULE_NORMAL = 0,
        
        SEND_SCHEDULE_AUTO_RUN = 1,
        
        SEND_SCHEDULE_ENABLE_BRIGHTNESS = 2,
    }
    
    /// <summary>
    /// Mode values run contiguously from 0 to 11, and NORMAL at 0 is the default of an unset field.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0014
    {
        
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
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0015
    {
        
        INSERT_MESSAGE_MODE_NORMAL = 0,
        
        INSERT_MESSAGE_MODE_AUTO_DELETE = 1,
        
        INSERT_MESSAGE_MODE_LOG = 2,
    }
    
    /// <summary>
    /// HIGH is 0, so an unset priority field reads as HIGH rather than LOW.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0016
    {
        
        MESSAGE_PRIORITY_HIGH = 0,
        
        MESSAGE_PRIORITY_LOW = 1,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0017
    {
        
        ACTIVATION_PRIORITY_NORMAL = 0,
        
        ACTIVATION_PRIORITY_APPEND = 1,
        
        ACTIVATION_PRIORITY_HIGH = 2,
        
        ACTIVATION_PRIORITY_IMMEDIATE = 3,
    }
    
    /// <summary>
    /// Bit values 1, 2 and 4 let timers combine. For example, TIMER_1 | TIMER_3 is 5. The enum has
    /// no [Flags] attribute, so ToString on 5 prints "5".
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0018
    {
        
        TIMER_1 = 1,
        
        TIMER_2 = 2,
        
        TIMER_3 = 4,
    }
    
    /// <summary>
    /// Bit options with 4 left unused. COUNTER_SIGNED_VALUE | COUNTER_PAD_RTD gives 9, and
    /// COUNTER_DECREMENT | COUNTER_PAD_RTD gives 10.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0019
    {
        
        COUNTER_SIGNED_VALUE = 1,
        
        COUNTER_DECREMENT = 2,
        
        COUNTER_PAD_RTD = 8,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0020
    {
        
        COUNTER_TYPE_TIMER = 0,
        
        COUNTER_TYPE_COUNTER = 1,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0021
    {
        
        COUNTER_EVENT_NONE = 0,
        
        COUNTER_EVENT_BLANK_DISPLAY = 1,
        
        COUNTER_EVENT_RUN_MESSAGE = 2,
        
        /// <summary>
        /// Value 3 equals COUNTER_EVENT_BLANK_DISPLAY | COUNTER_EVENT_RUN_MESSAGE, so this member
        /// is numerically the combination of the two before it.
        /// </summary>
        COUNTER_EVENT_BLANK_AND_RUN = 3,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0022
    {
        
        RTD_JUSTIFICATION_RIGHT = 0,
        
        RTD_JUSTIFICATION_LEFT = 1,
    }
    
    /// <summary>
    /// One bit per broadcast address from 241 to 255, where address n maps to 1 &lt;&lt; (n - 241).
    /// For example, 244 gives 8. Selecting all fifteen addresses gives 32767, and NONE is the empty
    /// mask.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0023
    {
        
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
        
        BROADCAST_ADDRESS_255 = 16384,
    }
    
    /// <summary>
    /// The bits start at Tuesday rather than Monday, and Monday takes the highest bit, 64.
    /// ALL_DAYS, 127, is the sum of all seven bits. For example, Saturday | Sunday is 48.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0024
    {
        
        V15NET_TUESDAY = 1,
        
        V15NET_WEDNESDAY = 2,
        
        V15NET_THURSDAY = 4,
        
        V15NET_FRIDAY = 8,
        
        V15NET_SATURDAY = 16,
        
        V15NET_SUNDAY = 32,
        
        V15NET_MONDAY = 64,
        
        V15NET_ALL_DAYS = 127,
    }
    
    public enum __MIDL___MIDL_itf_V15Net_0264_0025
    {
        
        CLEAR_MEMORY_REMOVE_NONE = 0,
        
        CLEAR_MEMORY_REMOVE_MSG_AND_SCH = 1,
        
        CLEAR_MEMORY_REMOVE_FONTS = 2,
    }
    
    /// <summary>
    /// UNKNOWN is 0, so a field never assigned reads as UNKNOWN rather than as either protocol.
    /// </summary>
    public enum __MIDL___MIDL_itf_V15Net_0264_0026
    {
        
        V15NET_PROTOCOL_UNKNOWN = 0,
        
        V15NET_PROTOCOL_MDC = 1,
        
        V15NET_PROTOCOL_M2 = 2,
    }
    #endregion
    
    
    #pragma warning restore 1591
}
