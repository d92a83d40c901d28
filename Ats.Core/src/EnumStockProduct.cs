/*
 * Internal enum listing SH_ and SZ_ product kinds in order, followed by the 未知 and 无效代码 fallbacks.
 */
namespace Ats.Core
{
  internal enum EnumStockProduct
  {
    SH_指数,
    SH_债券,
    SH_A股,
    SH_B股,
    SH_基金,
    SH_国债,
    SH_权证,
    SH_国债回购,
    SZ_指数,
    SZ_A股,
    SZ_B股,
    SZ_债券,
    SZ_基金,
    SZ_国债,
    未知,
    无效代码,
  }
}
