/*
 * Declares the generic data operations, for any reference-type entity, that the repositories work
 * through: four write methods, Commit, and three predicate or full-set reads.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Ats.App.Core
{
    /// <summary>
    /// 仓储所用的数据上下文
    /// </summary>
    public interface IDataContext
    {
        void Add<T>(T entity) where T : class;
        void Delete<T>(T entity) where T : class;
        void AddOrUpdate<T>(T entity) where T : class;
        void Update<T>(T entity) where T : class;
        void Commit();
        IQueryable<T> Find<T>(Expression<Func<T, bool>> predicate) where T : class;
        T FindFirst<T>(Expression<Func<T, bool>> predicate) where T : class;
        IQueryable<T> SelectAll<T>() where T : class;
    }
}
