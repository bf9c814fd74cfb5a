// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): INSERT/UPDATE/DELETE text for EF's modification command trees.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    internal static class DmlSqlGenerator
    {
        /// <summary>
        /// Writes the statement(s) for one modification. With parameters == null the values are written
        /// as literals (used for migration history rows); otherwise they become command parameters.
        /// </summary>
        public static string Generate(DbModificationCommandTree tree, List<MySqlParameter> parameters)
        {
            var generator = new SqlGenerator { ConstantParameters = parameters };
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var table = MySqlSql.Quote(MySqlSql.TableName(set));
            var entityType = (EntityType)set.ElementType;

            // Columns are written unqualified: the statement touches one table.
            var scope = new RowFrag();
            foreach (var p in entityType.Properties) scope.Add(p.Name, new Leaf(MySqlSql.Quote(p.Name)));
            generator.PushVar(tree.Target.VariableName, scope);

            var sb = new StringBuilder();
            switch (tree)
            {
                case DbInsertCommandTree insert:
                    {
                        var columns = new List<string>();
                        var values = new List<string>();
                        var keyValues = new Dictionary<string, string>();
                        foreach (DbSetClause clause in insert.SetClauses)
                        {
                            var column = ((DbPropertyExpression)clause.Property).Property.Name;
                            var value = generator.Sql(clause.Value);
                            columns.Add(MySqlSql.Quote(column));
                            values.Add(value);
                            keyValues[column] = value;
                        }
                        sb.Append("INSERT INTO ").Append(table)
                          .Append(" (").Append(string.Join(", ", columns)).Append(") VALUES (")
                          .Append(string.Join(", ", values)).Append(")");
                        if (insert.Returning != null)
                        {
                            var keys = entityType.KeyMembers.OfType<EdmProperty>().Select(k =>
                                MySqlSql.Quote(k.Name) + " = " + (k.StoreGeneratedPattern == StoreGeneratedPattern.Identity || !keyValues.ContainsKey(k.Name)
                                    ? "LAST_INSERT_ID()"
                                    : keyValues[k.Name]));
                            AppendReturning(sb, generator, insert.Returning, table, keys);
                        }
                        break;
                    }
                case DbUpdateCommandTree update:
                    {
                        var sets = new List<string>();
                        foreach (DbSetClause clause in update.SetClauses)
                            sets.Add(MySqlSql.Quote(((DbPropertyExpression)clause.Property).Property.Name) + " = " + generator.Sql(clause.Value));
                        if (sets.Count == 0)
                        {
                            // Nothing to change (a concurrency check only): touch the row so the count still tells whether it matched.
                            var key = MySqlSql.Quote(entityType.KeyMembers[0].Name);
                            sets.Add(key + " = " + key);
                        }
                        var predicate = generator.Sql(update.Predicate);
                        sb.Append("UPDATE ").Append(table).Append(" SET ").Append(string.Join(", ", sets))
                          .Append(" WHERE ").Append(predicate);
                        if (update.Returning != null)
                        {
                            var keyValues = new Dictionary<string, string>();
                            CollectKeyValues(update.Predicate, generator, entityType, keyValues);
                            var keys = entityType.KeyMembers.Select(k => MySqlSql.Quote(k.Name) + " = " + keyValues[k.Name]);
                            AppendReturning(sb, generator, update.Returning, table, keys);
                        }
                        break;
                    }
                case DbDeleteCommandTree delete:
                    sb.Append("DELETE FROM ").Append(table).Append(" WHERE ").Append(generator.Sql(delete.Predicate));
                    break;
                default:
                    throw new NotSupportedException("Unknown modification: " + tree.GetType().Name);
            }
            generator.PopVar();
            return sb.ToString();
        }

        private static void AppendReturning(StringBuilder sb, SqlGenerator generator, DbExpression returning, string table, IEnumerable<string> keys)
        {
            var row = (RowFrag)generator.Value(returning);
            sb.Append(";\nSELECT ")
              .Append(string.Join(", ", row.Members.Select(m => ((Leaf)m.Value).Sql + " AS " + MySqlSql.Quote(m.Key))))
              .Append(" FROM ").Append(table)
              .Append(" WHERE ROW_COUNT() > 0 AND ").Append(string.Join(" AND ", keys));
        }

        // Key values for the row read back after an update come from the key comparisons in its predicate.
        private static void CollectKeyValues(DbExpression predicate, SqlGenerator generator, EntityType entityType, Dictionary<string, string> values)
        {
            if (predicate is DbAndExpression and)
            {
                CollectKeyValues(and.Left, generator, entityType, values);
                CollectKeyValues(and.Right, generator, entityType, values);
            }
            else if (predicate is DbComparisonExpression cmp && cmp.ExpressionKind == DbExpressionKind.Equals
                     && cmp.Left is DbPropertyExpression prop && entityType.KeyMembers.Contains(prop.Property.Name))
            {
                values[prop.Property.Name] = generator.Sql(cmp.Right);
            }
        }
    }
}
