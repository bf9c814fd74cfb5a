namespace Quaberen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class InvoiceTrackField : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(InvoiceTrackField));
        
        public override void Up()
        {
            AddColumn("dbo.InvoiceDrug", "DateModified", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.InvoiceDrug", "CreateDate", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.InvoiceDrug", "EditDate", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.InvoiceDrug", "CreatedByInt", c => c.Int(nullable: false));
            AddColumn("dbo.InvoiceDrug", "EditByInt", c => c.Int(nullable: false));
            AddColumn("dbo.InvoiceDrug", "CreatedByString", c => c.String(unicode: false));
            AddColumn("dbo.Invoice", "DateModified", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.Invoice", "CreateDate", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.Invoice", "EditDate", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.Invoice", "CreatedByInt", c => c.Int(nullable: false));
            AddColumn("dbo.Invoice", "EditByInt", c => c.Int(nullable: false));
            AddColumn("dbo.Invoice", "CreatedByString", c => c.String(unicode: false));
            AddColumn("dbo.Invoice", "EditByString", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Invoice", "EditByString");
            DropColumn("dbo.Invoice", "CreatedByString");
            DropColumn("dbo.Invoice", "EditByInt");
            DropColumn("dbo.Invoice", "CreatedByInt");
            DropColumn("dbo.Invoice", "EditDate");
            DropColumn("dbo.Invoice", "CreateDate");
            DropColumn("dbo.Invoice", "DateModified");
            DropColumn("dbo.InvoiceDrug", "CreatedByString");
            DropColumn("dbo.InvoiceDrug", "EditByInt");
            DropColumn("dbo.InvoiceDrug", "CreatedByInt");
            DropColumn("dbo.InvoiceDrug", "EditDate");
            DropColumn("dbo.InvoiceDrug", "CreateDate");
            DropColumn("dbo.InvoiceDrug", "DateModified");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201902120920505_InvoiceTrackField"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
