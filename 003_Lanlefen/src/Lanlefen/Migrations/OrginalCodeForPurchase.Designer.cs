namespace Lanlefen.Migrations {
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Resources;
    using Billing;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed partial class OrginalCodeForPurchase : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata {
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(OrginalCodeForPurchase));
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id {
            get {
                return StringDecoder.ReadString(28173);
            }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source {
            get {
                return null;
            }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target {
            get {
                return Resources.GetString(StringDecoder.ReadString(27391));
            }
        }
    }
}
