using System.Data.Entity;
using MySql.Data.Entity;
using Quaberen.OldEntities;
using Inventory;


namespace Quaberen
{
    /// <summary>
    /// Reads tables from the older version through the connection named by
    /// Bootstrap.ConnectionType. The older version kept its records in tables named as the sets
    /// below (Sales, Stuffs, Articles, Configs, People, PurchaseInvoices, PurchaseArticles), the
    /// same names the current schema uses, with the older columns.
    /// </summary>
    [DbConfigurationType(typeof(MySqlEFConfiguration))]
    public class DataContextOld : DbContext
    {
        #region Constructor

        public DataContextOld()
            : base(Bootstrap.ConnectionType)
        {
        }

        #endregion

        #region Properties

        public DbSet<OldSale> Sales { get; set; }
        public DbSet<OldStuff> Stuffs { get; set; }
        public DbSet<OldArticle> Articles { get; set; }
        public DbSet<OldConfig> Configs { get; set; }

        public DbSet<OldPerson> People { get; set; }

        // The upgrade copies purchases too, so their tables belong to the older layout.
        public DbSet<OldPurchaseInvoice> Purchases { get; set; }
        public DbSet<OldPurchaseArticle> PurchaseArticles { get; set; }

        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<OldSale>().ToTable("Sales");
            modelBuilder.Entity<OldStuff>().ToTable("Stuffs");
            modelBuilder.Entity<OldArticle>().ToTable("Articles");
            modelBuilder.Entity<OldConfig>().ToTable("Configs");
            modelBuilder.Entity<OldPerson>().ToTable("People");
            modelBuilder.Entity<OldPurchaseInvoice>().ToTable("PurchaseInvoices");
            modelBuilder.Entity<OldPurchaseArticle>().ToTable("PurchaseArticles");
        }
    }
}
