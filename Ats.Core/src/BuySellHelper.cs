/*
 * Maps side text to EnumBuySell: buy in any case, 多头, 买入, or anything containing 买 means buy;
 * everything else, empty text included, means sell.
 */
using System;

namespace Ats.Core
{
    public class BuySellHelper
    {
        public static EnumBuySell ConvertEnumBuySell(string str)
        {
            str = str.ToLower();
            if (str == "buy" || str =="多头" || str =="买入" || str.IndexOf("买")>-1)
                return EnumBuySell.买入;
            return EnumBuySell.卖出;
        }
    }
}
