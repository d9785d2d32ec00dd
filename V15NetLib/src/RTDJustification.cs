/*
 * Two justifications; right is 0 and therefore the default value.
 */
namespace V15NetLib
{
public enum RTDJustification
{
RTD_JUSTIFICATION_RIGHT = 0,
RTD_JUSTIFICATION_LEFT = 1,
}
}
