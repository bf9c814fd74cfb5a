/*
 * Migration history context for MySQL that keeps Entity Framework's defaults but shortens two
 * history-table columns, applied after the base model setup.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Migrations.History;

namespace Quaberen
{
    public class MySqlHistoryContext : HistoryContext
    {
        public MySqlHistoryContext(DbConnection existingConnection, string defaultSchema) : base(existingConnection, defaultSchema)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // MigrationId and ContextKey together form the history table's key, so their lengths
            // set that key's size.
            modelBuilder.Entity<HistoryRow>().Property(h => h.MigrationId).HasMaxLength(100).IsRequired();
            modelBuilder.Entity<HistoryRow>().Property(h => h.ContextKey).HasMaxLength(200).IsRequired();
        }
    }
}
