/*
 * Maps the point-of-sale entities (sales, stock items, purchases, users, roles and permissions,
 * settings) to a MySQL database through Entity Framework. The constructor first binds the context
 * to the named connection "MySqlConnection" and then replaces its connection string with the one
 * DatabaseTools builds, so that value is what queries actually use. OnModelCreating adjusts column
 * types and delete behaviour for the user and permission tables.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Migrations.History;
using Quaberen.Entities;
using Quaberen.Util;
using MySql.Data.Entity;

namespace Quaberen
{
    /// <summary>
    /// Makes Entity Framework use the MySQL provider's configuration for this context instead of
    /// the default SQL Server one.
    /// </summary>
    [DbConfigurationType(typeof(MySqlEFConfiguration))]
    public class DataContext : DbContext
    {
        public DbSet<Sale> Sales { get; set; }
        public DbSet<Stuff> Stuffs { get; set; }
        public DbSet<Article> Articles { get; set; }
        public DbSet<Config> Configs { get; set; }
        public DbSet<Person> People { get; set; }
        public DbSet<PurchaseInvoice> Purchases { get; set; }
        public DbSet<PurchaseArticle> PurchaseArticles { get; set; }
        public DbSet<TtmsSetting> TtmsSettings { get; set; }
        public DbSet<Logo> Logos { get; set; }
        public DbSet<ProductGroup> ProductGroups { get; set; }
        public DbSet<StuffUnit> StuffUnits { get; set; }
        public DbSet<StuffTrasitionLog> StuffTrasitionLogs { get; set; }
        public DbSet<UserInfo> UserInfos { get; set; }
        public DbSet<URole> URoles { get; set; }
        public DbSet<UserRole> UserRoleses { get; set; }
        public DbSet<UserPermission> UserPermissions { get; set; }
        public DbSet<UserRolePermission> UserRolePermissions { get; set; }
        public DbSet<PhoneBook> PhoneBooks { get; set; }

        /// <summary>
        /// SQL texts the tax (TTMS) export runs on its Access file: table creation, the settings
        /// row inserts and the sale-row insert. Their text is not in the tree, so they stay empty
        /// and TtmsDataAccess.Createcommand refuses them; the export reports that as it reports
        /// any failed command (see TTmsTools.SaveSaleRecord and EnsureSchemaCreated).
        /// </summary>
        public static readonly string CreateTopHolderContract = string.Empty;
        public static readonly string getTtmsSetting = string.Empty;
        public static readonly string CreateTopThreeLine = string.Empty;
        public static readonly string getTtmsLessPropertyForImport = string.Empty;
        public static readonly string ThreeLineExporttContractInt = string.Empty;

        /// <summary>
        /// The base call needs the named entry to exist in configuration; the string set below then
        /// overrides it before any query opens the connection.
        /// </summary>
        public DataContext() : base("MySqlConnection")
        {
            var password = DatabaseTools.GetConnectionStringWithPass();
            this.Database.Connection.ConnectionString = password;
        }
        /// <summary>
        /// Runs once when the model is first built; these settings shape the generated schema and
        /// migrations.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Stores permission names and passwords as non-Unicode text columns.
            modelBuilder.Entity<UserPermission>().Property(t => t.PermissionConstantName).IsUnicode(false);
            // Each link row requires its parent, but cascade delete is off: deleting a permission,
            // role or user that still has linked rows fails instead of removing those rows.
            modelBuilder.Entity<UserPermission>().HasMany(p => p.UserRolePermissions).WithRequired(ph => ph.UserPermission).WillCascadeOnDelete(false);
            modelBuilder.Entity<URole>().HasMany(p => p.UserRolePermissions).WithRequired(ph => ph.URole).WillCascadeOnDelete(false);
            modelBuilder.Entity<URole>().HasMany(p => p.UserRoles).WithRequired(ph => ph.URole).WillCascadeOnDelete(false);
            modelBuilder.Entity<UserInfo>().Property(t => t.Password).IsUnicode(false);
            modelBuilder.Entity<UserInfo>().HasMany(p => p.UserRoles).WithRequired(ph => ph.UserInfo).WillCascadeOnDelete(false);
        }
    }
}
