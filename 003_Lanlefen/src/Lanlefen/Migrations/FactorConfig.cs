/*
 * Entity Framework migration that adds three boolean settings to dbo.Programs in Up and removes
 * them in Down.
 */
using System;
using System.Data.Entity.Migrations;

namespace Lanlefen.Migrations
{
    public sealed partial class FactorConfig : DbMigration
    {
        public override void Up()
        {
            // Each column is non-nullable, so the default of false fills every existing row.
            AddColumn("dbo.Programs", "IsVat", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Programs", "IsSendToCustomer", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Programs", "IsCalcPriceBySupplierLastCost", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse order of Up.
            DropColumn("dbo.Programs", "IsCalcPriceBySupplierLastCost");
            DropColumn("dbo.Programs", "IsSendToCustomer");
            DropColumn("dbo.Programs", "IsVat");
        }
    }
}
