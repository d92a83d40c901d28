/*
 * Describes one instrument eligible for margin trading: its code, direction, margin ratio,
 * available amount and whether it is active; a new instance starts active, 融资买入, ratio 1 and zero
 * available.
 */
namespace Ats.Core
{
    public class MarginInstrument
    {
        /// <summary>
        /// 标的物代码
        /// </summary>
        public string StockCode = "";

        /// <summary>
        /// 保证金交易方向
        /// </summary>
        public EnumBuySell Direction = EnumBuySell.融资买入;
        /// <summary>
        /// 保证金比率
        /// </summary>
        public double MarginRatio = 1;

        /// <summary>
        /// 标的物是否有效
        /// </summary>
        public bool IfValid = true;

        /// <summary>
        /// 标的物可用额度
        /// </summary>
        public double Avaible;

        public override string ToString()
        {
            string re = "";
            // The summary starts with 正常| when IfValid is true and 暂停| otherwise, then direction,
            // code, ratio and available amount.
            if (IfValid == true) re += "正常|";
            else re += "暂停|";
            re += Direction.ToString() + "标的";
            re += "[" + StockCode + "]";
            re += "保证金比率=" + MarginRatio.ToString();
            re += ",可用额度=" + Avaible.ToString();
            return re;
        }
    }
}
