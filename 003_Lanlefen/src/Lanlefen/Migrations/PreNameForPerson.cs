namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class PreNameForPerson : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PreNameForPerson));
        
        public override void Up()
        {
            AddColumn("dbo.Persons", "PreName", c => c.String(maxLength: 25));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Persons", "PreName");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201512131134038_PreNameForPerson"; }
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
