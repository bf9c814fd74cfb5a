/*
 * An Entity Framework code-first migration that raises the maximum length of three string columns
 * from 400 to 500 characters. Down restores the 400 limit, and the metadata members let the
 * migrations runner identify the migration and compare models.
 */
namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed class CommentLen : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        /// <summary>
        /// Resources are looked up by this class's type, so Target reads the stored model snapshot
        /// from the resource file paired with this migration.
        /// </summary>
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(CommentLen));
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            // Entity Framework records this Id in the migrations history table, so changing it
            // would make the migration appear unapplied.
            get { return "201406200652348_CommentLen"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            // AlterColumn redefines the whole column, so nullable: false must be repeated to keep
            // both Comment columns required.
            AlterColumn("dbo.ActionComments", "Comment", c => c.String(nullable: false, maxLength: 500));
            AlterColumn("dbo.UserActionComments", "Comment", c => c.String(nullable: false, maxLength: 500));
            AlterColumn("dbo.UserKarkerdActions", "NameOfActionNotInCartabl", c => c.String(maxLength: 500));
        }
        
        public override void Down()
        {
            // Down undoes Up in reverse order, keeping each column's nullability.
            AlterColumn("dbo.UserKarkerdActions", "NameOfActionNotInCartabl", c => c.String(maxLength: 400));
            AlterColumn("dbo.UserActionComments", "Comment", c => c.String(nullable: false, maxLength: 400));
            AlterColumn("dbo.ActionComments", "Comment", c => c.String(nullable: false, maxLength: 400));
        }
    }
}
