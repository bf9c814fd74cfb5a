/*
 * Widens three Description columns to 1200 characters on upgrade and restores their earlier,
 * differing limits on rollback.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class footerDescription1200 : DbMigration
    {
        public override void Up()
        {
            // Text already stored stays as it is; only the allowed maximum grows.
            AlterColumn("dbo.CashBoxRecievePays", "Description", c => c.String(maxLength: 1200));
            AlterColumn("dbo.footers", "description", c => c.String(maxLength: 1200));
            AlterColumn("dbo.AccountTemps", "Description", c => c.String(maxLength: 1200));
        }
        
        public override void Down()
        {
            // Rollback restores 500 characters here but 800 for the other two columns.
            AlterColumn("dbo.AccountTemps", "Description", c => c.String(maxLength: 500));
            AlterColumn("dbo.footers", "description", c => c.String(maxLength: 800));
            AlterColumn("dbo.CashBoxRecievePays", "Description", c => c.String(maxLength: 800));
        }
    }
}
