namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class LoginPass4Config : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LoginPass4Config));
        
        public override void Up()
        {
            AddColumn("dbo.Login", "ChangeLoginPAssNextLogin", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Login", "Pass", c => c.String(maxLength: 24));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Login", "Pass");
            DropColumn("dbo.Login", "ChangeLoginPAssNextLogin");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201901141137048_LoginPass4Config"; }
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
