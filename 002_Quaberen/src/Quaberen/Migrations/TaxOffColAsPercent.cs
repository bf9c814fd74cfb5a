/*
 * Entity Framework migration that adds a non-nullable boolean column to each of two tables in Up
 * and removes both in Down, with every table and column name read from encoded string lookups.
 */
namespace Quaberen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class TaxOffColAsPercent : DbMigration
    {
        public override void Up()
        {
            AddColumn(Inventory.EncodedStrings.ReadString(95798), Inventory.EncodedStrings.ReadString(96670), c => c.Boolean(nullable: false));
            AddColumn(Inventory.EncodedStrings.ReadString(95748), Inventory.EncodedStrings.ReadString(96713), c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Drops the columns in the reverse order of Up, each with the same table and column
            // keys that Up used.
            DropColumn(Inventory.EncodedStrings.ReadString(95748), Inventory.EncodedStrings.ReadString(96713));
            DropColumn(Inventory.EncodedStrings.ReadString(95798), Inventory.EncodedStrings.ReadString(96670));
        }
    }
}
