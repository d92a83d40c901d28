/*
 * Keeps ticks in an AtsList and adds lookup by time on top of it. Contains checks that a time
 * falls between the natural times of the first and last ticks. GetIndex uses Contains as a gate
 * before scanning neighbouring pairs for the nearest tick. The DateTime indexer and GetAgoIndex
 * turn that index into a tick or into a distance from the end. These lookups rely on the ticks
 * being in ascending time order.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// Tick列表
    /// </summary>
    [Serializable()]
    public class TickSeries : AtsList<Tick>
    {
        /// <summary>
        /// 创建一个Tick列表对象
        /// </summary>
        public TickSeries()
        { }

        /// <summary>
        /// 创建一个指定Tick列表对象
        /// </summary>
        /// <param name="tickSeries"></param>
        public TickSeries(TickSeries tickSeries)
            : base(tickSeries)
        { }

        /// <summary>
        /// 获取指定时间处的Tick数据
        /// </summary>
        /// <param name="dateTime">自然时间</param>
        /// <returns>tick数据</returns>
        public Tick this[DateTime dateTime]
        {
            get
            {
                var index = GetIndex(dateTime);
                // Returns null rather than throwing when no tick lies near the time.
                return (index > -1) ? this[index] : null;
            }
        }

        /// <summary>
        /// 判断指定的自然时间点是否包含在Tick列表内
        /// </summary>
        /// <param name="dateTime">自然时间</param>
        /// <returns>如果包含返回True 否则返回False.</returns>
        public bool Contains(DateTime dateTime)
        {
            return First != null && Last != null && dateTime >= First.DateTime && dateTime <= Last.DateTime;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>新的TickSeries对象</returns>
        public TickSeries Clone()
        {
            var tickSeries = new TickSeries();
            // Each tick is cloned, so the new series holds its own Tick objects, each with a
            // ten-level book.
            for (int i = 0; i < Count; i++) tickSeries.Add(this[i].Clone());
            return tickSeries;
        }

        /// <summary>
        /// 根据索引获取自然时间
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>自然时间</returns>
        public DateTime GetDateTime(int index)
        {
            // Out-of-range indexes are clamped: -3 reads the first tick, and Count + 5 reads the
            // last.
            var i = Math.Max(0, index);
            i = Math.Min(Count - 1, i);
            return this[i].DateTime;
        }

        /// <summary>
        /// 指定时刻t所在Tick数据条的索引
        /// t在2者中间返回最近的一个Tick ，如果不存在则返回-1
        /// </summary>
        /// <param name="t">指定时刻</param>
        /// <returns>索引.</returns>
        public int GetIndex(DateTime t)
        {
            if (Contains(t))
            {
                if (Count == 1)
                {
                    var ds = this[0].DateTime - t;
                    // With a single tick, only a time within 250 ms of it matches; otherwise the
                    // method falls through to -1.
                    if (Math.Abs(ds.TotalMilliseconds) < 250) return 0;
                }
                else if (Count >= 2)
                {
                    // Scans from the end backwards and stops at the first adjacent pair that
                    // brackets t, returning whichever of the two is closer; a tie goes to the
                    // later tick. Pairs containing a null tick are skipped. For example, with
                    // ticks at 09:30:00.000 and 09:30:00.500, t = 09:30:00.100 gives the earlier
                    // index and t = 09:30:00.250 the later one.
                    for (int i = Count - 1; i > 0; i--)
                    {
                        var tick = this[i];
                        var tickBefore = this[i - 1];
                        if (tick != null && tickBefore != null)
                        {
                            if (tickBefore.DateTime <= t && tick.DateTime >= t)
                            {
                                var ms1 = Math.Abs((t - tickBefore.DateTime).TotalMilliseconds);
                                var ms2 = Math.Abs((t - tick.DateTime).TotalMilliseconds);
                                if (ms2 <= ms1) return i;
                                return i - 1;
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 指定时刻所在Tick数据条距离最后一个数据的个数
        /// </summary>
        /// <param name="t">指定时刻</param>
        /// <returns>索引值.</returns>
        public int GetAgoIndex(DateTime t)
        {
            var i = GetIndex(t);
            // Gives the distance from the newest tick: with 10 ticks and a match at index 7 the
            // result is 2. -1 is passed through when there is no match.
            if (i > -1) return Count - 1 - i;
            return -1;
        }
    }
}
