/*
 * Gives strategies a base class whose Print wraps the message in an Info AtsLog stamped with the
 * current time and writes its TimeLogContent to the console; overriding Print replaces that.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 策略基类，具体策略派生自它并实现IStrategy
    /// </summary>
    public class Strategy
    {
        /// <summary>
        /// 以Info日志行输出到控制台
        /// </summary>
        public virtual void Print(string msg)
        {
            AtsLog log = new AtsLog
            {
                LogTime = DateTime.Now,
                LogType = EnumLogType.Info,
                LogContent = msg
            };
            Console.WriteLine(log.TimeLogContent);
        }
    }
}
