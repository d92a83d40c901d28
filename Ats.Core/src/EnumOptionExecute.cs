/*
 * Option exercise style: European (欧式) is 0 and American (美式) is 1.
 */
namespace Ats.Core
{
    public enum EnumOptionExecute
    {
        欧式 = 0,
        美式 = 1,
    }
}
