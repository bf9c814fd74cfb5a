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
            DropForeignKey("dbo.DataTags", "DataTagProvider_Id", "dbo.DataTagProviders");
            DropForeignKey("dbo.tblBaseValue", "Tag_Id", "dbo.DataTags");
            DropForeignKey("dbo.DataTags", "TagId", "dbo.DataTags");
            DropIndex("dbo.tblBaseValue", new[] { "Tag_Id" });
            DropIndex("dbo.DataTags", new[] { "TagId" });
            DropIndex("dbo.DataTags", new[] { "DataTagProvider_Id" });
            DropTable("dbo.tblBaseValue");
            DropTable("dbo.StConnections");
            DropTable("dbo.OpcConnections");
            DropTable("dbo.DataTagProviders");
            // DataTags is dropped after tblBaseValue, whose Tag_Id referenced it.
            DropTable("dbo.DataTags");
            DropTable("dbo.Connections");
        }
    }
}
