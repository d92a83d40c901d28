/*
 * Builds a new list of nine exchanges on every call, each with an identifier, a display name and
 * one open and one close time on today's local date. Nothing is cached, so a caller that changes
 * the returned objects affects only its own list.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public class ExchangeHelper
    {
        /// <summary>
        /// 获取本地预存的交易所
        /// </summary>
        /// <returns></returns>
        public static List<Exchange> GetAllExchanges()
        {
            // Year, month and day come from the local clock when the method runs, so the times
            // belong to the day of the call and go stale in a list kept past midnight.
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            int day = DateTime.Now.Day;
            List<Exchange> lst = new List<Exchange>();
            Exchange ex1 = new Exchange { ExchangeID = "SH", ExchangeName = "上海证券交易所", OpenTime = new DateTime(year, month, day, 9, 30, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            // The CFFEX window, 9:15 to 15:15, is shifted a quarter hour from the 9:30 to 15:00 of
            // SH and SZ; each exchange gets a single window, so midday breaks and evening sessions
            // are not represented.
            Exchange ex6 = new Exchange { ExchangeID = "CFFEX", ExchangeName = "中国金融交易所", OpenTime = new DateTime(year, month, day, 9, 15, 00), CloseTime = new DateTime(year, month, day, 15, 15, 00) };
            Exchange ex2 = new Exchange { ExchangeID = "SHFE", ExchangeName = "上海期货交易所", OpenTime = new DateTime(year, month, day, 9, 00, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            Exchange ex7 = new Exchange { ExchangeID = "INE", ExchangeName = "能源所", OpenTime = new DateTime(year, month, day, 9, 00, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            Exchange ex3 = new Exchange { ExchangeID = "DCE", ExchangeName = "大连商品交易所", OpenTime = new DateTime(year, month, day, 9, 00, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            Exchange ex4 = new Exchange { ExchangeID = "CZCE", ExchangeName = "郑州商品交易所", OpenTime = new DateTime(year, month, day, 9, 00, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            Exchange ex5 = new Exchange { ExchangeID = "SZ", ExchangeName = "深圳证券交易所", OpenTime = new DateTime(year, month, day, 9, 30, 00), CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            // Insertion order, not the variable numbers, fixes list positions: SH, SZ, CFFEX,
            // SHFE, DCE, CZCE, INE, then SGX and SGE.
            lst.Add(ex1);
            lst.Add(ex5);
            lst.Add(ex6);
            lst.Add(ex2);
            lst.Add(ex3);
            lst.Add(ex4);
            lst.Add(ex7);
            //InnerCode 场外交易
            Exchange ex8 = new Exchange { ExchangeID = "SGX", ExchangeName = "新加坡交易所", OpenTime = new DateTime(year, month, day, 9, 00, 00), 
                CloseTime = new DateTime(year, month, day, 16, 00, 00) };
            // SGX is the only entry closing at 16:00.
            lst.Add(ex8);
            //InnerCode 黄金交易所
            Exchange ex9 = new Exchange { ExchangeID = "SGE", ExchangeName = "上海黄金交易所", OpenTime = new DateTime(year, month, day, 9, 00, 00),
                CloseTime = new DateTime(year, month, day, 15, 00, 00) };
            lst.Add(ex9);
            return lst;
        }
    }
}
