/*
 * A list of strings whose Clone returns a new StringSeries holding the same string references in
 * the same order.
 */
using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// 字符串序列
    /// </summary>
    public class StringSeries : List<string>
    {
        public StringSeries Clone()
        {
            StringSeries c = new StringSeries();
            foreach (string s in this)
            {
                c.Add(s);
            }
            return c;
        }
    }
}
