/*
 * An Entity Framework context that builds its model from every configuration class in its own
 * assembly and exposes generic add, delete, update, upsert and query operations through
 * IDataContext. The static constructor finds and creates the configurations once, and
 * OnModelCreating applies them when the model is first built. Writes only stage changes in the
 * change tracker until Commit saves them.
 */
using Ats.App.MagicAlpha;
using Ats.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

namespace Ats.App.Core
{
    public class AlphaContext : DbContext, IDataContext
    {
        static AlphaContext()
        {
            Configurations = new List<IEntityConfiguration>();

            // Every concrete class in this assembly that implements IEntityConfiguration is taken;
            // each needs a public parameterless constructor, or Activator.CreateInstance throws
            // and the type initializer fails.
            var entityConfigurationTypes = typeof(AlphaContext).Assembly.GetTypes()
                .Where(x => typeof(IEntityConfiguration).IsAssignableFrom(x) && x.IsClass && !x.IsAbstract);

            foreach (var configuration in entityConfigurationTypes.Select(type => (IEntityConfiguration)Activator.CreateInstance(type)))
            {
                Configurations.Add(configuration);
            }
        }

        public AlphaContext()
            : base("AlphaContext")
        {
            // With proxies off, loaded entities are plain instances of the entity classes, without
            // lazy loading.
            this.Configuration.ProxyCreationEnabled = false;
        }
        private static readonly IList<IEntityConfiguration> Configurations;

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            foreach (var configuration in Configurations)
                configuration.Configure(modelBuilder);
            base.OnModelCreating(modelBuilder);
        }

        #region IDataContext member

        public void Add<T>(T entity) where T : class
        {
            this.Set<T>().Add(entity);
        }

        public void Delete<T>(T entity) where T : class
        {
            this.Set<T>().Remove(entity);
        }

        public void AddOrUpdate<T>(T entity) where T : class
        {
            // Find is given the entity's key values; a stored row takes the entity's values, also
            // when it was loaded in this context, and an entity with no stored row is added.
            object[] keyValues = ((IObjectContextAdapter)this).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers
                .Select(key => typeof(T).GetProperty(key.Name).GetValue(entity)).ToArray();
            T result = this.Set<T>().Find(keyValues);
            if (result == null)
            {
                this.Set<T>().Add(entity);
            }
            else if (result != entity)
            {
                // This branch runs only when a different instance holds the key, and that tracked
                // instance is overwritten with entity's values; if Find returned entity itself,
                // nothing is done.
                this.Entry<T>(result).CurrentValues.SetValues(entity);
            }
        }
        public void Update<T>(T entity) where T : class
        {
            // Attaches entity if it is not tracked and marks every property modified, so the next
            // save writes all columns.
            this.Entry<T>(entity).State = EntityState.Modified;
        }
        public void Commit()
        {
            // HasChanges runs change detection first, so edits to tracked entities are seen; when
            // nothing is pending, SaveChanges is skipped.
            if (this.ChangeTracker.HasChanges())
            {
                this.SaveChanges();
            }
        }
        public IQueryable<T> Find<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            // The query is deferred and runs against the database only when enumerated.
            return this.Set<T>().Where(predicate);
        }
        public T FindFirst<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            return this.Set<T>().Where(predicate).FirstOrDefault();
        }
        public IQueryable<T> SelectAll<T>() where T : class
        {
            return this.Set<T>();
        }

        #endregion
    }
}
