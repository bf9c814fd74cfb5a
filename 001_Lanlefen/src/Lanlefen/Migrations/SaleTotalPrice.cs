/*
 * Adds the Sales.TotalPrice column on upgrade and removes it on rollback.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SaleTotalPrice : DbMigration
    {
        public override void Up()
        {
            // Precision 18, scale 2 gives 16 digits before the point and two after.
            AddColumn("dbo.Sales", "TotalPrice", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Sales", "TotalPrice");
        }
    }
}
