using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
using Billing;

namespace Lanlefen.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class TTMSSetting : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TTMSSetting));

        string IMigrationMetadata.Id
        {
            get { return StringDecoder.ReadString(27921); }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString(StringDecoder.ReadString(27391)); }
        }

        public override void Up()
        {
            
                CreateTable(
                    "dbo.TMDefault",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Application = c.Int(nullable: false),
                            DailyOvertime = c.Decimal(nullable: false, precision: 18, scale: 2),
                            PositionRounding = c.Double(nullable: false),
                            TotalRounding = c.Double(nullable: false),
                        })
                    .PrimaryKey(t => t.Id);
                
        }
        
        public override void Down()
        {
            DropTable("dbo.TMDefault");
        }
    }
}
