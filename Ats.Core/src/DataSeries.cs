using System;

namespace Ats.Core
{
    /// <summary>
    /// 数值序列
    /// </summary>
    [Serializable]
    public class DataSeries : AtsList<double>, ISeries
    {
    }
}
