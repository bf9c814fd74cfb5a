// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): MySQL DDL for EF migration operations.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MySql.Data.Entity
{
    public class MySqlMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var statements = new List<MigrationStatement>();
            foreach (var operation in migrationOperations)
            {
                switch (operation)
                {
                    case CreateTableOperation o: Add(statements, CreateTable(o)); break;
                    case DropTableOperation o: Add(statements, "DROP TABLE " + MySqlSql.QuoteTable(o.Name)); break;
                    case RenameTableOperation o:
                        Add(statements, "RENAME TABLE " + MySqlSql.QuoteTable(o.Name) + " TO " + MySqlSql.QuoteTable(o.NewName));
                        break;
                    case MoveTableOperation _:
                        // A database has no schemas inside it: moving between schemas changes nothing.
                        break;
                    case AddColumnOperation o:
                        // An AUTO_INCREMENT column must be indexed.
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " ADD COLUMN " + Column(o.Column, true)
                            + (o.Column.IsIdentity && IsIntegral(o.Column.Type) ? ", ADD INDEX (" + MySqlSql.Quote(o.Column.Name) + ")" : ""));
                        break;
                    case AlterColumnOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " MODIFY COLUMN " + Column(o.Column, false));
                        break;
                    case DropColumnOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " DROP COLUMN " + MySqlSql.Quote(o.Name));
                        break;
                    case RenameColumnOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " RENAME COLUMN " + MySqlSql.Quote(o.Name) + " TO " + MySqlSql.Quote(o.NewName));
                        break;
                    case AddPrimaryKeyOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " ADD PRIMARY KEY (" + Columns(o.Columns) + ")");
                        break;
                    case DropPrimaryKeyOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " DROP PRIMARY KEY");
                        break;
                    case AddForeignKeyOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.DependentTable)
                            + " ADD CONSTRAINT " + MySqlSql.Quote(MySqlSql.ObjectName(o.Name))
                            + " FOREIGN KEY (" + Columns(o.DependentColumns) + ") REFERENCES " + MySqlSql.QuoteTable(o.PrincipalTable)
                            + " (" + Columns(o.PrincipalColumns) + ")" + (o.CascadeDelete ? " ON DELETE CASCADE" : ""));
                        break;
                    case DropForeignKeyOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.DependentTable) + " DROP FOREIGN KEY " + MySqlSql.Quote(MySqlSql.ObjectName(o.Name)));
                        break;
                    case CreateIndexOperation o:
                        Add(statements, "CREATE " + (o.IsUnique ? "UNIQUE " : "") + "INDEX " + MySqlSql.Quote(MySqlSql.ObjectName(o.Name))
                            + " ON " + MySqlSql.QuoteTable(o.Table) + " (" + Columns(o.Columns) + ")");
                        break;
                    case DropIndexOperation o:
                        Add(statements, "DROP INDEX " + MySqlSql.Quote(MySqlSql.ObjectName(o.Name)) + " ON " + MySqlSql.QuoteTable(o.Table));
                        break;
                    case RenameIndexOperation o:
                        Add(statements, "ALTER TABLE " + MySqlSql.QuoteTable(o.Table) + " RENAME INDEX " + MySqlSql.Quote(MySqlSql.ObjectName(o.Name))
                            + " TO " + MySqlSql.Quote(MySqlSql.ObjectName(o.NewName)));
                        break;
                    case SqlOperation o:
                        statements.Add(new MigrationStatement { Sql = o.Sql, SuppressTransaction = o.SuppressTransaction });
                        break;
                    case HistoryOperation o:
                        foreach (var tree in o.CommandTrees) Add(statements, DmlSqlGenerator.Generate(tree, null));
                        break;
                    case UpdateDatabaseOperation o:
                        foreach (var migration in o.Migrations) statements.AddRange(Generate(migration.Operations, providerManifestToken));
                        break;
                    case AlterTableOperation _:
                        // Carries only annotations, which this provider does not use.
                        break;
                    default:
                        throw new NotSupportedException("The MySQL migration generator does not support " + operation.GetType().Name + ".");
                }
            }
            return statements;
        }

        private static void Add(List<MigrationStatement> statements, string sql)
        {
            statements.Add(new MigrationStatement { Sql = sql });
        }

        private static string Columns(IEnumerable<string> names)
        {
            return string.Join(", ", names.Select(MySqlSql.Quote));
        }

        private string CreateTable(CreateTableOperation o)
        {
            var sb = new StringBuilder("CREATE TABLE ").Append(MySqlSql.QuoteTable(o.Name)).Append(" (");
            sb.Append(string.Join(", ", o.Columns.Select(c => Column(c, false))));
            if (o.PrimaryKey != null && o.PrimaryKey.Columns.Count > 0)
                sb.Append(", PRIMARY KEY (").Append(Columns(o.PrimaryKey.Columns)).Append(")");
            sb.Append(") ENGINE=InnoDB DEFAULT CHARSET=utf8mb4");
            return sb.ToString();
        }

        /// <summary>
        /// A column definition. A non-null column added to a table that may hold rows gets the
        /// type's default value, so existing rows have a valid value.
        /// </summary>
        private static string Column(ColumnModel c, bool adding)
        {
            var type = ColumnType(c);
            var sb = new StringBuilder(MySqlSql.Quote(c.Name)).Append(' ').Append(type);
            var nullable = c.IsNullable != false;
            sb.Append(nullable ? " NULL" : " NOT NULL");
            if (c.IsIdentity && IsIntegral(c.Type))
                sb.Append(" AUTO_INCREMENT");
            else if (c.DefaultValueSql != null)
                sb.Append(" DEFAULT ").Append(c.DefaultValueSql);
            else if (c.DefaultValue != null)
                sb.Append(" DEFAULT ").Append(MySqlSql.Literal(c.DefaultValue));
            else if (adding && !nullable && !c.IsIdentity)
                sb.Append(" DEFAULT ").Append(MySqlSql.Literal(ClrDefault(c)));
            return sb.ToString();
        }

        private static object ClrDefault(ColumnModel c)
        {
            switch (c.Type)
            {
                case PrimitiveTypeKind.String: return "";
                case PrimitiveTypeKind.Binary: return new byte[0];
                case PrimitiveTypeKind.DateTime: return new DateTime(1900, 1, 1);
                case PrimitiveTypeKind.Guid: return Guid.Empty;
                case PrimitiveTypeKind.Time: return TimeSpan.Zero;
                case PrimitiveTypeKind.Boolean: return false;
                default: return 0;
            }
        }

        private static bool IsIntegral(PrimitiveTypeKind kind)
        {
            return kind == PrimitiveTypeKind.Int16 || kind == PrimitiveTypeKind.Int32 || kind == PrimitiveTypeKind.Int64
                || kind == PrimitiveTypeKind.Byte || kind == PrimitiveTypeKind.SByte;
        }

        internal static string ColumnType(ColumnModel c)
        {
            var storeType = c.StoreType;
            if (storeType == null)
            {
                if (c.IsTimestamp) return "timestamp(6)";
                storeType = MySqlSql.StoreTypeName(c.Type, c.MaxLength, c.IsFixedLength == true);
            }
            else if (storeType.IndexOf('(') >= 0)
            {
                return storeType;
            }
            return MySqlSql.ColumnType(storeType, c.MaxLength, c.Precision, c.Scale);
        }
    }
}
