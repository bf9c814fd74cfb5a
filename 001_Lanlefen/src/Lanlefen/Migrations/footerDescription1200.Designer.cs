namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed partial class footerDescription1200 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(footerDescription1200));
        
        string IMigrationMetadata.Id
        {
            get { return "201709151443476_footerDescription1200"; }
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
