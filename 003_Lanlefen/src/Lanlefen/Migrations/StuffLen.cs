/*
 * Widens three string columns to 450 characters on upgrade and puts back their earlier, smaller
 * lengths on downgrade, through Entity Framework column alterations.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class StuffLen : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.StuffAmountDates", "FirstUser_Id", c => c.String(maxLength: 450));
            AlterColumn("dbo.StuffAmountDates", "PafterUser_Id", c => c.String(maxLength: 450));
            AlterColumn("dbo.AspNetRoles", "Id", c => c.String(nullable: false, maxLength: 450));
        }
        
        public override void Down()
        {
            // Down undoes Up's steps in reverse order, restoring 200, 100 and 200 characters
            // respectively.
            AlterColumn("dbo.AspNetRoles", "Id", c => c.String(nullable: false, maxLength: 200));
            AlterColumn("dbo.StuffAmountDates", "PafterUser_Id", c => c.String(maxLength: 100));
            AlterColumn("dbo.StuffAmountDates", "FirstUser_Id", c => c.String(maxLength: 200));
        }
    }
}
