namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed partial class FactorConfig : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FactorConfig));
        
        string IMigrationMetadata.Id
        {
            get { return "201709171936139_FactorConfig"; }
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
