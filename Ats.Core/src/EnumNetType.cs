/*
 * Picks one of two network carriers: UniCom is 0 and TeleCom is 1.
 */
namespace Ats.Core
{  
    public enum EnumNetType
    {
        UniCom = 0, //联通
        TeleCom = 1,//电信
    }
}
