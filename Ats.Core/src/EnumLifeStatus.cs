/*
 * Four listing states stored in a byte, numbered 48 through 51.
 */
namespace Ats.Core
{
  public enum EnumLifeStatus : byte
  {
    未上市 = 48,
    上市 = 49,
    停牌 = 50,
    到期 = 51,
  }
}
