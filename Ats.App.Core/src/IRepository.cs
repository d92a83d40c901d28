/*
 * Generic data access for one entity class: lookup by predicate, listing all, and add, upsert,
 * update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Ats.App.Core
{
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Find takes a plain delegate, while FindFirst takes an expression tree.
        /// </summary>
        IEnumerable<T> Find(Func<T, bool> exp);
        T FindFirst(Expression<Func<T, bool>> predicate);
        IEnumerable<T> GetAll();
        void Add(T entity);
        void AddOrUpdate(T entity);
        void Update(T entity);
        void Delete(T entity);
    }
}
