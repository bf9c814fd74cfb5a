namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class companyLocation : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(companyLocation));
        
        string IMigrationMetadata.Id
        {
            get { return "201711301045069_companyLocation"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            AddColumn("dbo.SaleDocuments", "userCreate", c => c.String(maxLength: 20));
            AddColumn("dbo.SaleDocuments", "Creator", c => c.Long(nullable: false));
            AddColumn("dbo.SaleDocuments", "LockState", c => c.Byte(nullable: false));
            AddColumn("dbo.SaleDocuments", "userEdit", c => c.Long(nullable: false));
            AddColumn("dbo.SaleDocuments", "Editor", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.SaleDocuments", "Editor");
            DropColumn("dbo.SaleDocuments", "userEdit");
            DropColumn("dbo.SaleDocuments", "LockState");
            DropColumn("dbo.SaleDocuments", "Creator");
            DropColumn("dbo.SaleDocuments", "userCreate");
        }
    }
}
