/*
 * Send-schedule modes 0 to 2; normal is 0, the default value.
 */
namespace V15NetLib
{
public enum SendScheduleMode
{
SEND_SCHEDULE_NORMAL = 0,
SEND_SCHEDULE_AUTO_RUN = 1,
SEND_SCHEDULE_ENABLE_BRIGHTNESS = 2,
}
}
