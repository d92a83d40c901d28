/*
 * Turns text into the trading enums. The first four parsers test for a Chinese substring or for an
 * English word in exact, all-lower or all-upper case, and fall back to a default member when
 * nothing matches. The rest compare the text with each member's name, case-sensitively, and fall
 * back to a fixed member. None of them reports unrecognised text, so a typo quietly yields the
 * default member.
 */
using System;
using System.Windows.Forms;

namespace Ats.Core
{
    public class EnumHelper
    {
        /// <summary>
        /// Any text containing 卖, or exactly "Sell", "sell" or "SELL", gives 卖出. Everything else
        /// gives 买入, including "Buy", "" and mixed case such as "sEll". str must not be null,
        /// because IndexOf is called on it.
        /// </summary>
        public static EnumBuySell ParseEnumBuySell(string str)
        {
            if (str.IndexOf("卖") > -1 || str == "Sell" || str == "Sell".ToLower() || str == "Sell".ToUpper())
            {
                return EnumBuySell.卖出;
            }
            //默认返回 
            return EnumBuySell.买入;
        }

        /// <summary>
        /// Text matching neither test, such as "Speculation" or "", falls back to 投机; str must be
        /// non-null because IndexOf is called first.
        /// </summary>
        public static EnumHedgeFlag ParseEnumHedgeFlag(string str)
        {
            // 套利 is tested before 保值, so text containing both words yields 套利.
            if (str.IndexOf("套利") > -1 || str == "Arbitrage" || str == "Arbitrage".ToLower() || str == "Arbitrage".ToUpper())
            {
                return EnumHedgeFlag.套利;
            }
            if (str.IndexOf("保值") > -1 || str == "Hedge" || str == "Hedge".ToLower() || str == "Hedge".ToUpper())
            {
                return EnumHedgeFlag.保值;
            }
            //默认返回 
            return EnumHedgeFlag.投机;
        }

        /// <summary>
        /// Only text containing 股票, or "Stock" in one of the three accepted casings, selects 股票;
        /// every other value, including empty text, yields 期货.
        /// </summary>
        public static EnumMarket ParseEnumMarket(string str)
        {
            if (str.IndexOf("股票") > -1 || str == "Stock" || str == "Stock".ToLower() || str == "Stock".ToUpper())
            {
                return EnumMarket.股票;
            }
            //默认返回
            return EnumMarket.期货;
        }

        /// <summary>
        /// Unmatched text, such as "Open" or "", yields 开仓.
        /// </summary>
        public static EnumOpenClose ParseEnumOpenClose(string str)
        {
            // The 平仓 test runs first, but 平今仓 does not contain 平仓 as a contiguous substring, so
            // close-today text still reaches the next test. "CloseToday" also fails the exact
            // "Close" comparisons.
            if (str.IndexOf("平仓") > -1 || str == "Close" || str == "Close".ToLower() || str == "Close".ToUpper())
            {
                return EnumOpenClose.平仓;
            }
            if (str.IndexOf("平今仓") > -1 || str == "CloseToday" || str == "CloseToday".ToLower() || str == "CloseToday".ToUpper())
            {
                return EnumOpenClose.平今仓;
            }
            //默认返回
            return EnumOpenClose.开仓;
        }

        /// <summary>
        /// Each test compares str with a member's ToString name, so the text must equal the name
        /// exactly. A null or unknown string falls through every test to 未知, because string
        /// equality with null is simply false.
        /// </summary>
        public static EnumRejectReason ParseEnumRejectReason(string str)
        {
            if (str == EnumRejectReason.MQ暂停开仓.ToString())
            {
                return EnumRejectReason.MQ暂停开仓;
            }
            if (str == EnumRejectReason.保值额度不足.ToString())
            {
                return EnumRejectReason.保值额度不足;
            }
            if (str == EnumRejectReason.报单数量错误.ToString())
            {
                return EnumRejectReason.报单数量错误;
            }
            if (str == EnumRejectReason.不支持报单类型.ToString())
            {
                return EnumRejectReason.不支持报单类型;
            }
            if (str == EnumRejectReason.不支持套利类型报单.ToString())
            {
                return EnumRejectReason.不支持套利类型报单;
            }
            if (str == EnumRejectReason.价格低于跌停板.ToString())
            {
                return EnumRejectReason.价格低于跌停板;
            }
            if (str == EnumRejectReason.价格非最小单位倍数.ToString())
            {
                return EnumRejectReason.价格非最小单位倍数;
            }
            if (str == EnumRejectReason.价格高于涨停板.ToString())
            {
                return EnumRejectReason.价格高于涨停板;
            }
            if (str == EnumRejectReason.每秒请求超许可数.ToString())
            {
                return EnumRejectReason.每秒请求超许可数;
            }
            if (str == EnumRejectReason.平今仓位不足.ToString())
            {
                return EnumRejectReason.平今仓位不足;
            }
            if (str == EnumRejectReason.平昨仓位不足.ToString())
            {
                return EnumRejectReason.平昨仓位不足;
            }
            if (str == EnumRejectReason.提交委托失败.ToString())
            {
                return EnumRejectReason.提交委托失败;
            }
            if (str == EnumRejectReason.网络连接失败.ToString())
            {
                return EnumRejectReason.网络连接失败;
            }
            if (str == EnumRejectReason.延迟开仓被MQ拒绝.ToString())
            {
                return EnumRejectReason.延迟开仓被MQ拒绝;
            }
            if (str == EnumRejectReason.资金不足.ToString())
            {
                return EnumRejectReason.资金不足;
            }
            return EnumRejectReason.未知;
        }

        /// <summary>
        /// Uses the same exact-name matching as the reject reasons, so "alltraded", null or any
        /// unlisted text returns Unknown.
        /// </summary>
        public static EnumOrderStatus ParseEnumOrderStatus(string str)
        {
            if (str == EnumOrderStatus.AllTraded.ToString())
            {
                return EnumOrderStatus.AllTraded;
            }
            if (str == EnumOrderStatus.Canceled.ToString())
            {
                return EnumOrderStatus.Canceled;
            }
            if (str == EnumOrderStatus.NoTradeNotQueueing.ToString())
            {
                return EnumOrderStatus.NoTradeNotQueueing;
            }
            if (str == EnumOrderStatus.NoTradeQueueing.ToString())
            {
                return EnumOrderStatus.NoTradeQueueing;
            }
            if (str == EnumOrderStatus.NotTouched.ToString())
            {
                return EnumOrderStatus.NotTouched;
            }
            if (str == EnumOrderStatus.PartTradedNotQueueing.ToString())
            {
                return EnumOrderStatus.PartTradedNotQueueing;
            }
            if (str == EnumOrderStatus.PartTradedQueueing.ToString())
            {
                return EnumOrderStatus.PartTradedQueueing;
            }
            if (str == EnumOrderStatus.Touched.ToString())
            {
                return EnumOrderStatus.Touched;
            }
            return EnumOrderStatus.Unknown;
        }

        /// <summary>
        /// Accepted is the fallback, so the text "Accepted" and any unrecognised or null text all
        /// return Accepted, and the result cannot tell them apart.
        /// </summary>
        public static EnumOrderSubmitStatus ParseEnumOrderSubmitStatus(string str)
        {
            if (str == EnumOrderSubmitStatus.CancelRejected.ToString())
            {
                return EnumOrderSubmitStatus.CancelRejected;
            }
            if (str == EnumOrderSubmitStatus.CancelSubmitted.ToString())
            {
                return EnumOrderSubmitStatus.CancelSubmitted;
            }
            if (str == EnumOrderSubmitStatus.InsertRejected.ToString())
            {
                return EnumOrderSubmitStatus.InsertRejected;
            }
            if (str == EnumOrderSubmitStatus.InsertSubmitted.ToString())
            {
                return EnumOrderSubmitStatus.InsertSubmitted;
            }
            if (str == EnumOrderSubmitStatus.ModifyRejected.ToString())
            {
                return EnumOrderSubmitStatus.ModifyRejected;
            }
            if (str == EnumOrderSubmitStatus.ModifySubmitted.ToString())
            {
                return EnumOrderSubmitStatus.ModifySubmitted;
            }
            return EnumOrderSubmitStatus.Accepted;
        }

        /// <summary>
        /// Normal is also the fallback: "Normal", null and unknown text all return it.
        /// </summary>
        public static EnumOrderType ParseEnumOrderType(string str)
        {
            if (str == EnumOrderType.Combination.ToString())
            {
                return EnumOrderType.Combination;
            }
            if (str == EnumOrderType.ConditionalOrder.ToString())
            {
                return EnumOrderType.ConditionalOrder;
            }
            if (str == EnumOrderType.DeriveFromCombination.ToString())
            {
                return EnumOrderType.DeriveFromCombination;
            }
            if (str == EnumOrderType.DeriveFromQuote.ToString())
            {
                return EnumOrderType.DeriveFromQuote;
            }
            if (str == EnumOrderType.Swap.ToString())
            {
                return EnumOrderType.Swap;
            }
            return EnumOrderType.Normal;
        }

        /// <summary>
        /// The argument is ignored, and every call returns Immediately.
        /// </summary>
        public static EnumContingentCondition ParseContingentCondition(string str)
        {
            return EnumContingentCondition.Immediately;
        }
    }
}
