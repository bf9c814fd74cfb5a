/*
 * Entity Framework migration that adds a non-nullable boolean column to each of two tables on Up
 * and drops both on Down.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class TaxOff : DbMigration
    {
        public override void Up()
        {
            // Default false lets existing rows satisfy nullable: false.
            AddColumn("dbo.AberrantPayID", "Round", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.RawInventory", "UseInInventory", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            // Drops run in reverse order of Up.
            DropColumn("dbo.RawInventory", "UseInInventory");
            DropColumn("dbo.AberrantPayID", "Round");
        }
    }
}
