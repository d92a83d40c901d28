/*
 * Extends List<T> with end accessors: First and Last give default(T) on an empty list, and Ago
 * counts back from the end.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// 序列基类；Ago(n)从最后一个往前数，Ago(0)即Last
    /// </summary>
    [Serializable]
    public class AtsList<T> : List<T>
    {
        public AtsList()
        {
        }

        public AtsList(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// 第一个值，为空时返回默认值
        /// </summary>
        public T First
        {
            get { return Count > 0 ? this[0] : default(T); }
        }

        /// <summary>
        /// 最后一个值，为空时返回默认值；可改写最新的值
        /// </summary>
        public T Last
        {
            get { return Count > 0 ? this[Count - 1] : default(T); }
            // Unlike the getter, the setter has no empty check and throws on an empty list.
            set { this[Count - 1] = value; }
        }

        public T Ago(int n)
        {
            // For {1, 2, 3}, Ago(0) is 3 and Ago(2) is 1; an n below 0 or at least Count throws.
            return this[Count - 1 - n];
        }
    }
}
