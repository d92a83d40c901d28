/*
 * One log entry made of a time, a type and a message. Year, Month and Day are read from LogTime,
 * and the entry also formats itself as a single display line.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// Ats日志
    /// </summary>
    public class AtsLog
    {
        public AtsLog() 
        { 
        }

        /// <summary>
        /// 日志时间
        /// </summary>
        public DateTime LogTime;
        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogContent = "";
        /// <summary>
        /// 日志类型
        /// </summary>
        public EnumLogType LogType;

        public int Year
        {
            get
            {
                return this.LogTime.Year;
            }
        }

        public int Month
        {
            get
            {
                return this.LogTime.Month;
            }
        }

        public int Day
        {
            get
            {
                return this.LogTime.Day;
            }
        }

        /// <summary>
        /// Concatenates the type name, the bracketed timestamp to the millisecond and the content
        /// with no spaces, giving TypeName[yyyy-MM-dd HH:mm:ss.fff]Message. An unassigned LogTime
        /// prints as year 0001.
        /// </summary>
        public string TimeLogContent 
        {
            get
            {
                string str = this.LogType.ToString();
                str = str+"[" + this.LogTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "]";
                str += this.LogContent;
                return str;
            }
        }

        public override string ToString()
        {
            return TimeLogContent;
        }
    }
}
