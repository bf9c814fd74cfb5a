/*
 * Declares an Entity Framework 6 context with one queryable set per entity type, from sales and
 * stuff to configuration and purchase records. Each instance connects with the string held in
 * Billing.Program.ConnectionType, so that value must be set before the first context is created.
 */
using Lanlefen;
using Lanlefen.Entities;
using System.Data.Entity;

namespace Lanlefen
{
    public class DataContext : DbContext
    {
        #region AccDocs
        public DbSet<Entities.Sale> Sales { get; set; }
        #endregion

        #region Stuffs
        public DbSet<Entities.Stuff> Stuffs { get; set; }
        #endregion

        #region Articles
        public DbSet<Article> Articles { get; set; }
        #endregion

        #region Config
        public DbSet<Entities.Config> Configs { get; set; }
        #endregion

        #region Persons
        public DbSet<Entities.Person> People { get; set; }
        #endregion

        #region Purchases
        public DbSet<Entities.PurchaseInvoice> Purchases { get; set; }
        #endregion

        #region PurchaseArticles
        public DbSet<Entities.PurchaseArticle> PurchaseArticles { get; set; }
        #endregion

        #region TtmsSetting
        public DbSet<Entities.TtmsSetting> TtmsSettings { get; set; }
        #endregion

        /// <summary>
        /// The base DbContext(string) constructor takes either a full connection string or the name
        /// of one in the app configuration.
        /// </summary>
        public DataContext()
            : base(Billing.Program.ConnectionType)
        {
        }

        /// <summary>
        /// Nothing is configured here, so tables, keys and lengths come from EF conventions and the
        /// data annotations on the entity classes.
        /// </summary>
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
        }
    }
}
