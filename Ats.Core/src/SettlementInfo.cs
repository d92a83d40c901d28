using System;

namespace Ats.Core
{
    /// <summary>
    /// 交易结算单确认表
    /// </summary>
    [Serializable]
    public class SettlementInfo
    {
        /// <summary>
        /// 结算内容
        /// </summary>
        public string Content = "";

        /// <summary>
        /// 确认时间
        /// </summary>
        public DateTime ConfirmTime = DateTime.MinValue;
    }
}
