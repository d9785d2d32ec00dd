/*
 * Three insert-message modes, each pinned to the explicit value 0, 1 or 2.
 */
namespace V15NetLib
{
public enum InsertMessageMode
{
INSERT_MESSAGE_MODE_NORMAL = 0,
INSERT_MESSAGE_MODE_AUTO_DELETE = 1,
INSERT_MESSAGE_MODE_LOG = 2,
}
}
