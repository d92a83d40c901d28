/*
 * Two-member enum with implicit numbering, so 投机 is zero and the default value.
 */
namespace Ats.Core
{
  public enum EnumSpeculateStore
  {
    投机,
    保值,
  }
}
