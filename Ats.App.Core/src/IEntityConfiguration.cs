/*
 * Lets an entity type add its own mappings to the model builder.
 */
using System.Data.Entity;

namespace Ats.App.Core
{
    internal interface IEntityConfiguration
    {
        void Configure(DbModelBuilder modelBuilder);
    }
}
