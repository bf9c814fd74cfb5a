/*
 * Entity Framework migration that adds four non-nullable columns across dbo.Contract,
 * dbo.mstContract and dbo.PersonProfiles in Up, and drops them in reverse order in Down.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class priceField : DbMigration
    {
        public override void Up()
        {
            // Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after,
            // e.g. 12345678.90.
            AddColumn("dbo.Contract", "HesabRialNash", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("dbo.mstContract", "VisibleInAccountant", c => c.Boolean(nullable: false));
            AddColumn("dbo.PersonProfiles", "ManagerNationalID", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("dbo.mstContract", "EkhtelafMoshahedat", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Each drop names the same table and column as one add in Up, so a rollback removes
            // exactly what Up created.
            DropColumn("dbo.mstContract", "EkhtelafMoshahedat");
            DropColumn("dbo.PersonProfiles", "ManagerNationalID");
            DropColumn("dbo.mstContract", "VisibleInAccountant");
            DropColumn("dbo.Contract", "HesabRialNash");
        }
    }
}
