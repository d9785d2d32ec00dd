/*
 * Four line-frequency modes numbered 0 to 3; auto-detect is 0 and therefore the default value.
 */
namespace V15NetLib
{
public enum LineFrequencyMode
{
FREQUENCY_MODE_AUTO_DETECT = 0,
FREQUENCY_MODE_DISABLE_AUTO_DETECT = 1,
FREQUENCY_MODE_50_HZ_CLOCK = 2,
FREQUENCY_MODE_60_HZ_CLOCK = 3,
}
}
