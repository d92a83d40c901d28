/*
 * Tracks one stock position of an account: a base price, a volume, a build date, a Life count of
 * days held, and state and marker values. CloneNextDay carries the position to the next day and
 * adds one to Life, while GetLifeDays recomputes Life from a list of trading days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class UpLimitPosEntity : AlphaEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UpLimitPosEntity()
        {
            this.Id = Guid.NewGuid();
            this.State = 0;
        }

        [System.ComponentModel.DataAnnotations.Key]
        [Required]
        public Guid Id { get; set; }

        public String StockCode { get; set; }

        public double BasePrice { get; set; }

        public int Volume { get; set; }

        public int Life { get; set; }

        public DateTime BuildDate { get; set; }

        public int State { get; set; }

        /// <summary>
        /// 标记第一次涨跌幅小于10%
        /// </summary>
        public int GetWave1 { get; set; }
        /// <summary>
        /// 标记第二次涨跌幅小于4%
        /// </summary>
        public int GetWave2 { get; set; }

        /// <summary>
        /// 天数递增
        /// </summary>
        /// <param name="nextDay"></param>
        /// <returns></returns>
        public UpLimitPosEntity CloneNextDay(DateTime nextDay)
        {
            UpLimitPosEntity posNext = new UpLimitPosEntity
            {
                Id = Guid.NewGuid(),
                AlphaAccountId = this.AlphaAccountId,
                TradingDay = nextDay.Date,
                StockCode = this.StockCode,
                BasePrice = this.BasePrice,
                Volume = this.Volume,
                Life = this.Life + 1,
                BuildDate = this.BuildDate,
                State = this.State,
                GetWave1 = this.GetWave1,
                GetWave2 = this.GetWave2
            };
            return posNext;
        }

        /// <summary>
        /// Life becomes the distance in list positions between BuildDate and today. Dates match on
        /// year, month and day only, ignoring the time of day, and the first match is used.
        /// </summary>
        public void GetLifeDays(List<DateTime> alldays, DateTime today)
        {
            int daystart = 0;
            int dayend = 0;
            for (int i = 0; i < alldays.Count; i++)
            {
                DateTime day = alldays[i];
                if (day.Year == BuildDate.Year)
                {
                    if (day.Month == BuildDate.Month)
                    {
                        if (day.Day == BuildDate.Day)
                        {
                            daystart = i;
                            break;
                        }
                    }
                }
            }
            for (int i = 0; i < alldays.Count; i++)
            {
                DateTime day = alldays[i];
                if (day.Year == today.Year)
                {
                    if (day.Month == today.Month)
                    {
                        if (day.Day == today.Day)
                        {
                            dayend = i;
                            break;
                        }
                    }
                }
            }
            // Example: alldays Jan 2, Jan 3, Jan 4, Jan 5 with BuildDate Jan 3 and today Jan 5
            // gives 3 - 1 = 2. A date that is not found leaves its index at 0, so a missing today
            // gives -1 here.
            Life = dayend - daystart;
        }
    }
}
