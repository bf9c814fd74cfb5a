namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed partial class TaxOff : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TaxOff));
        
        string IMigrationMetadata.Id
        {
            get { return "201605091543568_ExceptionSurcharge"; }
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
