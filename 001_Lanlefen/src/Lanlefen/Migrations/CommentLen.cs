/*
 * Database migration that widens the nullable comment column on three tables from 400 to 500
 * characters in Up, and sets it back to 400 in Down, touching the same tables in reverse order.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CommentLen : DbMigration
    {
        public override void Up()
        {
            // Each column stays nullable, so existing rows with no comment remain valid after
            // widening.
            AlterColumn("dbo.transactions", "comment", c => c.String(nullable: true, maxLength: 500));
            AlterColumn("dbo.trs_pack", "comment", c => c.String(nullable: true, maxLength: 500));
            AlterColumn("dbo.accounts2", "comment", c => c.String(nullable: true, maxLength: 500));
        }
        
        public override void Down()
        {
            // Restores the 400 limit, undoing Up's three changes from last to first.
            AlterColumn("dbo.accounts2", "comment", c => c.String(nullable: true, maxLength: 400));
            AlterColumn("dbo.trs_pack", "comment", c => c.String(nullable: true, maxLength: 400));
            AlterColumn("dbo.transactions", "comment", c => c.String(nullable: true, maxLength: 400));
        }
    }
}
