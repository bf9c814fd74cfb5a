/*
 * Entity Framework migration that adds four tick-maker settings to dbo.Programs, and removes them
 * in Down.
 */
using System;
using System.Data.Entity.Migrations;

namespace Lanlefen.Migrations
{
    public sealed partial class ProgramConfig : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Programs", "EnableTickMaker", c => c.Boolean(nullable: false, defaultValue: false));
            // Existing rows get true here, unlike EnableTickMaker, which starts at false.
            AddColumn("dbo.Programs", "TickMakerManu", c => c.Boolean(nullable: false, defaultValue: true));
            // Optional, up to 250 characters.
            AddColumn("dbo.Programs", "TickMakerManuName", c => c.String(maxLength: 250));
            // Existing rows get 5.
            AddColumn("dbo.Programs", "TickMakerUnitCount", c => c.Int(nullable: false, defaultValue: 5));
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse order of Up.
            DropColumn("dbo.Programs", "TickMakerUnitCount");
            DropColumn("dbo.Programs", "TickMakerManuName");
            DropColumn("dbo.Programs", "TickMakerManu");
            DropColumn("dbo.Programs", "EnableTickMaker");
        }
    }
}
