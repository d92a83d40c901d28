/*
 * Holds an order-book snapshot as four parallel arrays of equal length: ask prices, ask volumes,
 * bid prices and bid volumes, with index 0 as level 1 on each side. The parameterless constructor
 * allocates ten levels, and the sized constructor clamps the count to between one and ten. The
 * arrays are never replaced afterwards, so every accessor reads and writes the same storage. Named
 * properties for levels 1 to 5 index the arrays directly, while the getters for levels 6 to 10
 * check the length first and return 0 when that level does not exist. Clone and ToString both walk
 * the arrays, and Tick keeps one instance as its book.
 */
using System;
using System.Text;

namespace Ats.Core
{
    /// <summary>
    /// 盘口(深度10)
    /// 盘口细分成卖1到卖10，买1到买10。
    /// 卖价低的为卖1，依次到卖10；买价高的为买1，依次到买10。整个卖盘的价格比整个买盘的价格高。
    /// 指的是市场上对应价钱的需求量，有多少手等于挂的数量
    /// </summary>
    [Serializable]
    public class Quote
    {
        /// <summary>
        /// Readonly fixes only the array reference, not its contents. The array properties hand out
        /// these same arrays, so elements can be changed in place, and the level properties below
        /// write through in exactly that way.
        /// </summary>
        private readonly double[] _askPrice;
        private readonly int[] _askVolume;
        private readonly double[] _bidPrice;
        private readonly int[] _bidVolume;

        /// <summary>
        /// 卖价
        /// </summary>
        public double[] AskPrice
        {
            get { return _askPrice; }
        }

        /// <summary>
        /// 卖量
        /// </summary>
        public int[] AskVolume
        {
            get { return _askVolume; }
        }

        /// <summary>
        /// 买价
        /// </summary>
        public double[] BidPrice
        {
            get { return _bidPrice; }
        }

        /// <summary>
        /// 买量
        /// </summary>
        public int[] BidVolume
        {
            get { return _bidVolume; }
        }

        #region 五档行情
        /// <summary>
        /// 盘口卖一价
        /// </summary>
        public double AskPrice1
        {
            // Levels 1 to 5 index the array with no length check. A quote built with Quote(3) has
            // only three slots, so AskPrice4 and AskPrice5 throw IndexOutOfRangeException on it.
            // Index 0 always exists because the sized constructor never makes fewer than one
            // level.
            get { return AskPrice[0]; }
            set { AskPrice[0] = value; }
        }

        /// <summary>
        /// 盘口卖二价
        /// </summary>
        public double AskPrice2
        {
            get { return AskPrice[1]; }
            set { AskPrice[1] = value; }
        }

        /// <summary>
        /// 盘口卖三价
        /// </summary>
        public double AskPrice3
        {
            get { return AskPrice[2]; }
            set { AskPrice[2] = value; }
        }

        /// <summary>
        /// 盘口卖四价
        /// </summary>
        public double AskPrice4
        {
            get { return AskPrice[3]; }
            set { AskPrice[3] = value; }
        }

        /// <summary>
        /// 盘口卖五价
        /// </summary>
        public double AskPrice5
        {
            // AskPrice5 reads index 4, so it needs a quote of at least five levels; the default
            // ten-level quote always has it.
            get { return AskPrice[4]; }
            set { AskPrice[4] = value; }
        }

        /// <summary>
        /// 盘口卖一量
        /// </summary>
        public int AskVolume1
        {
            get { return AskVolume[0]; }
            set { AskVolume[0] = value; }
        }

        /// <summary>
        /// 盘口卖二量
        /// </summary>
        public int AskVolume2
        {
            get { return AskVolume[1]; }
            set { AskVolume[1] = value; }
        }

        /// <summary>
        /// 盘口卖三量
        /// </summary>
        public int AskVolume3
        {
            get { return AskVolume[2]; }
            set { AskVolume[2] = value; }
        }

        /// <summary>
        /// 盘口卖四量
        /// </summary>
        public int AskVolume4
        {
            get { return AskVolume[3]; }
            set { AskVolume[3] = value; }
        }

        /// <summary>
        /// 盘口卖五量
        /// </summary>
        public int AskVolume5
        {
            get { return AskVolume[4]; }
            set { AskVolume[4] = value; }
        }


        /// <summary>
        /// 盘口买一价
        /// </summary>
        public double BidPrice1
        {
            // The bid side follows the same layout as the ask side: BidPrice1 is index 0, and each
            // higher level is the next index.
            get { return BidPrice[0]; }
            set { BidPrice[0] = value; }
        }

        /// <summary>
        /// 盘口买二价
        /// </summary>
        public double BidPrice2
        {
            get { return BidPrice[1]; }
            set { BidPrice[1] = value; }
        }

        /// <summary>
        /// 盘口买三价
        /// </summary>
        public double BidPrice3
        {
            get { return BidPrice[2]; }
            set { BidPrice[2] = value; }
        }

        /// <summary>
        /// 盘口买四价
        /// </summary>
        public double BidPrice4
        {
            get { return BidPrice[3]; }
            set { BidPrice[3] = value; }
        }

        /// <summary>
        /// 盘口买五价
        /// </summary>
        public double BidPrice5
        {
            get { return BidPrice[4]; }
            set { BidPrice[4] = value; }
        }

        /// <summary>
        /// 盘口买一量
        /// </summary>
        public int BidVolume1
        {
            get { return BidVolume[0]; }
            set { BidVolume[0] = value; }
        }

        /// <summary>
        /// 盘口买二量
        /// </summary>
        public int BidVolume2
        {
            get { return BidVolume[1]; }
            set { BidVolume[1] = value; }
        }

        /// <summary>
        /// 盘口买三量
        /// </summary>
        public int BidVolume3
        {
            get { return BidVolume[2]; }
            set { BidVolume[2] = value; }
        }

        /// <summary>
        /// 盘口买四量
        /// </summary>
        public int BidVolume4
        {
            get { return BidVolume[3]; }
            set { BidVolume[3] = value; }
        }

        /// <summary>
        /// 盘口买五量
        /// </summary>
        public int BidVolume5
        {
            get { return BidVolume[4]; }
            set { BidVolume[4] = value; }
        }
        #endregion

        #region 十档行情
        /// <summary>
        /// 盘口卖六价
        /// </summary>
        public double AskPrice6
        {
            // From level 6 up, the getter reports 0 when the array is too short; for a five-level
            // quote AskPrice6 reads 0. The setter writes index 5 directly, so it needs a quote
            // with at least six levels.
            get { return AskPrice.Length > 5 ? AskPrice[5] : 0; }
            set { AskPrice[5] = value; }
        }

        /// <summary>
        /// 盘口卖七价
        /// </summary>
        public double AskPrice7
        {
            get { return AskPrice.Length > 6 ? AskPrice[6] : 0; }
            set { AskPrice[6] = value; }
        }

        /// <summary>
        /// 盘口卖八价
        /// </summary>
        public double AskPrice8
        {
            get { return AskPrice.Length > 7 ? AskPrice[7] : 0; }
            set { AskPrice[7] = value; }
        }

        /// <summary>
        /// 盘口卖九价
        /// </summary>
        public double AskPrice9
        {
            get { return AskPrice.Length > 8 ? AskPrice[8] : 0; }
            set { AskPrice[8] = value; }
        }

        /// <summary>
        /// 盘口卖十价
        /// </summary>
        public double AskPrice10
        {
            get { return AskPrice.Length > 9 ? AskPrice[9] : 0; }
            set { AskPrice[9] = value; }
        }

        /// <summary>
        /// 盘口卖六量
        /// </summary>
        public int AskVolume6
        {
            // Ask volumes for levels 6 to 10 use the same guard as the prices: reads past the end
            // of the array give 0, and writes need the level to exist.
            get { return AskVolume.Length > 5 ? AskVolume[5] : 0; }
            set { AskVolume[5] = value; }
        }

        /// <summary>
        /// 盘口卖七量
        /// </summary>
        public int AskVolume7
        {
            get { return AskVolume.Length > 6 ? AskVolume[6] : 0; }
            set { AskVolume[6] = value; }
        }

        /// <summary>
        /// 盘口卖八量
        /// </summary>
        public int AskVolume8
        {
            get { return AskVolume.Length > 7 ? AskVolume[7] : 0; }
            set { AskVolume[7] = value; }
        }

        /// <summary>
        /// 盘口卖九量
        /// </summary>
        public int AskVolume9
        {
            get { return AskVolume.Length > 8 ? AskVolume[8] : 0; }
            set { AskVolume[8] = value; }
        }

        /// <summary>
        /// 盘口卖十量
        /// </summary>
        public int AskVolume10
        {
            get { return AskVolume.Length > 9 ? AskVolume[9] : 0; }
            set { AskVolume[9] = value; }
        }


        /// <summary>
        /// 盘口买六价
        /// </summary>
        public double BidPrice6
        {
            // The bid side uses the same length guard as the ask side: reads past the end of the
            // array give 0, and writes need the level to exist.
            get { return BidPrice.Length > 5 ? BidPrice[5] : 0; }
            set { BidPrice[5] = value; }
        }

        /// <summary>
        /// 盘口买七价
        /// </summary>
        public double BidPrice7
        {
            get { return BidPrice.Length > 6 ? BidPrice[6] : 0; }
            set { BidPrice[6] = value; }
        }

        /// <summary>
        /// 盘口买八价
        /// </summary>
        public double BidPrice8
        {
            get { return BidPrice.Length > 7 ? BidPrice[7] : 0; }
            set { BidPrice[7] = value; }
        }

        /// <summary>
        /// 盘口买九价
        /// </summary>
        public double BidPrice9
        {
            get { return BidPrice.Length > 8 ? BidPrice[8] : 0; }
            set { BidPrice[8] = value; }
        }

        /// <summary>
        /// 盘口买十价
        /// </summary>
        public double BidPrice10
        {
            get { return BidPrice.Length > 9 ? BidPrice[9] : 0; }
            set { BidPrice[9] = value; }
        }

        /// <summary>
        /// 盘口买六量
        /// </summary>
        public int BidVolume6
        {
            // Bid volumes for levels 6 to 10 mirror the ask volumes, so a short quote reads 0 here
            // and cannot be written at these levels.
            get { return BidVolume.Length > 5 ? BidVolume[5] : 0; }
            set { BidVolume[5] = value; }
        }

        /// <summary>
        /// 盘口买七量
        /// </summary>
        public int BidVolume7
        {
            get { return BidVolume.Length > 6 ? BidVolume[6] : 0; }
            set { BidVolume[6] = value; }
        }

        /// <summary>
        /// 盘口买八量
        /// </summary>
        public int BidVolume8
        {
            get { return BidVolume.Length > 7 ? BidVolume[7] : 0; }
            set { BidVolume[7] = value; }
        }

        /// <summary>
        /// 盘口买九量
        /// </summary>
        public int BidVolume9
        {
            get { return BidVolume.Length > 8 ? BidVolume[8] : 0; }
            set { BidVolume[8] = value; }
        }

        /// <summary>
        /// 盘口买十量
        /// </summary>
        public int BidVolume10
        {
            get { return BidVolume.Length > 9 ? BidVolume[9] : 0; }
            set { BidVolume[9] = value; }
        }
        #endregion

        /// <summary>
        /// 创建一个10档行情
        /// </summary>
        public Quote()
        {
            // Ten is the same ceiling the sized constructor enforces. New arrays start as zeros,
            // so an unfilled level reads price 0 and volume 0.
            _askPrice = new double[10];
            _askVolume = new int[10];
            _bidPrice = new double[10];
            _bidVolume = new int[10];
        }

        /// <summary>
        /// 创建一个指定档数的行情
        /// </summary>
        /// <param name="quoteCount"></param>
        public Quote(int quoteCount)
        {
            // Out-of-range counts are clamped rather than rejected: 0 or -2 gives one level, 15
            // gives ten, and 7 stays 7. All four arrays get the same length, which ToString relies
            // on when it uses AskPrice.Length for every array.
            if (quoteCount <= 0) quoteCount = 1;
            if (quoteCount > 10) quoteCount = 10;
            _askPrice = new double[quoteCount];
            _askVolume = new int[quoteCount];
            _bidPrice = new double[quoteCount];
            _bidVolume = new int[quoteCount];
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Quote Clone()
        {
            // The copy always has ten levels, whatever the size of this quote. CopyTo fills from
            // index 0, so a five-level source fills levels 1 to 5 and levels 6 to 10 stay 0. A
            // source never has more than ten entries because of the constructor clamp, so the copy
            // always fits.
            Quote quote = new Quote();
            AskPrice.CopyTo(quote.AskPrice, 0);
            AskVolume.CopyTo(quote.AskVolume, 0);
            BidPrice.CopyTo(quote.BidPrice, 0);
            BidVolume.CopyTo(quote.BidVolume, 0);
            return quote;
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds four labelled runs, one per array, and joins them in the order bid price, ask
            // price, bid volume, ask volume, with each value followed by "|". For two levels the
            // output looks like 买价:10|9.9|卖价:10.1|10.2|买盘:5|3|卖盘:4|6|.
            StringBuilder sb = new StringBuilder();
            StringBuilder sbAskPrice = new StringBuilder();
            StringBuilder sbBidVolume = new StringBuilder();
            StringBuilder sbAskVolume = new StringBuilder();

            sb.Append("买价:");
            sbAskPrice.Append("卖价:");
            sbBidVolume.Append("买盘:");
            sbAskVolume.Append("卖盘:");
            // The loop length comes from the ask-price array and is used for all four arrays. This
            // holds because both constructors give the arrays equal length.
            for (int i = 0; i < AskPrice.Length; i++)
            {
                sb.Append(BidPrice[i]).Append("|");
                sbAskPrice.Append(AskPrice[i]).Append("|");
                sbBidVolume.Append(BidVolume[i]).Append("|");
                sbAskVolume.Append(AskVolume[i]).Append("|");
            }
            return sb.Append(sbAskPrice).Append(sbBidVolume).Append(sbAskVolume).ToString();
        }
    }
}
