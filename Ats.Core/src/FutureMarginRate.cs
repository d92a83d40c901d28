namespace Ats.Core
{
    /// <summary>
    /// Margin rates for one instrument, broker, investor and hedge flag, split by long or short and
    /// by money or volume.
    /// </summary>
    public class FutureMarginRate
    {
        //产品代码
        public string InstrumentID = "";

        //期货公司代码
        public string BrokerID = "";

        //投资者代码
        public string InvestorID = "";

        //投资者账户类型
        //投机、 保值 、 套利
        public EnumHedgeFlag HedgeFlag;

        //多头保证金按金额收取比例
        public double LongMarginRatioByMoney;

        //多头保证金按手数收取比例
        public double LongMarginRatioByVolume;

        //空头保证金按金额收取比例
        public double ShortMarginRatioByMoney;

        //空头保证金按手数收取比例
        public double ShortMarginRatioByVolume;

        //是否是相对值
        public bool IsRelative;
    }
}
