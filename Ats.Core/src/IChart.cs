/*
 * Contract for a chart. SetupChart gives it a mode and a trading day, and the Init methods load
 * bar or tick history. OnTick and OnBar then feed it updates, and PlotSignal marks an order signal
 * at a price and time.
 */
using System;

namespace Ats.Core
{
    public interface IChart
    {
        void SetupChart(int Mode, DateTime TrdDay);
        void InitBarSeries(BarSeries bars);
        void InitTickSeries(TickSeries bars);
        void OnTick(Tick tick);
        void OnBar(Bar bar);
        void PlotSignal(string InsID, double price, DateTime t, EnumBuySell direction, EnumOpenClose oc, EnumMarket market);
    }
}
