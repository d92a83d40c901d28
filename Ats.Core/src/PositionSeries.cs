/*
 * A list of positions, built on AtsList<Position>, with lookups by instrument ID and totals across
 * the list. Every single lookup is a linear scan that returns the first match or null.
 * GetPosition(id) instead collects every entry for an instrument, since one instrument can hold
 * long and short positions or positions with different hedge flags. The margin and profit totals
 * skip null entries and entries with zero Volume, and ToString lists each member.
 */
namespace Ats.Core
{
    /// <summary>
    /// 持仓序列
    /// </summary>
    public class PositionSeries : AtsList<Position>
    {
        #region Construct
        /// <summary>
        /// 初始化
        /// </summary>
        public PositionSeries()
            : base()
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public PositionSeries(PositionSeries positionSeries) : base(positionSeries)
        {
        }
        /// <summary>
        /// 按合约ID获取持仓
        /// </summary>
        /// <param name="ID">合约代码</param>
        /// <returns>获取到的持仓</returns>
        public Position this[string ID]
        {
            get
            {
                // Returns the first position with this instrument ID, whatever its direction or
                // hedge flag. GetPosition with a direction picks a specific side.
                foreach (Position p in this)
                {
                    if (p.InstrumentID == ID)
                        return p;
                }
                return null;
            }
        }

        #endregion

        #region Prop

        /// <summary>
        /// 多头保证金
        /// </summary>
        public double LongMargin
        {
            get
            {
                double m = 0.0;
                foreach (Position p in this)
                {
                    // Only non-null long positions with non-zero Volume add their UseMargin. A
                    // 2-lot long with margin 5000 plus a 0-lot long entry carrying 300 gives 5000.
                    if (p != null
                        && p.PosiDirection == EnumPositionDirection.多头
                        && p.Volume != 0)
                        m += p.UseMargin;
                }
                return m;
            }
        }
        /// <summary>
        /// 空头保证金
        /// </summary>
        public double ShortMargin
        {
            get
            {
                double m = 0.0;
                foreach (Position p in this)
                {
                    // Same rule as LongMargin, applied to the 空头 side.
                    if (p != null
                        && p.PosiDirection == EnumPositionDirection.空头
                        && p.Volume != 0)
                        m += p.UseMargin;
                }
                return m;
            }
        }
        /// <summary>
        /// 持仓保证金
        /// </summary>
        public double Margin
        {
            get
            {
                double m = 0.0;
                foreach (Position p in this)
                {
                    // Direction is not checked. When every entry is long or short this equals
                    // LongMargin plus ShortMargin, for example 5000 + 2000 = 7000.
                    if (p != null
                        && p.Volume != 0)
                        m += p.UseMargin;
                }
                return m;
            }
        }
        /// <summary>
        /// 计算持仓盈亏
        /// </summary>
        public double PositionProfit
        {
            get
            {
                double m = 0.0;
                foreach (Position p in this)
                {
                    // Zero-volume entries are skipped even if they still carry a PositionProfit
                    // value.
                    if (p != null
                        && p.Volume != 0)
                        m += p.PositionProfit;
                }
                return m;
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// 合约持仓
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Contains(string ID)
        {
            foreach (Position p in this)
            {
                if (p.InstrumentID == ID)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 按多空方向获取指定品种的持仓
        /// </summary>
        /// <param name="id"></param>
        /// <param name="PosiDirect">多空持仓方向</param>
        /// <param name="hedgeFlag"></param>
        /// <returns></returns>
        public Position GetPosition(string id, EnumPositionDirection PosiDirect, EnumHedgeFlag hedgeFlag = EnumHedgeFlag.投机)
        {
            foreach (Position pos in this)
            {
                // All three keys must match. hedgeFlag defaults to 投机, so a position with another
                // flag is found only when that flag is passed explicitly.
                if (pos.InstrumentID == id && pos.PosiDirection == PosiDirect && pos.HedgeFlag == hedgeFlag)
                    return pos;
            }
            return null;
        }
        /// <summary>
        /// 按品种代码获取所有持仓
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PositionSeries GetPosition(string id)
        {
            // Always returns a series, which is empty when the instrument has no positions.
            PositionSeries pss = new PositionSeries();
            foreach (Position pos in this)
            {
                if (pos.InstrumentID == id)
                {
                    pss.Add(pos);
                }
            }
            return pss;
        }
        /// <summary>
        /// 字符串输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string res = "";
            // The header "持仓序列含有N个成员:" takes N from Count, so null members are counted there but
            // skipped in the listing. Each printed member is followed by "|".
            if (this.Count > 0)
            {
                res = res + "持仓序列含有" + this.Count + "个成员:";
                foreach (Position p in this)
                {
                    if (p != null)
                        res = res + p.ToString() + "|";
                }
            }
            else
            {
                res += "该持仓序列为空";
            }
            return res;
        }
        #endregion
    }
}
