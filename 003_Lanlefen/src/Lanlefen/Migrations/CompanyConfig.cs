/*
 * Entity Framework migration that adds a Code column and a CanDeleteAllElecters flag to
 * dbo.Companies, and drops both on rollback.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CompanyConfig : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Companies", "Code", c => c.String(maxLength: 100));
            // Existing rows need a value for this non-nullable column, so they get false.
            AddColumn("dbo.Companies", "CanDeleteAllElecters", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Companies", "CanDeleteAllElecters");
            DropColumn("dbo.Companies", "Code");
        }
    }
}
