/*
 * Adds a schema migration step that puts two required decimal columns, each with precision 18 and
 * scale 2, on each of two tables, and a string column of at most 20 characters on a third table.
 * Down removes those same five columns. Table and column names come from numbered
 * StringDecoder.ReadString lookups, so Up and Down must use matching numbers.
 */
namespace Lanlefen.Migrations {
    using System;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Data.Entity.Spatial;
    using System.Resources;
    using Billing;
    
    public partial class OrginalCodeForPurchase : DbMigration
    {
        public override void Up()
        {

           
                // Column keys 28149 and 28162 are reused for the second table, so both tables get
                // the same pair of column names.
                AddColumn(StringDecoder.ReadString(27976), StringDecoder.ReadString(28149), c => c.Decimal(nullable: false, precision: 18, scale: 2));
                AddColumn(StringDecoder.ReadString(27976), StringDecoder.ReadString(28162), c => c.Decimal(nullable: false, precision: 18, scale: 2));
                AddColumn(StringDecoder.ReadString(27691), StringDecoder.ReadString(28149), c => c.Decimal(nullable: false, precision: 18, scale: 2));
                AddColumn(StringDecoder.ReadString(27691), StringDecoder.ReadString(28162), c => c.Decimal(nullable: false, precision: 18, scale: 2));
                AddColumn(StringDecoder.ReadString(27735), StringDecoder.ReadString(22907), c => c.String(maxLength: 20));
                
        }

        public override void Down()
        {

            // Drops run in the reverse order of Up's adds, with the same table and column keys.
            DropColumn(StringDecoder.ReadString(27735), StringDecoder.ReadString(22907));
                DropColumn(StringDecoder.ReadString(27691), StringDecoder.ReadString(28162));
                DropColumn(StringDecoder.ReadString(27691), StringDecoder.ReadString(28149));
                DropColumn(StringDecoder.ReadString(27976), StringDecoder.ReadString(28162));
                DropColumn(StringDecoder.ReadString(27976), StringDecoder.ReadString(28149));
        }
    }
}
