/*
 * Schedule event kinds; empty is 0, so a zeroed value reads as empty.
 */
namespace V15NetLib
{
public enum ScheduleEventType
{
SCHEDULE_EVENT_EMPTY = 0,
SCHEDULE_EVENT_MESSAGE = 1,
SCHEDULE_EVENT_BRIGHTNESS = 2,
}
}
