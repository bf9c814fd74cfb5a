using System.Data.Entity.Migrations;

namespace Lanlefen.Migrations
{
    public partial class Initial : DbMigration
    {
        /// <summary>
        /// Reverses this first schema version by removing every table it created; only Down is
        /// shown, and the migration's Id and stored model snapshot come from the generated partial.
        /// </summary>
        public override void Down()
        {
            // Foreign keys and their indexes go first, so the tables they reference can then be
            // dropped without constraint errors.
            DropForeignKey(Bootstrap.ResourceStrings.Get(54296), "StuffId", Bootstrap.ResourceStrings.Get(54135));
            DropForeignKey(Bootstrap.ResourceStrings.Get(54296), "SaleId", Bootstrap.ResourceStrings.Get(53933));
            DropForeignKey(Bootstrap.ResourceStrings.Get(53933), "ConfigId", Bootstrap.ResourceStrings.Get(53463));
            DropIndex(Bootstrap.ResourceStrings.Get(53933), new[] { "ConfigId" });
            DropIndex(Bootstrap.ResourceStrings.Get(54296), new[] { "SaleId" });
            DropIndex(Bootstrap.ResourceStrings.Get(54296), new[] { "StuffId" });
            DropTable(Bootstrap.ResourceStrings.Get(54324));
            DropTable(Bootstrap.ResourceStrings.Get(54135));
            // The sales table is dropped after its lines, and the settings table after the sales,
            // since each was referenced by the one before it.
            DropTable(Bootstrap.ResourceStrings.Get(54296));
            DropTable(Bootstrap.ResourceStrings.Get(53933));
            DropTable(Bootstrap.ResourceStrings.Get(53463));
        }
    }
}
