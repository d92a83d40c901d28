/*
 * Registers the seven strategy entity types with the model builder; AlphaContext finds this class
 * through its IEntityConfiguration interface and calls Configure when building the model.
 */
using Ats.App.MagicAlpha;
using System.Data.Entity;

namespace Ats.App.Core
{
    public class MagicAlphaConfigurations : IEntityConfiguration
    {
        public void Configure(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AlphaAccount>();
            modelBuilder.Entity<AlphaOrder>();
            modelBuilder.Entity<AlphaPosition>();
            modelBuilder.Entity<AlphaTask>();
            modelBuilder.Entity<AlphaTrade>();
            modelBuilder.Entity<AlphaStateMachine>();
            modelBuilder.Entity<UpLimitPosEntity>();
        }
    }
}
