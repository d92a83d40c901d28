/*
 * Keeps one shared set of public, mutable scalars, lists and string-keyed dictionaries, reached
 * only through Instance, so a value written by one caller is visible to every later reader.
 */
using System.Collections.Generic;

namespace Ats.Core
{
    public sealed class MQGlobal
    {
        public string MyString = "";
        public int MyInt = 0;
        public double MyDouble = 0;
        /// <summary>
        /// MyBool starts true; the other scalars start empty, zero or null.
        /// </summary>
        public bool MyBool = true;
        public object MyObject = null;

        public List<int> IntData = new List<int>();
        public List<double> DoubleData = new List<double>();
        public List<string> StringData = new List<string>();
        public List<bool> BoolData = new List<bool>();
        public List<object> ObjectData = new List<object>();

        public Dictionary<string, int> IntDict = new Dictionary<string, int>();
        public Dictionary<string, double> DoubleDict = new Dictionary<string, double>();
        public Dictionary<string, string> StringDict = new Dictionary<string, string>();
        public Dictionary<string, bool> BoolDict = new Dictionary<string, bool>();
        public Dictionary<string, object> ObjectDict = new Dictionary<string, object>();

        private static MQGlobal _instance = null;
        /// <summary>
        /// Private, so Instance is the only way to get an object.
        /// </summary>
        private MQGlobal() { }

        public static MQGlobal Instance
        {
            get
            {
                // Built on first read; later reads return the same object.
                if (_instance == null)
                    _instance = new MQGlobal();
                return _instance;
            }
        }
    }
}
