// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): the DbConfiguration that registers the provider with EF.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlEFConfiguration : DbConfiguration
    {
        public MySqlEFConfiguration()
        {
            SetProviderFactory(MySqlSql.InvariantName, MySqlClientFactory.Instance);
            SetProviderServices(MySqlSql.InvariantName, MySqlProviderServices.Instance);
            SetDefaultConnectionFactory(new MySqlConnectionFactory());
            SetExecutionStrategy(MySqlSql.InvariantName, () => new DefaultExecutionStrategy());
            SetMigrationSqlGenerator(MySqlSql.InvariantName, () => new MySqlMigrationSqlGenerator());
        }
    }

    /// <summary>Makes MySQL connections for contexts built from a database name or a bare connection string.</summary>
    internal sealed class MySqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new MySqlConnection(nameOrConnectionString.IndexOf('=') >= 0
                ? nameOrConnectionString
                : "server=127.0.0.1;database=" + nameOrConnectionString);
        }
    }
}
