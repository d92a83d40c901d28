namespace Ats.Core
{
    /// <summary>
    /// Codes 0 to 4 are explicit; 平今仓 is kept apart from 平仓 because today's and earlier positions
    /// close separately.
    /// </summary>
    public enum EnumOpenClose
    {
        /// <summary>
        /// 开仓
        /// </summary>
        开仓 = 0,
        /// <summary>   
        /// 平仓
        /// </summary>
        平仓 = 1,
        /// <summary>
        /// 平今仓
        /// </summary>
        平今仓 = 2,
        /// <summary>
        /// 强平
        /// </summary>
        强平 = 3,
        /// <summary>
        /// 强减
        /// </summary>
        强减 = 4,
    }
}
