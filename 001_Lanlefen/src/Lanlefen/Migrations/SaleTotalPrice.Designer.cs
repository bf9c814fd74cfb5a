namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed partial class SaleTotalPrice : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SaleTotalPrice));
        
        string IMigrationMetadata.Id
        {
            get { return "201709170633552_SaleTotalPrice"; }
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
