/*
 * Widens the EmployeesName and CommentRequests columns of dbo.FactorComments from 500 to 800
 * characters, and Down narrows them back to 500 on rollback.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FactorComment800 : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.FactorComments", "EmployeesName", c => c.String(maxLength: 800));
            AlterColumn("dbo.FactorComments", "CommentRequests", c => c.String(maxLength: 800));
        }
        
        /// <summary>
        /// Rows with more than 500 characters in either column can make this rollback fail.
        /// </summary>
        public override void Down()
        {
            AlterColumn("dbo.FactorComments", "EmployeesName", c => c.String(maxLength: 500));
            AlterColumn("dbo.FactorComments", "CommentRequests", c => c.String(maxLength: 500));
        }
    }
}
