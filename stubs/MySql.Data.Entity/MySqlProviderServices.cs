// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): EF provider services over the MySql.Data ADO.NET driver.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        // The SQL written here needs MySQL 8.0 or MariaDB 10.5 (RENAME COLUMN, INTERSECT/EXCEPT).
        private const string ManifestToken = "8.0";

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(CreateCommand(commandTree));
        }

        internal static MySqlCommand CreateCommand(DbCommandTree commandTree)
        {
            var command = new MySqlCommand { CommandType = CommandType.Text };
            switch (commandTree)
            {
                case DbQueryCommandTree query:
                    command.CommandText = new SqlGenerator().GenerateQuery(query);
                    break;
                case DbModificationCommandTree modification:
                    var generated = new List<MySqlParameter>();
                    command.CommandText = DmlSqlGenerator.Generate(modification, generated);
                    foreach (var p in generated) command.Parameters.Add(p);
                    break;
                default:
                    throw new NotSupportedException("The MySQL provider does not run " + commandTree.CommandTreeKind + " command trees.");
            }
            foreach (var parameter in commandTree.Parameters)
            {
                command.Parameters.Add(new MySqlParameter
                {
                    ParameterName = parameter.Key,
                    DbType = MySqlSql.DbTypeOf(MySqlSql.KindOf(parameter.Value)),
                    IsNullable = true
                });
            }
            return command;
        }

        /// <summary>
        /// The connection is never opened or read here, so every server gets the fixed token "8.0";
        /// the MySql.Data.Entity provider asks the connected server for its version and picks the
        /// token from that.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        private static readonly Lazy<MySqlProviderManifest> Manifest = new Lazy<MySqlProviderManifest>(() => new MySqlProviderManifest());

        // One manifest serves every token: the types and SQL do not change between server versions.
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // The token passed in is ignored and one shared manifest is returned;
            // MySql.Data.Entity builds its manifest from the given token, so its types can differ
            // between server versions.
            return Manifest.Value;
        }

        // ---------------------------------------------------------------- database create / exists / delete

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            if (connection.State == ConnectionState.Open) return true;
            // Asked of the server without naming the database, since opening a connection to a
            // database that doesn't exist fails.
            var builder = new MySqlConnectionStringBuilder(connection.ConnectionString);
            var database = builder.Database;
            builder.Database = "";
            using (var server = new MySqlConnection(builder.ConnectionString))
            using (var command = server.CreateCommand())
            {
                server.Open();
                command.CommandText = "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @name";
                command.Parameters.AddWithValue("@name", database);
                if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var builder = new MySqlConnectionStringBuilder(connection.ConnectionString);
            var database = builder.Database;
            if (string.IsNullOrEmpty(database)) throw new InvalidOperationException("The connection string names no database to create.");
            builder.Database = "";
            using (var server = new MySqlConnection(builder.ConnectionString))
            {
                server.Open();
                Execute(server, "CREATE DATABASE IF NOT EXISTS " + MySqlSql.Quote(database) + " CHARACTER SET utf8mb4", commandTimeout);
                var script = DbCreateDatabaseScript(ManifestToken, storeItemCollection);
                if (script.Length > 0)
                {
                    server.ChangeDatabase(database);
                    Execute(server, script, commandTimeout);
                }
            }
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var database = connection.Database;
            var wasOpen = connection.State == ConnectionState.Open;
            if (!wasOpen) connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "DROP DATABASE IF EXISTS " + MySqlSql.Quote(database);
                    if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (!wasOpen) connection.Close();
            }
        }

        /// <summary>CREATE TABLE for every table of the store model, then its foreign keys.</summary>
        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var sb = new StringBuilder();
            if (storeItemCollection == null) return "";
            var migration = new MySqlMigrationSqlGenerator();
            foreach (var container in storeItemCollection.GetItems<EntityContainer>())
            {
                foreach (var set in container.BaseEntitySets.OfType<EntitySet>().Where(s => s.DefiningQuery == null))
                {
                    var table = new CreateTableOperation(MySqlSql.TableName(set), null);
                    var entityType = set.ElementType;
                    foreach (var p in entityType.Properties)
                    {
                        var column = new ColumnModel(p.PrimitiveType.PrimitiveTypeKind)
                        {
                            Name = p.Name,
                            IsNullable = p.Nullable,
                            StoreType = p.TypeName,
                            MaxLength = p.IsMaxLengthConstant ? null : p.MaxLength,
                            Precision = p.Precision,
                            Scale = p.Scale,
                            IsIdentity = p.IsStoreGeneratedIdentity
                        };
                        table.Columns.Add(column);
                    }
                    table.PrimaryKey = new AddPrimaryKeyOperation { Table = table.Name };
                    foreach (var key in entityType.KeyMembers) table.PrimaryKey.Columns.Add(key.Name);
                    foreach (var statement in migration.Generate(new MigrationOperation[] { table }, providerManifestToken))
                        sb.Append(statement.Sql).Append(";\n");
                }
                foreach (var association in container.BaseEntitySets.OfType<AssociationSet>())
                {
                    foreach (var constraint in association.ElementType.ReferentialConstraints)
                    {
                        var principal = association.AssociationSetEnds[constraint.FromRole.Name];
                        var dependent = association.AssociationSetEnds[constraint.ToRole.Name];
                        var fk = new AddForeignKeyOperation
                        {
                            Name = "FK_" + association.Name,
                            PrincipalTable = MySqlSql.TableName(principal.EntitySet),
                            DependentTable = MySqlSql.TableName(dependent.EntitySet),
                            CascadeDelete = principal.CorrespondingAssociationEndMember.DeleteBehavior == OperationAction.Cascade
                        };
                        foreach (var p in constraint.FromProperties) fk.PrincipalColumns.Add(p.Name);
                        foreach (var p in constraint.ToProperties) fk.DependentColumns.Add(p.Name);
                        foreach (var statement in migration.Generate(new MigrationOperation[] { fk }, providerManifestToken))
                            sb.Append(statement.Sql).Append(";\n");
                    }
                }
            }
            return sb.ToString();
        }

        private static void Execute(MySqlConnection connection, string sql, int? commandTimeout)
        {
            using (var command = new MySqlCommand(sql, connection))
            {
                if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                command.ExecuteNonQuery();
            }
        }
    }
}
