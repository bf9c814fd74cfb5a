namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    using Bootstrap;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed class StuffLen : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StuffLen));
        
        public override void Up()
        {
            AlterColumn(ResourceStrings.Get(54296), ResourceStrings.Get(54437), c => c.String(maxLength: 450));
            AlterColumn(ResourceStrings.Get(54296), ResourceStrings.Get(53952), c => c.String(maxLength: 450));
            AlterColumn(ResourceStrings.Get(54135), ResourceStrings.Get(54456), c => c.String(nullable: false, maxLength: 450));
        }
        
        public override void Down()
        {
            AlterColumn(ResourceStrings.Get(54135), ResourceStrings.Get(54456), c => c.String(nullable: false, maxLength: 200));
            AlterColumn(ResourceStrings.Get(54296), ResourceStrings.Get(53952), c => c.String(maxLength: 100));
            AlterColumn(ResourceStrings.Get(54296), ResourceStrings.Get(54437), c => c.String(maxLength: 200));
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201701090946218_StuffLen"; }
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
