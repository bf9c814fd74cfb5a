namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    // The generated attribute and the Resources field stand in Initial.2.Designer.cs.
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
    }
}
