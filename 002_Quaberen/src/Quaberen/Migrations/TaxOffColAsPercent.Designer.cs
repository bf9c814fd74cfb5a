namespace Quaberen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class TaxOffColAsPercent : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TaxOffColAsPercent));
        
        string IMigrationMetadata.Id
        {
            get
            {
                return Inventory.EncodedStrings.ReadString(96726);
            }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get
            {
                return Resources.GetString(Inventory.EncodedStrings.ReadString(96487));
            }
        }
    }
}
