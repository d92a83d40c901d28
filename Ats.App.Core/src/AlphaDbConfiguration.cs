/*
 * Configures Entity Framework 6 to run on SQLite. It registers the ADO.NET and EF6 provider
 * factories under their invariant names and takes the provider services from the EF6 factory. It
 * maps SQLite connections back to their factory and turns off database initialization for
 * AlphaContext, so the schema has to exist before a context is used.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Ats.App.Core
{
    /// <summary>
    /// Entity Framework settings for AlphaContext on SQLite: registers the provider, resolves an
    /// SQLiteConnection to its factory, and leaves database creation to Schema/AlphaContext.sql.
    /// </summary>
    public class AlphaDbConfiguration : DbConfiguration
    {
        public AlphaDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new SQLiteFactoryResolver());
            // With a null initializer EF never creates or checks the database, which is why the
            // example's NewDatabase runs the schema script first.
            SetDatabaseInitializer<AlphaContext>(null);
        }

        private class SQLiteFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection)
                    return SQLiteFactory.Instance;
                return DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
