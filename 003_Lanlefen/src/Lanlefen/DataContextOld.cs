/*
 * Entity Framework context that maps the old-schema entities into five queryable sets: sales,
 * stuffs, articles, configs and people.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lanlefen.OldEntities;

namespace Lanlefen
{
    public class DataContextOld : DbContext
    {
        /// <summary>
        /// The base constructor treats Billing.Program.ConnectionType as a connection string or a
        /// connection-string name.
        /// </summary>
        public DataContextOld()
            : base(Billing.Program.ConnectionType)
        {

        }
        public DbSet<OldSale> Sales { get; set; }
        public DbSet<OldStuff> Stuffs { get; set; }
        public DbSet<OldArticle> Articles { get; set; }
        public DbSet<OldConfig> Configs { get; set; }
        public DbSet<OldPerson> People { get; set; }
    }
}
