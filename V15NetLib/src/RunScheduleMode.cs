/*
 * Run modes 0 and 2; the value 2 matches SEND_SCHEDULE_ENABLE_BRIGHTNESS.
 */
namespace V15NetLib
{
public enum RunScheduleMode
{
RUN_SCHEDULE_NORMAL = 0,
RUN_SCHEDULE_ENABLE_BRIGHTNESS = 2,
}
}
