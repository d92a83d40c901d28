/*
 * Marks a method as a scheduled task and stores its time as text, plus a display name and a
 * description. Time is the first argument of every constructor that takes arguments. Anything not
 * given keeps its default: "00:00" for Time and empty strings for the others.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 定时任务的属性信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public sealed class TaskAttribute : Attribute
    {
        #region 构造

        public TaskAttribute()
        { }

        public TaskAttribute(string time)
        {
            this.Time = time;
        }

        public TaskAttribute(string time, string display)
        {
            this.Display = display;
            this.Time = time;
        }

        public TaskAttribute(string time, string display, string desc)
        {
            this.Display = display;
            this.Description = desc;
            this.Time = time;
        }
        #endregion

        #region Fields
        /// <summary>
        /// 交易所的时间
        /// </summary>
        public string Time = "00:00";
        /// <summary>
        /// 任务名称
        /// </summary>
        public string Display = "";
        /// <summary>
        /// 任务描述
        /// </summary>
        public string Description = "";
        #endregion

    }
}
