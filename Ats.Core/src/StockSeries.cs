/*
 * Stores Stock objects, unique by ID, in two collections. A dictionary gives lookup by code, and a
 * list gives positional access and enumeration in insertion order. Add, Remove and Clear update
 * both together. The indexers and First/Last return null instead of throwing when nothing is
 * there.
 */
using System.Collections;
using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// 股票序列
    /// </summary>
    public class StockSeries : IEnumerable<Stock>
    {
        #region Field
        ///用于品种ID的索引
        private Dictionary<string, Stock> _idx = new Dictionary<string, Stock>();
        ///用于简体的遍历
        private List<Stock> _stocks = new List<Stock>();

        #endregion

        #region Property

        #region this 索引器
        /// <summary>
        /// This 索引器
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Stock this[string id]
        {
            get
            {
                Stock nf = null;
                // A missing code leaves nf null and returns null; a null code makes the dictionary
                // throw ArgumentNullException.
                _idx.TryGetValue(id, out nf);
                return nf;
            }
        }
        public Stock this[int idx]
        {
            get
            {
                // Indexes outside 0..Count-1 return null, so First and Last are null on an empty
                // series.
                if (idx < 0 || idx >= Count) return null;

                return _stocks[idx];
            }
        }
        #endregion
        /// <summary>
        /// 序列的个数
        /// </summary>
        public int Count { get { return _stocks.Count; } }
        /// <summary>
        /// 获得序列中第一个元素
        /// </summary>
        public Stock First { get { return this[0]; } }
        /// <summary>
        /// 获得序列中最后一个元素
        /// </summary>
        public Stock Last { get { return this[Count - 1]; } }
        #endregion

        #region Public Method
        /// <summary>
        /// 使用Code判断是否在序列里
        /// </summary>
        /// <param name="StockCode"></param>
        /// <returns></returns>
        public bool Contains(string StockCode)
        {
            return _idx.ContainsKey(StockCode);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="stock"></param>
        public void Add(Stock stock)
        {
            if (stock == null)
                return;

            // A duplicate ID is silently ignored, and the stock added first is kept.
            if (_idx.ContainsKey(stock.ID))
                return;

            _idx.Add(stock.ID, stock);
            _stocks.Add(stock);

        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="stock"></param>
        public void Remove(Stock stock)
        {
            if (stock == null)
                return;

            // Delegates to removal by ID, so the entry stored under the argument's ID is removed
            // even if it is another Stock object.
            Remove(stock.ID);
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="stockId"></param>
        public void Remove(string stockId)
        {
            Stock nf = null;
            // An unknown code does nothing. Otherwise the stored instance is removed from the
            // list, then its key from the dictionary.
            if (_idx.TryGetValue(stockId, out nf))
            {
                _stocks.Remove(nf);
                _idx.Remove(stockId);
            }
        }
        /// <summary>
        /// 清空序列
        /// </summary>
        public void Clear()
        {
            _idx.Clear();
            _stocks.Clear();
        }

        #region Imp IEnumerable<IStock>,IEnumerable
        /// <summary>
        /// 遍历
        /// </summary>
        /// <returns></returns>
        public IEnumerator<Stock> GetEnumerator() { return (IEnumerator<Stock>)_stocks.GetEnumerator(); }
        /// <summary>
        /// Enumeration runs over the list, hence in insertion order.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return (IEnumerator)_stocks.GetEnumerator(); }

        #endregion
        #endregion

    }
}
