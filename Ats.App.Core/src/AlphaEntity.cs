/*
 * Base class that gives each strategy-state entity an account id and a trading day.
 */
using System;

namespace Ats.App.Core
{
    // 策略自己状态机里的Entity基类
    public class AlphaEntity
    {
        public string AlphaAccountId { get; set; }

        public DateTime TradingDay { get; set; }

        public AlphaEntity()
        {

        }
    }
}
