/*
 * Brings the database schema up to date. It turns off the Entity Framework initializer,
 * initializes the context, then applies any pending Code First migrations. If migrating throws, it
 * runs UpgradeDatabase.RunUpgrade only when runUpgrade is true.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;

  namespace  Lanlefen.Util
{
    public static class MigrateAndSeedDbIfSchemaIsOutdated
    {
        public static void MigrateAndSeedDb(bool runUpgrade = false)
        {
            // With a null initializer, Initialize below neither creates nor changes the database,
            // so the schema changes come only from the migrator.
            Database.SetInitializer<DataContext>(null);
            using (var dbContext = new DataContext())
                dbContext.Database.Initialize(force: false);

            var dbMigrator = new DbMigrator(new Lanlefen.Migrations.Configuration());
            try
            {
                if (dbMigrator.GetPendingMigrations().Any())
                {
                    dbMigrator.Update();
                }
            }
            catch (System.Exception)
            {
                // When runUpgrade is false, the exception is dropped and the method returns
                // without further action.
                if (runUpgrade)
                    using (UpgradeDatabase moaghatChe = new UpgradeDatabase())
                    {
                        moaghatChe.RunUpgrade();
                    }
            }
        }
    }
}
