/*
 * Entity Framework migration that adds four non-nullable columns (two long, one byte, one int) to
 * dbo.PersonProfiles in Up and drops the same four in reverse order in Down.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using Billing;
    
    public partial class peronProfile : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PersonProfiles", "TelegramId", c => c.Long(nullable: false));
            AddColumn("dbo.PersonProfiles", "ChatCount", c => c.Byte(nullable: false));
            // These two column names come from StringDecoder.ReadString, so Down must pass the
            // same arguments to drop the matching columns.
            AddColumn("dbo.PersonProfiles", StringDecoder.ReadString(11158), c => c.Long(nullable: false));
            AddColumn("dbo.PersonProfiles", StringDecoder.ReadString(11114), c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.PersonProfiles", StringDecoder.ReadString(11114));
            DropColumn("dbo.PersonProfiles", StringDecoder.ReadString(11158));
            DropColumn("dbo.PersonProfiles", "ChatCount");
            DropColumn("dbo.PersonProfiles", "TelegramId");
        }
    }
}
