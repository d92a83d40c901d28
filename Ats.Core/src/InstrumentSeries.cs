/*
 * Keeps instruments in insertion order in a list, with a dictionary mapping each instrument's ID
 * to its list position for lookup by ID. Add, Remove and Clear keep the two in step. A removal
 * shifts the later positions, so the whole dictionary is rebuilt after each one. Both indexers
 * return null rather than throwing for an unknown ID or an out-of-range position.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public class InstrumentSeries : IEnumerable<Instrument>
    { 
        public Instrument this[string id]
        {
            get 
            {
                if (_idx.ContainsKey(id))
                {
                    return this[_idx[id]] ;
                }
                return null; 
            }
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Contains(string InstrumentID)
        {
            return _idx != null && _idx.ContainsKey(InstrumentID);
        }
        
        private Dictionary<string, int> _idx = new Dictionary<string, int>();
        private List<Instrument> _instruments = new List<Instrument>();    

        public Instrument this[int idx] 
        {
            get 
            {
                if (idx < 0 || idx >= Count)
                {
                    return null;
                }
                return _instruments[idx];
            }
        }

        public int Count
        {
            get { return _instruments.Count; }
        }

        public Instrument First
        {
            get { return this[0]; }
        }

        /// <summary>
        /// On an empty series Count - 1 is -1, which the int indexer turns into null; First
        /// likewise gives null.
        /// </summary>
        public Instrument Last
        {
            get { return this[Count - 1]; }
        }

        /// <summary>
        /// A null instrument is ignored, and an instrument whose ID is already present is dropped,
        /// so the first one added stays.
        /// </summary>
        public void Add(Instrument InstrumentID)
        {
            if (InstrumentID != null)
            {
                if (_idx.ContainsKey(InstrumentID.ID))
                {
                    return;
                }
                _idx.Add(InstrumentID.ID, _instruments.Count);
                _instruments.Add(InstrumentID);
            }
        }

        /// <summary>
        /// 删除合约
        /// </summary>
        public void Remove(Instrument InstrumentID)
        {
            if (_idx.ContainsKey(InstrumentID.ID))
            {
                _instruments.RemoveAt(_idx[InstrumentID.ID]);
                _idx.Remove(InstrumentID.ID);
                // Later positions have shifted down. With A, B, C at 0, 1, 2, removing B leaves C
                // in list slot 1, and the rebuild maps C to 1 instead of the stale 2.
                RebuildIndex();
            }
        }

        public void Remove(string InstrumentID)
        {
            if (_idx.ContainsKey(InstrumentID))
            {
                _instruments.RemoveAt(_idx[InstrumentID]);
                _idx.Remove(InstrumentID);
                RebuildIndex();
            }
        }

        private void RebuildIndex()
        {
            _idx.Clear();
            for (int i = 0; i < _instruments.Count; i++)
            {
                _idx[_instruments[i].ID] = i;
            }
        }

        public void Clear()
        {
            _idx.Clear();
            _instruments.Clear();
        }

        public IEnumerator<Instrument> GetEnumerator()
        {
            return _instruments.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _instruments.GetEnumerator();
        }
    }
}
