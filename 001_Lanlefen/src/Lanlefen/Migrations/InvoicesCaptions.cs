namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class InvoicesCaptions : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(InvoicesCaptions));
        
        public override void Up()
        {
            AddColumn("dbo.Invoices", "Caption", c => c.String(maxLength: 200));
            AddColumn("dbo.Invoices", "Caption2", c => c.String(maxLength: 200));
            AddColumn("dbo.Invoices", "Caption3", c => c.String(maxLength: 200));
            AddColumn("dbo.Invoices", "Caption4", c => c.String(maxLength: 200));
            AddColumn("dbo.Invoices", "Caption5", c => c.String(maxLength: 200));
            DropColumn("dbo.Surrenders", "t");
        }
        
        public override void Down()
        {
            AddColumn("dbo.Surrenders", "t", c => c.String(maxLength: 200));
            DropColumn("dbo.Invoices", "Caption5");
            DropColumn("dbo.Invoices", "Caption4");
            DropColumn("dbo.Invoices", "Caption3");
            DropColumn("dbo.Invoices", "Caption2");
            DropColumn("dbo.Invoices", "Caption");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201907200546346_InvoicesCaptions"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
