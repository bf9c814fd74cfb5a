namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class FactorComment800 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FactorComment800));
        
        public override void Up()
        {
            AlterColumn("dbo.Factor", "Comment", c => c.String(maxLength: 800));
            AlterColumn("dbo.FactorDocuments", "Comment", c => c.String(maxLength: 800));
        }
        
        public override void Down()
        {
            AlterColumn("dbo.FactorDocuments", "Comment", c => c.String(maxLength: 500));
            AlterColumn("dbo.Factor", "Comment", c => c.String(maxLength: 500));
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201901161229117_FactorComment800"; }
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
