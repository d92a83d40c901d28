/*
 * A generic repository forwards each operation to an IDataContext, and account and order
 * repositories add date and id lookups on top of it. Writes only stage changes in the context, and
 * nothing here saves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Ats.App.Core
{
    public class Repository<T> : IRepository<T> where T : class
    {
        protected IDataContext context;
        public Repository(IDataContext context)
        {
            this.context = context;
        }
        public IEnumerable<T> Find(Func<T, bool> exp)
        {
            // exp is a delegate, not an expression, so the filter runs in memory after every row
            // of T has been read from the store.
            return context.SelectAll<T>().Where(exp);
        }
        public IEnumerable<T> GetAll()
        {
            return context.SelectAll<T>();
        }
        public void Add(T entity)
        {
            context.Add<T>(entity);
        }
        public void Delete(T entity)
        {
            context.Delete<T>(entity);
        }
        public void Update(T entity)
        {
            context.Update<T>(entity);
        }
        public void AddOrUpdate(T entity)
        {
            context.AddOrUpdate<T>(entity);
        }

        public T FindFirst(Expression<Func<T, bool>> predicate)
        {
            return context.FindFirst<T>(predicate);
        }
    }

    // 自定义仓储类
    public class AlphaAccountRepository : Repository<AlphaAccount>
    {
        public AlphaAccountRepository(IDataContext context)
            : base(context)
        {
        }

        public AlphaAccount GetAccountByDay(string accountid, DateTime day)
        {
            IQueryable<AlphaAccount> _query = this.context.SelectAll<AlphaAccount>().Where(
                b => b.AlphaAccountId == accountid && b.TradingDay == day.Date
                );
            // Any and First each query the store. Null is returned when no row has that account
            // and date, and the time part of day is ignored.
            if (_query.Any() == false)
                return null;
            return _query.First();
        }

        /// <summary>
        /// 获取账户
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public AlphaAccount GetAccountByID(Guid ID)
        {
            IQueryable<AlphaAccount> _query = this.context.SelectAll<AlphaAccount>().Where(
                b => b.Id == ID
                );
            // A missing id yields a fresh unsaved AlphaAccount with a new Guid and TradingDay
            // 1990-01-01, not null as in GetAccountByDay.
            if (_query.Any() == false)
                return new AlphaAccount();
            return _query.First();
        }

    }

    public class AlphaOrderRepository : Repository<AlphaOrder>
    {
        public AlphaOrderRepository(IDataContext context)
            : base(context)
        {
        }

        public List<AlphaOrder> GetOrderByDay(string accountid, DateTime day)
        {
            IQueryable<AlphaOrder> _query = this.context.SelectAll<AlphaOrder>().Where(
                b => b.AlphaAccountId == accountid && b.TradingDay == day.Date
                );
            // An empty list, not null, is returned when the day has no orders.
            if (_query.Any() == false)
                return new List<AlphaOrder>();
            return _query.ToList();
        }
    }
}
