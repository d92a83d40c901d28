/*
 * Holds one exchange's identity, its opening and closing times and its list of trading time
 * slices, and supplies a clock for that exchange. TimeNow returns a fixed BaseTime once one has
 * been set; otherwise it returns the local clock shifted by DiffTime, so a simulator can freeze or
 * offset each exchange's time separately. ExchangeEnum maps the textual ExchangeID to an enum
 * value, and ToString formats the identity and times for display.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ats.Core
{
    /// <summary>
    /// 交易所
    /// </summary>
    public class Exchange
    {
        #region 构造
        private string _exchangeid = "";

        private string _exchangename = "";
        /// <summary>
        /// These times are plain stored values that callers assign; nothing in this class derives
        /// them from the time slices.
        /// </summary>
        private DateTime _closetime;
        private DateTime _opentime;
        /// <summary>
        /// Created once and handed out as-is by AllSlice, so callers add or remove slices directly
        /// on this list.
        /// </summary>
        private List<TimeSlice> _slices = new List<TimeSlice>();
        #endregion

        #region Prop
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID
        {
            get { return _exchangeid; }
            set { _exchangeid = value; }
        }
        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeName
        {
            get { return _exchangename; }
            set { _exchangename = value; }
        }
        /// <summary>
        /// 收盘时间
        /// 多时段的最早收盘时间
        /// </summary>
        public DateTime CloseTime
        {
            get { return _closetime; }
            set { _closetime = value; }
        }
        /// <summary>
        /// 开盘时间
        /// 多时段的最早开盘时间
        /// </summary>
        public DateTime OpenTime
        {
            get { return _opentime; }
            set { _opentime = value; }
        }
        /// <summary>
        /// 每个交易所的时间是可以特别指定，这里用于设置系统时间模拟器时使用
        /// </summary>
        public DateTime TimeNow
        {
            get
            {
                // DateTime.MinValue means no base time is set. In that case the result is the
                // local clock plus DiffTime, so a DiffTime of +2 minutes makes 09:00:00 local read
                // as 09:02:00. Any other BaseTime is returned unchanged and DiffTime is ignored.
                if (_basetime == DateTime.MinValue)
                    return DateTime.Now + DiffTime;
                else
                    return BaseTime;
            }
        }
        DateTime _basetime = DateTime.MinValue;
        /// <summary>
        /// 基础时间
        /// </summary>
        public DateTime BaseTime
        {
            set { _basetime = value; }
            get { return _basetime; }
        }
        TimeSpan _difftime = TimeSpan.Zero;
        /// <summary>
        /// 系统时间与本地时钟的相差的时间
        /// </summary>
        public TimeSpan DiffTime
        {
            set { _difftime = value; }
            get { return _difftime; }
        }
        /// <summary>
        /// 所有的时段
        /// </summary>
        public List<TimeSlice> AllSlice
        {
            get { return _slices; }
        }
        /// <summary>
        /// 交易所对应的枚举
        /// </summary>
        public EnumExchange ExchangeEnum
        {
            get
            {
                // The ID is upper-cased before matching, so "shfe" and "SHFE" both give 上期所. Any
                // code not listed, including an empty ID, yields 未知.
                switch (ExchangeID.ToUpper())
                {
                    case "CFFEX":
                        return EnumExchange.中金所;
                    case "DCE":
                        return EnumExchange.大商所;
                    case "SHFE":
                        return EnumExchange.上期所;
                    case "CZCE":
                        return EnumExchange.郑商所;
                    case "SH":
                        return EnumExchange.上证所;
                    case "SZ":
                        return EnumExchange.深交所;
                    case "INE":
                        return EnumExchange.能源所;
                    case "SGX":
                        return EnumExchange.新交所;
                    default:
                        return EnumExchange.未知;
                }
            }
        }

        #endregion

        #region ToString
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The output looks like "[ID]Name,OpenTime=...,CloseTime=...," with a trailing comma;
            // the time slices are not included.
            sb.Append("[" + ExchangeID.ToString() + "]");
            sb.Append(this.ExchangeName.ToString()).Append(",");
            sb.Append("OpenTime=" + this.OpenTime.ToString()).Append(",");
            sb.Append("CloseTime=" + this.CloseTime.ToString()).Append(",");
            return sb.ToString();
        }
        #endregion

    }
}
