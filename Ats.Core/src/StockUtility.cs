/*
 * Static helpers for stock codes made of six digits, one more character and SH or SZ.
 * GetProductType classifies a code by exchange and leading digits. From that class, GetDigitCount
 * derives decimal places, GetPriceTick a minimum price step, IsCanTrade a tradable flag and
 * GetRound a rounded price. GetStockUpLimit and GetStockDropLimit combine the digit count and tick
 * with the previous close to compute daily price limits.
 */
using System;

namespace Ats.Core
{
    public class StockUtility
    {
        //评估价格精度是否正确
        public static bool CheckPriceDigitCount(string stockcode, double limitPrice)
        {
            return true; 
        }
        //取得价格最小刻度
        public static double GetPriceTick(string stockcode)
        {
            // Three decimal places give a 0.001 tick, four give 0.0001 and anything else gives
            // 0.01. For example, a SZ fund code has 3 digits and a 0.001 tick, while an A share
            // has 2 digits and a 0.01 tick.
            int digit = StockUtility.GetDigitCount(stockcode);

            if (digit == 3)
                return 0.001;
            else if (digit == 4)
                return 0.0001;

            return 0.01;
        }
        /// <summary>
        /// 获得价格精度
        /// </summary>
        /// <param name="stockcode"></param>
        /// <returns></returns>
        public static int GetDigitCount(string stockcode)
        {
            // Indexes, A and B shares, SH government bonds and SH bonds use 2 decimal places.
            // Funds, warrants, repos and SZ bonds use 3. Unknown types, invalid codes and any
            // other value fall through to 3.
            EnumStockType productType = StockUtility.GetProductType(stockcode);
            switch (productType)
            {
                case EnumStockType.SH_指数:
                    return 2;
                case EnumStockType.SZ_指数:
                    return 2;
                case EnumStockType.SH_A股:
                    return 2;
                case EnumStockType.SZ_A股:
                    return 2;
                case EnumStockType.SH_B股:
                    return 2;
                case EnumStockType.SZ_B股:
                    return 2;
                case EnumStockType.SH_基金:
                    return 3;
                case EnumStockType.SZ_基金:
                    return 3;
                case EnumStockType.SH_国债:
                    return 2;
                case EnumStockType.SZ_国债:
                    return 3;
                case EnumStockType.SH_债券:
                    return 2;
                case EnumStockType.SZ_债券:
                    return 3;
                case EnumStockType.SH_权证:
                    return 3;
                case EnumStockType.SZ_国债回购:
                    return 3;
                case EnumStockType.SH_国债回购:
                    return 3;
                case EnumStockType.未知:
                    return 3;
            }
            return 3;
        }
        /// <summary>
        /// 根据股票代码得到股票类型
        /// </summary>
        /// <param name="stockCode"></param>
        /// <returns></returns>
        public static EnumStockType GetProductType(string stockCode)
        {
            // Anything not exactly nine characters long, or whose first six characters do not
            // parse as an integer, is 无效代码. The seventh character is never examined, and a null
            // code throws here.
            if (stockCode.Length != 9) return EnumStockType.无效代码;
            int result;
            if (!int.TryParse(stockCode.Substring(0, 6), out result))
                return EnumStockType.无效代码;
            // The last two characters select the exchange; anything other than SH or SZ is
            // invalid.
            string exchange = stockCode.Substring(7, 2);
            if (exchange != null)
            {
                if (exchange != "SH")
                {
                    if (exchange != "SZ")
                    {
                        return EnumStockType.无效代码;
                    }
                    // For Shenzhen the first two digits decide the type. 00 and 30 are A shares;
                    // 15, 16 and 18 are funds; 10 is government bonds; 11 and 12 are bonds; 13 is
                    // repos; 20 is B shares; 39 is indexes. Any other pair ends as 未知 after the
                    // switch.
                    switch (stockCode[0])
                    {
                        case '0':
                            {
                                if (stockCode[1] == '0')
                                {
                                    return EnumStockType.SZ_A股;
                                }
                                break;
                            }
                        case '1':
                            {
                                if ((stockCode[1] == '5') || (stockCode[1] == '6') || (stockCode[1] == '8'))
                                {
                                    return EnumStockType.SZ_基金;
                                }
                                if (stockCode[1] == '0')
                                {
                                    return EnumStockType.SZ_国债;
                                }
                                if ((stockCode[1] == '1') || (stockCode[1] == '2'))
                                {
                                    return EnumStockType.SZ_债券;
                                }
                                if (stockCode[1] == '3')
                                {
                                    return EnumStockType.SZ_国债回购;
                                }
                                break;
                            }
                        case '2':
                            {
                                if (stockCode[1] == '0')
                                {
                                    return EnumStockType.SZ_B股;
                                }
                                break;
                            }
                        case '3':
                            {
                                if (stockCode[1] == '0')
                                {
                                    return EnumStockType.SZ_A股;
                                }
                                if (stockCode[1] == '9')
                                {
                                    return EnumStockType.SZ_指数;
                                }
                                break;
                            }
                        default:
                            {
                                return EnumStockType.未知;
                            }
                    }
                    return EnumStockType.未知;
                }
                // For Shanghai, a 000 prefix is an index and other 0 codes are government bonds. 1
                // is bonds, 2 repos, 58 warrants, other 5 codes funds, 6 A shares and 900 B
                // shares. Other 9 codes and other leading digits end as 未知, while 600000.SH, for
                // example, is an A share.
                switch (stockCode[0])
                {
                    case '0':
                        {
                            if (stockCode[1] == '0' && stockCode[2] == '0')
                            {
                                return EnumStockType.SH_指数;
                            }
                            return EnumStockType.SH_国债;
                        }
                    case '1':
                        {
                            return EnumStockType.SH_债券;
                        }
                    case '2':
                        {
                            return EnumStockType.SH_国债回购;
                        }
                    case '5':
                        {
                            if (stockCode[1] == '8')
                            {
                                return EnumStockType.SH_权证;
                            }
                            return EnumStockType.SH_基金;
                        }
                    case '6':
                        {
                            return EnumStockType.SH_A股;
                        }
                    case '9':
                        {
                            if (stockCode[1] == '0' && stockCode[2] == '0')
                            {
                                return EnumStockType.SH_B股;
                            }
                            break;
                        }
                    default:
                        {
                            return EnumStockType.未知;
                        }
                }
            }
            return EnumStockType.未知;
        }
        /// <summary>
        /// 是否可交易
        /// </summary>
        /// <param name="stockcode"></param>
        /// <returns></returns>
        public static bool IsCanTrade(string stockcode)
        {
            // Indexes, unknown types and invalid codes are not tradable; every other listed
            // security type is.
            EnumStockType productType = StockUtility.GetProductType(stockcode);
            switch (productType)
            {
                case EnumStockType.SH_指数:
                    return false;
                case EnumStockType.SZ_指数:
                    return false;
                case EnumStockType.SH_A股:
                    return true;
                case EnumStockType.SZ_A股:
                    return true;
                case EnumStockType.SH_B股:
                    return true;
                case EnumStockType.SZ_B股:
                    return true;
                case EnumStockType.SH_基金:
                    return true;
                case EnumStockType.SZ_基金:
                    return true;
                case EnumStockType.SH_国债:
                    return true;
                case EnumStockType.SZ_国债:
                    return true;
                case EnumStockType.SH_债券:
                    return true;
                case EnumStockType.SZ_债券:
                    return true;
                case EnumStockType.SH_权证:
                    return true;
                case EnumStockType.SH_国债回购:
                    return true;
                case EnumStockType.SZ_国债回购:
                    return true;
                case EnumStockType.未知:
                    return false;
            }
            return false;
        }
        /// <summary>
        /// 对价格进行四舍五入
        /// </summary>
        /// <param name="stockcode"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static double GetRound(string stockcode, double price)
        {
            // Rounding goes through decimal, so midpoints are judged on the decimal value. For
            // example, 2.345 at 2 digits becomes 2.35, where the double 2.34499... could round to
            // 2.34. NaN, infinity or values beyond decimal's range throw on the conversion.
            decimal d = (decimal)(price);
            return (double)Math.Round(d, GetDigitCount(stockcode), MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 取得股票涨停价
        /// </summary>
        /// <param name="preClose"></param>
        /// <param name="stockCode"></param>
        /// <param name="stockName"></param>
        /// <returns></returns>
        public static double GetStockUpLimit(double preClose, string stockCode, string stockName)
        {
            // The rate drops from 10% to 5% whenever the name contains st in any letter case.
            double baseRate = 0.1;//10%
            if (stockName.ToLower().IndexOf("st") > -1)
                baseRate = 0.05;//5%
            double rate = 1 + baseRate;
            int digit = StockUtility.GetDigitCount(stockCode);
            double pricetick = StockUtility.GetPriceTick(stockCode);//最小单位
            double value = preClose * rate;//临时
            double upLimit = 0;
            double zuixin = 0;
            // The raw limit is rounded to the code's decimal places, and a second candidate is
            // built one tick the other way: below if rounding went up, above otherwise. The
            // candidate whose ratio to preClose is closer to the rate wins, and ties keep the
            // rounded price. For preClose 9.99 on an A share, 10.989 rounds to 10.99, the other
            // candidate is 10.98, and 10.99 is returned.
            zuixin = Math.Round(value, digit, MidpointRounding.AwayFromZero);
            if (zuixin / value > 1)
                upLimit = zuixin - pricetick;
            else
                upLimit = zuixin + pricetick;
            if (Math.Abs(zuixin / preClose - rate) > Math.Abs(upLimit / preClose - rate))
            {
                return upLimit;
            }
            return zuixin;
        }
        /// <summary>
        /// 股票跌停价
        /// </summary>
        /// <param name="preClose"></param>
        /// <param name="stockCode"></param>
        /// <param name="stockName"></param>
        /// <returns></returns>
        public static double GetStockDropLimit(double preClose, string stockCode, string stockName)
        {
            double baseRate = 0.1;//10%
            if (stockName.ToLower().IndexOf("st") > -1)
                baseRate = 0.05;//5%
            double rate = 1 - baseRate;
            int digit = StockUtility.GetDigitCount(stockCode);
            double pricetick = StockUtility.GetPriceTick(stockCode);//最小单位
            double value = preClose * rate;//临时
            double downLimit = 0;
            double zuixin = 0;
            // Uses the same two-candidate choice as the up limit, with rate 1 - baseRate. For
            // preClose 10.00 on 600000.SH the raw value is 9.0, the candidates are 9.00 and 9.01,
            // and 9.00 is returned. A name containing ST uses 5%, so 10.00 gives 9.50.
            zuixin = Math.Round(value, digit, MidpointRounding.AwayFromZero);
            if (zuixin / value > 1)
                downLimit = zuixin - pricetick;
            else
                downLimit = zuixin + pricetick;
            if (Math.Abs(zuixin / preClose - rate) > Math.Abs(downLimit / preClose - rate))
            {
                return downLimit;
            }
            return zuixin;
        }
    }
}
