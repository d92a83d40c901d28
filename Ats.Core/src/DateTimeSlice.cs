using System;

namespace Ats.Core
{
    /// <summary>
    /// 起止日期
    /// </summary>
    public class DateTimeSlice
    {
        private DateTime _begin;
        private DateTime _end;

        /// <summary>
        /// 开始日期
        /// </summary>
        /// <value>The start date.</value>
        public DateTime BeginTime
        {
            get { return _begin; }
            set { _begin = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndTime
        {
            get { return _end; }
            set { _end = value; }
        }

        /// <summary>
        /// 总的交易时长
        /// </summary>
        /// <value>The duration.</value>
        public TimeSpan Duration
        {
            // Negative when EndTime is earlier than BeginTime.
            get { return _end - _begin; }
        }
    }
}
