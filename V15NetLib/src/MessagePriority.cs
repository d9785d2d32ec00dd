/*
 * Two priorities; high is 0, so a default-initialized value means high.
 */
namespace V15NetLib
{
public enum MessagePriority
{
MESSAGE_PRIORITY_HIGH = 0,
MESSAGE_PRIORITY_LOW = 1,
}
}
