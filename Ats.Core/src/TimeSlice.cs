using System;

namespace Ats.Core
{
    /// <summary>
    /// 时间段
    /// </summary>
    public class TimeSlice
    {
        private TimeSpan _begin;
        private TimeSpan _end;

        /// <summary>
        /// 开始时间段
        /// </summary>
        /// <value>The start time for a period </value>
        public TimeSpan BeginTime
        {
            get { return _begin; }
            // Each setter recomputes _bnormal from the current pair. When both ends are set one
            // after the other, the flag is briefly based on a half-updated pair until the second
            // assignment.
            set { _begin = value;_bnormal = _begin < _end; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            get { return _end; }
            set { _end = value; _bnormal = _begin < _end; }
        }

        /// <summary>
        /// 时长
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                // TimeSpan subtraction can go negative for a window that crosses midnight. A
                // negative difference means the window wraps, so a full day is added.
                var r = _end - _begin;
                //设置时间段为 1:00-3:00 小时数为2
                //设置时间段为 22:00-3:00 小时数为5
                if (r < TimeSpan.Zero) r += new TimeSpan(24, 0, 0);         
                return r;
            }
        }

        /// <summary>
        /// 在TimeSlice构造函数指定的时间段内判断sp是否包含在此时间段内.
        /// 如:
        /// TimeSlice time=new TimeSlice(TimeSpan.Parse("9:30"),TimeSpan.Parse("15:00"));
        /// 则time.Contains(TimeSpan.Parse("9:31"))返回true;
        /// 如果sp在此时间段内则返回true，否则返回false
        /// </summary>
        /// <param name="sp">The sp.</param>
        /// <returns><c>true</c> if [contains] [the specified sp]; otherwise, <c>false</c>.</returns>
        public bool Contains(TimeSpan sp)
        {
            // A normal window is inclusive at both ends. A window with begin >= end is treated as
            // wrapping past midnight, so 22:00-3:00 contains 23:00 and 1:00 but not 12:00. With
            // begin equal to end, the || test makes every time match.
            return _bnormal ? (_begin <= sp && sp <= _end) : (_begin <= sp || sp <= _end);
        }

        /// <summary>
        /// 是否是正常小时
        /// </summary>
        public bool bNormal
        {
            get { return _bnormal; }
        }
        /// <summary>
        /// True by default, matching the parameterless constructor where both ends are zero.
        /// </summary>
        private bool _bnormal = true;

        /// <summary>
        /// 创建一个时间段
        /// </summary>
        public TimeSlice()
        { }

        /// <summary>
        /// 创建一个指定一个时间段
        /// </summary>
        /// <param name="tBegin">开始时间</param>
        /// <param name="tEnd">结束时间</param>
        public TimeSlice(TimeSpan tBegin, TimeSpan tEnd)
        {
            _begin = tBegin;
            _end = tEnd;
            // Computed once here because the constructor sets the fields directly and bypasses the
            // setters.
            _bnormal = _begin < _end;
        }

        /// <summary>
        /// 转化为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Uses TimeSpan's default format, for example "[09:30:00-15:00:00]".
            return "[" + BeginTime.ToString() + "-" + EndTime + "]";
        }
    }
}
