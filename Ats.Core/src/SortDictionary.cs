/*
 * Keeps string codes ordered by a numeric value. Each value is scaled by Precision into an integer
 * key, GridList holds the keys sorted by MyConpare, and codeDict maps each key back to its code.
 * Add, Remove, Conatains and the price indexer all go through GetPriceKey, so a lookup only finds
 * an entry stored under exactly that key. The positional members (index indexer, First, Last,
 * RemoveAt, ToStringList, GetSortedCode) read GridList order, so they follow Ascending. Add,
 * RemoveAt, Remove and Clear each update both collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ats.Core
{
    /// <summary>
    /// 排序字典
    /// </summary>
    public class SortDictionary
    {
        /// <summary>
        /// 是否升序
        /// </summary>
        public bool Ascending;
        public int Count { get { return GridList.Count; } }
        /// <summary>
        /// 精度
        /// </summary>
        public double Precision = 0.0001;
        /// <summary>
        /// Precision is the value step that maps to one key: with 0.0001, values 0.0001 apart get
        /// keys one apart. Stored keys are not recomputed if Precision changes later, and GridList
        /// is only re-sorted inside Add.
        /// </summary>
        public SortDictionary(double _precision, bool _Ascending)
        {
            Precision = _precision;
            Ascending = _Ascending;
            GridList = new IntSeries();
            codeDict = new Dictionary<int, string>();
            Compare = new Comparison<int>(MyConpare);
        }
        /// <summary>
        /// Returns the code at sorted position index, or null when the index is out of range or the
        /// key has no code.
        /// </summary>
        public string this[int index]
        {
            get
            {
                if (index >= 0 && GridList.Count > 0 && GridList.Count > index)
                {
                    int key = GridList[index];
                    if (codeDict.ContainsKey(key))
                        return codeDict[key];
                }
                return null;
            }
        }
        public string this[double Price]
        {
            get
            {
                // Same key as Add stores, through GetPriceKey.
                int Pkey = GetPriceKey(Price);
                if (codeDict.ContainsKey(Pkey))
                    return codeDict[Pkey];
                return null;
            }
        }
        public string First
        {
            get
            {
                if (GridList.Count > 0)
                {
                    int key = GridList.First;
                    if (codeDict.ContainsKey(key))
                        return codeDict[key];
                }
                return null;
            }
        }
        public string Last
        {
            get
            {
                if (GridList.Count > 0)
                {
                    int key = GridList.Last;
                    if (codeDict.ContainsKey(key))
                        return codeDict[key];
                }
                return null;
            }
        }
        /// <summary>
        /// Stores code under the key of value. If that key is taken, it probes key+1, key+2 and so
        /// on, and uses the first free one, so codes with equal values both stay at adjacent
        /// positions. Example: with Precision 0.0001, adding A at 1.5 and then B at 1.5 gives keys
        /// 15000 and 15001. this[1.5] still returns A, and neither this[1.5] nor Remove(1.5)
        /// reaches B, because both look up 15000 only.
        /// </summary>
        public void Add(string code, double value)
        {
            int key = GetPriceKey(value);
            if (!GridList.Contains(key))
            {
                GridList.Add(key);
                // Re-sorting after each insert keeps GridList in MyConpare order, which the
                // positional members rely on.
                GridList.Sort(new Comparison<int>(MyConpare));
            }
            else
            {
                for (int i = 1; i < 10000000; i++)
                {
                    key = key + 1;
                    if (!GridList.Contains(key))
                    {
                        GridList.Add(key);
                        GridList.Sort(new Comparison<int>(MyConpare));
                        break;
                    }
                }
            }
            // Overwriting instead of calling Dictionary.Add avoids the exception Add throws on a
            // key that is already present.
            if (codeDict.ContainsKey(key))
            {
                codeDict[key] = code;
            }
            else
            {
                codeDict.Add(key, code);
            }
        }
        /// <summary>
        /// Divides by Precision, adds MinDouble (1E-09) and truncates toward zero. Example: 1.5
        /// with Precision 0.0001 gives 15000.
        /// </summary>
        public int GetPriceKey(double value)
        {
            int key = (int)(value / Precision + MinDouble);
            return key;
        }


        /// <summary>
        /// Removes by sorted position, so the same index can mean different entries in ascending
        /// and descending order.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index >= 0 && GridList.Count > index)
            {
                int key = GridList[index];
                if (codeDict.ContainsKey(key))
                {
                    codeDict.Remove(key);
                }
                GridList.RemoveAt(index);
            }
        }
        /// <summary>
        /// Removes only the entry at exactly the key of Price. A code that Add moved to a higher
        /// key after a collision stays.
        /// </summary>
        public void Remove(double Price)
        {
            int Pkey = GetPriceKey(Price);
            if (codeDict.ContainsKey(Pkey))
            {
                codeDict.Remove(Pkey);
                GridList.Remove(Pkey);
            }
        }
        public void Clear()
        {
            GridList.Clear();
            this.codeDict.Clear();
        }
        /// <summary>
        /// True only when the key of OrdPrice is in GridList and maps to a non-null code.
        /// </summary>
        public bool Conatains(double OrdPrice)
        {
            int key = GetPriceKey(OrdPrice);
            if (GridList.Contains(key) && this.codeDict.ContainsKey(key) && this.codeDict[key] != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds lines of the form [position]key-code in sorted order.
        /// </summary>
        public List<string> ToStringList()
        {
            List<string> strlist = new List<string>();
            for (int i = 0; i < GridList.Count; i++)
            {
                int key = GridList[i];
                if (codeDict.ContainsKey(key))
                    strlist.Add("[" + i + "]" + key + "-" + (codeDict[key]));
            }
            return strlist;
        }
        public List<string> GetSortedCode()
        {
            List<string> strlist = new List<string>();
            for (int i = 0; i < GridList.Count; i++)
            {
                int key = GridList[i];
                if (codeDict.ContainsKey(key))
                    strlist.Add(codeDict[key]);
            }
            return strlist;
        }
        /// <summary>
        /// Returns the integer key, not the original value: a code added at 1.5 with Precision
        /// 0.0001 gives 15000. If several keys hold the code, the first in dictionary enumeration
        /// wins. -1 means no match.
        /// </summary>
        public double GetValueByCode(string stockCode)
        {
            foreach (int key in codeDict.Keys)
            {
                string code = (codeDict[key]);
                if (code == stockCode)
                    return key;
            }
            return -1;
        }



        private double MinDouble = 1E-09;

        IntSeries GridList = new IntSeries();

        Dictionary<int, string> codeDict = new Dictionary<int, string>();

        Comparison<int> Compare;

        /// <summary>
        /// With Ascending set, smaller keys sort first; otherwise the signs are flipped so larger
        /// keys come first.
        /// </summary>
        private int MyConpare(int a, int b)
        {
            if (Ascending)
            {
                if (b > a)
                    return -1;
                else if (b < a)
                    return 1;
                else
                    return 0;
            }
            else
            {
                if (b > a)
                    return 1;
                else if (b < a)
                    return -1;
                else
                    return 0;
            }
        }
    }
}
