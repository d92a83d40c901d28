using System;

namespace Ats.Core
{
    /// <summary>
    /// 市场价格探针
    /// </summary>
    public class Probe
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_Market"></param>
        /// <param name="_InsID"></param>
        /// <param name="_T"></param>
        /// <param name="_Direction"></param>
        /// <param name="_Price"></param>
        /// <param name="_Life"></param>
        /// <param name="_Count"></param>
        public Probe(EnumMarket _Market, string _InsID, DateTime _T, EnumBuySell _Direction, double _Price, double _Life, int _Count)
        {
            // Sets every field from the arguments, so the field initialisers below only survive in
            // objects built some other way.
            this.Market = _Market;
            this.InsID = _InsID;
            this.ProbingTime = _T;
            this.Direction = _Direction;
            this.Price = _Price;
            this.Life = _Life;
            this.Capacity = _Count;
        }

        /// <summary>
        /// 市场
        /// </summary>
        public EnumMarket Market = EnumMarket.期货;

        /// <summary>
        /// 品种的ID
        /// </summary>
        public string InsID = "IF9999";

        /// <summary>
        /// 探针的时间
        /// </summary>
        public DateTime ProbingTime;

        /// <summary>
        /// 买入方向，如果是1的话表示看涨插针，如果是-1的话表示看跌插针
        /// </summary>
        public EnumBuySell Direction;

        /// <summary>
        /// 探针的价格
        /// </summary>
        public double Price;

        /// <summary>
        /// 影响力
        /// </summary>
        public double Life = 1.0;

        /// <summary>
        /// 容量
        /// </summary>
        public int Capacity = 1;

    }
}
