/*
 * Protocol kinds; unknown is 0, so an unset value reads as unknown.
 */
namespace V15NetLib
{
public enum V15NetProtocol
{
V15NET_PROTOCOL_UNKNOWN = 0,
V15NET_PROTOCOL_MDC = 1,
V15NET_PROTOCOL_M2 = 2,
}
}
