/*
 * Day bits begin with Tuesday as 1; ALL_DAYS ORs all seven days, giving 1+2+4+8+16+32+64 = 127.
 */
namespace V15NetLib
{
public enum V15NetDays
{
V15NET_TUESDAY = 1,
V15NET_WEDNESDAY = 2,
V15NET_THURSDAY = 4,
V15NET_FRIDAY = 8,
V15NET_SATURDAY = 16,
V15NET_SUNDAY = 32,
V15NET_MONDAY = 64,
V15NET_ALL_DAYS = V15NET_TUESDAY | V15NET_WEDNESDAY | V15NET_THURSDAY | V15NET_FRIDAY | V15NET_SATURDAY | V15NET_SUNDAY | V15NET_MONDAY,
}
}
