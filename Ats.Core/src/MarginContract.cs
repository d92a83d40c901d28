/*
 * Records one margin-trading contract: its code, direction, opened, outstanding and repaid
 * volumes, deadline and whether it has been closed, with ToString giving a one-line summary.
 */
using System;

namespace Ats.Core
{
    public class MarginContract
    {
        /// <summary>
        /// 开仓日期
        /// </summary>
        public DateTime OpenDate;
        /// <summary>
        /// 买入数量
        /// </summary>
        public int Volume;

        /// <summary>
        /// 委托卖（券）还款合约
        /// </summary>
        public int OrderVolume;

        /// <summary>
        /// 尚未归还数量
        /// </summary>
        public int UnRepaidVolume;

        /// <summary>
        /// 已经归还数量
        /// </summary>
        public int RepaidVolume;

        /// <summary>
        /// 融资融券合约的标的代码
        /// </summary>
        public string StockCode = "";

        /// <summary>
        /// 归还截止时间
        /// </summary>
        public DateTime ReturnEndDate;
        /// <summary>
        /// 平仓日期
        /// </summary>
        public DateTime ClearDate;
        /// <summary>
        /// 是否已经了结
        /// </summary>
        public bool IfClear;
        /// <summary>
        /// With Volume 1000, UnRepaidVolume 400 and RepaidVolume 600 the middle reads
        /// "开仓量=1000,未还量=400,已还量=600"; dates use the current culture's short format and ClearDate
        /// appears only when IfClear is true. No code here keeps the three volumes in step.
        /// </summary>
        public override string ToString()
        {
            string re = "";
            re += Direction.ToString() + "合同";
            re += "[" + StockCode + "]";
            re += "开仓量=" + Volume.ToString();
            re += ",未还量=" + UnRepaidVolume.ToString();
            re += ",已还量=" + RepaidVolume.ToString();

            re += ",开仓日=" + OpenDate.ToShortDateString();
            re += "截止日=" + ReturnEndDate.ToShortDateString();
            if (IfClear)
                re += ",已经了结于" + ClearDate.ToShortDateString();
            else
                re += ",还未了结";
            return re;
        }
        /// <summary>
        /// 合约方向
        /// </summary>
        public EnumBuySell Direction = EnumBuySell.融资买入;
    }
}
