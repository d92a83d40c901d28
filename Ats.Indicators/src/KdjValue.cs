/*
 * Holds one bar's time, raw stochastic value, and K, D and J values.
 */
using System;

namespace Ats.Indicators
{
    public class KdjValue
    {
        public DateTime Date { get; set; }//现在的BarDataTime          
        public double RsvValue { get; set; }//未成熟随机值         
        public double KValue { get; set; }
        public double DValue { get; set; }
        public double JValue { get; set; }
    }
}
