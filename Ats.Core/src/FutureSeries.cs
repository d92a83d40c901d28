/*
 * Keeps a set of Future objects that is unique by ID. A dictionary gives fast lookup by ID, and a
 * list records insertion order for positional access. Add, Remove and Clear always change both
 * collections together, so the two stay in step. The indexers and First/Last return null instead
 * of throwing when nothing matches.
 */
using System.Collections;
using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// Future 品种序列
    /// </summary>
    public class FutureSeries : IEnumerable<Future>
    {
        #region Field
        ///用于品种ID的索引
        private Dictionary<string, Future> _lstIdx = new Dictionary<string, Future>();
        ///用于简体的遍历
        private List<Future> _futures = new List<Future>();

        #endregion

        #region Property

        #region this 索引器
        /// <summary>
        /// This 索引器
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Future this[string id]
        {
            get
            {
                Future nf = null;
                // TryGetValue leaves nf null when the ID is absent, so an unknown ID returns null;
                // a null id makes the dictionary throw ArgumentNullException.
                _lstIdx.TryGetValue(id, out nf);
                return nf;
            }
        }
        public Future this[int idx]
        {
            get
            {
                // Positions outside 0..Count-1 return null, which is also how First and Last
                // report an empty series.
                if (idx < 0 || idx >= Count) return null;

                return _futures[idx];
            }
        }
        #endregion
        /// <summary>
        /// 序列的个数
        /// </summary>
        public int Count { get { return _futures.Count; } }
        /// <summary>
        /// 获得序列中第一个元素
        /// </summary>
        public Future First { get { return this[0]; } }
        /// <summary>
        /// 获得序列中最后一个元素
        /// </summary>
        public Future Last { get { return this[Count - 1]; } }
        #endregion

        #region Public Method
        /// <summary>
        /// 使用ID判断是否在序列里
        /// </summary>
        /// <param name="FutureID"></param>
        /// <returns></returns>
        public bool Contains(string FutureID)
        {
            return _lstIdx.ContainsKey(FutureID);
        }
        /// <summary>
        /// 添加品种
        /// </summary>
        /// <param name="future"></param>
        public void Add(Future future)
        {
            if (future == null) return;

            // A second Future whose ID is already present is ignored, so the first one added keeps
            // its slot and is never replaced.
            if (!_lstIdx.ContainsKey(future.ID))
            {
                _lstIdx.Add(future.ID, future);
                _futures.Add(future);
            }
        }
        /// <summary>
        /// 移除品种
        /// </summary>
        /// <param name="future"></param>
        public void Remove(Future future)
        {
            if (future == null)
                return;

            // Removal goes by ID, so it removes whichever Future is stored under that ID, even if
            // that is a different object from the argument.
            Remove(future.ID);
        }
        /// <summary>
        /// 移除品种
        /// </summary>
        /// <param name="futureid"></param>
        public void Remove(string futureid)
        {
            Future nf = null;
            if (_lstIdx.TryGetValue(futureid, out nf))
            {

                // The stored instance is fetched from the dictionary first so that the list
                // removal targets that exact object; an unknown ID does nothing.
                _futures.Remove(nf);
                _lstIdx.Remove(futureid);
            }
        }
        /// <summary>
        /// 清空序列
        /// </summary>
        public void Clear()
        {
            _lstIdx.Clear();
            _futures.Clear();
        }
        #region Imp IEnumerable<Future>,IEnumerable
        /// <summary>
        /// 遍历
        /// </summary>
        /// <returns></returns>
        public IEnumerator<Future> GetEnumerator() { return (IEnumerator<Future>)_futures.GetEnumerator(); }
        /// <summary>
        /// Both enumerators walk the list, so iteration follows insertion order.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return (IEnumerator)_futures.GetEnumerator(); }
        #endregion
        #endregion

    }
}
