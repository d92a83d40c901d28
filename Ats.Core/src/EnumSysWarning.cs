/*
 * Kinds of connection, login, order, cancel and subscription warnings. Numbering starts at 1, so
 * the value 0 matches no name.
 */
namespace Ats.Core
{
    public enum EnumSysWarning
    {
        连接成功 = 1,
        连接失败 = 2,
        登录成功 = 3,
        登录失败 = 4,
        下单失败 = 5,
        撤单失败 = 6,
        订阅失败 = 7
    }
}
