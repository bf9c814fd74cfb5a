using System.Data.Entity;
using Quaberen.OldEntities;
using Inventory;


namespace Quaberen
{
    /// <summary>
    /// Reads tables from the older version through the connection named by
    /// Bootstrap.ConnectionType.
    /// </summary>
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



        #endregion
    }
}
