/*
 * Entity Framework migration that makes tblPurchaseArticles.ArticleFk a required foreign key to
 * tblRawArticle with cascade delete and drops Article_id; Down restores the earlier schema but not
 * the deleted rows.
 */
namespace Quaberen.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PurchaseArticleFK : DbMigration
    {
        public override void Up()
        {
            // Removing every row first means no null ArticleFk can block the non-nullable change.
            Sql("Delete from tblPurchaseArticles");
            // The key and index are dropped before the column changes, then recreated.
            DropForeignKey("tblPurchaseArticles", "ArticleFk", "tblRawArticle");
            DropIndex("tblPurchaseArticles", new[] { "ArticleFk" });
            AlterColumn("tblPurchaseArticles", "ArticleFk", c => c.Int(nullable: false));
            CreateIndex("tblPurchaseArticles", "ArticleFk");
            AddForeignKey("tblPurchaseArticles", "ArticleFk", "tblRawArticle", "Id", cascadeDelete: true);
            DropColumn("tblPurchaseArticles", "Article_id");
        }
        
        public override void Down()
        {
            AddColumn("tblPurchaseArticles", "Article_id", c => c.Int(nullable: false));
            DropForeignKey("tblPurchaseArticles", "ArticleFk", "tblRawArticle");
            DropIndex("tblPurchaseArticles", new[] { "ArticleFk" });
            // Down restores ArticleFk as nullable, with a key that has no cascade delete.
            AlterColumn("tblPurchaseArticles", "ArticleFk", c => c.Int());
            CreateIndex("tblPurchaseArticles", "ArticleFk");
            AddForeignKey("tblPurchaseArticles", "ArticleFk", "tblRawArticle", "Id");
        }
    }
}
