// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): turns EF command trees into MySQL SQL text.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>A translated value: one SQL expression, or a row of named members.</summary>
    internal abstract class Frag
    {
    }

    internal sealed class Leaf : Frag
    {
        public readonly string Sql;
        public Leaf(string sql) { Sql = sql; }
    }

    internal sealed class RowFrag : Frag
    {
        public readonly List<KeyValuePair<string, Frag>> Members = new List<KeyValuePair<string, Frag>>();

        public void Add(string name, Frag value) { Members.Add(new KeyValuePair<string, Frag>(name, value)); }

        public Frag Get(string name)
        {
            foreach (var m in Members)
                if (m.Key == name) return m.Value;
            throw new InvalidOperationException("No member '" + name + "' in the translated row.");
        }
    }

    /// <summary>One SELECT being built: its FROM, clauses and the scope its rows are read through.</summary>
    internal sealed class Stmt
    {
        public string From;
        public bool FromIsJoin;
        public readonly List<string> Where = new List<string>();
        public List<string> GroupBy;
        public List<string> OrderBy;
        public string Limit;
        public string Offset;
        public bool Distinct;
        public Frag Scope;
        // The scope is made only of column references of From (no computed values), so it survives an outer join.
        public bool Plain;

        public bool OnlyFrom => From != null && Where.Count == 0 && GroupBy == null && OrderBy == null && Limit == null && Offset == null && !Distinct;
    }

    internal sealed class SqlGenerator
    {
        private readonly List<KeyValuePair<string, Frag>> _vars = new List<KeyValuePair<string, Frag>>();
        private int _aliasCount;

        /// <summary>When set, constants become command parameters (used for inserts, updates and deletes).</summary>
        public List<MySqlParameter> ConstantParameters;

        // ---------------------------------------------------------------- entry points

        public string GenerateQuery(DbQueryCommandTree tree)
        {
            var stmt = Relation(tree.Query);
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(stmt.Scope, new List<string>(), leaves);
            return Render(stmt, Aliases(leaves));
        }

        public void PushVar(string name, Frag scope) { _vars.Add(new KeyValuePair<string, Frag>(name, scope)); }

        public void PopVar() { _vars.RemoveAt(_vars.Count - 1); }

        // ---------------------------------------------------------------- relational expressions

        private string NewAlias() { return "t" + (_aliasCount++).ToString(CultureInfo.InvariantCulture); }

        private Stmt Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan: return Scan((DbScanExpression)e);
                case DbExpressionKind.Filter: return Filter((DbFilterExpression)e);
                case DbExpressionKind.Project: return Project((DbProjectExpression)e);
                case DbExpressionKind.Sort: return Sort((DbSortExpression)e);
                case DbExpressionKind.Limit: return Limit((DbLimitExpression)e);
                case DbExpressionKind.Skip: return Skip((DbSkipExpression)e);
                case DbExpressionKind.Distinct: return Distinct((DbDistinctExpression)e);
                case DbExpressionKind.GroupBy: return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.CrossJoin: return CrossJoin((DbCrossJoinExpression)e);
                case DbExpressionKind.UnionAll: return SetOp((DbBinaryExpression)e, "UNION ALL");
                case DbExpressionKind.Intersect: return SetOp((DbBinaryExpression)e, "INTERSECT");
                case DbExpressionKind.Except: return SetOp((DbBinaryExpression)e, "EXCEPT");
                case DbExpressionKind.NewInstance: return Collection((DbNewInstanceExpression)e);
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    return Apply((DbApplyExpression)e);
            }
            throw new NotSupportedException("The MySQL provider cannot translate a '" + e.ExpressionKind + "' over rows.");
        }

        private Stmt Scan(DbScanExpression e)
        {
            var set = e.Target;
            var alias = NewAlias();
            var source = set.DefiningQuery != null ? "(" + set.DefiningQuery + ")" : MySqlSql.Quote(MySqlSql.TableName(set));
            var scope = new RowFrag();
            foreach (var member in ((StructuralType)set.ElementType).Members.OfType<EdmProperty>())
                scope.Add(member.Name, new Leaf(MySqlSql.Quote(alias) + "." + MySqlSql.Quote(member.Name)));
            return new Stmt { From = source + " AS " + MySqlSql.Quote(alias), Scope = scope, Plain = true };
        }

        private Stmt Filter(DbFilterExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.GroupBy != null || s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            PushVar(e.Input.VariableName, s.Scope);
            s.Where.Add(Sql(e.Predicate));
            PopVar();
            return s;
        }

        private Stmt Project(DbProjectExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.Distinct) s = Wrap(s);
            PushVar(e.Input.VariableName, s.Scope);
            s.Scope = Value(e.Projection);
            PopVar();
            s.Plain = false;
            return s;
        }

        private Stmt Sort(DbSortExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            PushVar(e.Input.VariableName, s.Scope);
            s.OrderBy = SortKeys(e.SortOrder);
            PopVar();
            return s;
        }

        private List<string> SortKeys(IList<DbSortClause> keys)
        {
            return keys.Select(k => Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC")).ToList();
        }

        private Stmt Limit(DbLimitExpression e)
        {
            var s = Relation(e.Argument);
            if (s.Limit != null) s = Wrap(s);
            s.Limit = Sql(e.Limit);
            return s;
        }

        private Stmt Skip(DbSkipExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            PushVar(e.Input.VariableName, s.Scope);
            s.OrderBy = SortKeys(e.SortOrder);
            PopVar();
            s.Offset = Sql(e.Count);
            return s;
        }

        private Stmt Distinct(DbDistinctExpression e)
        {
            var s = Relation(e.Argument);
            if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            s.Distinct = true;
            s.OrderBy = null;
            return s;
        }

        private Stmt GroupBy(DbGroupByExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.GroupBy != null || s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            s.OrderBy = null;
            PushVar(e.Input.VariableName, s.Scope);
            PushVar(e.Input.GroupVariableName, s.Scope);
            var row = new RowFrag();
            var members = ((RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var keys = new List<string>();
            int i = 0;
            foreach (var key in e.Keys)
            {
                var sql = Sql(key);
                keys.Add(sql);
                row.Add(members[i++].Name, new Leaf(sql));
            }
            foreach (var aggregate in e.Aggregates)
                row.Add(members[i++].Name, new Leaf(Aggregate(aggregate)));
            PopVar();
            PopVar();
            s.GroupBy = keys;
            s.Scope = row;
            s.Plain = false;
            return s;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            if (!(aggregate is DbFunctionAggregate fa))
                throw new NotSupportedException("The MySQL provider cannot translate a group partition aggregate.");
            var arg = (fa.Distinct ? "DISTINCT " : "") + string.Join(", ", fa.Arguments.Select(Sql));
            switch (fa.Function.Name)
            {
                case "Count":
                case "BigCount": return "COUNT(" + arg + ")";
                case "Sum": return "SUM(" + arg + ")";
                case "Avg": return "AVG(" + arg + ")";
                case "Min": return "MIN(" + arg + ")";
                case "Max": return "MAX(" + arg + ")";
                case "StDev": return "STDDEV_SAMP(" + arg + ")";
                case "StDevP": return "STDDEV_POP(" + arg + ")";
                case "Var": return "VAR_SAMP(" + arg + ")";
                case "VarP": return "VAR_POP(" + arg + ")";
            }
            return fa.Function.Name.ToUpperInvariant() + "(" + arg + ")";
        }

        private Stmt Join(DbJoinExpression e)
        {
            if (e.ExpressionKind == DbExpressionKind.FullOuterJoin)
                throw new NotSupportedException("MySQL/MariaDB have no FULL OUTER JOIN.");
            var outer = e.ExpressionKind == DbExpressionKind.LeftOuterJoin;
            var left = Relation(e.Left.Expression);
            if (!left.OnlyFrom) left = Wrap(left);
            var right = Relation(e.Right.Expression);
            if (!right.OnlyFrom || (outer && !right.Plain)) right = Wrap(right);
            PushVar(e.Left.VariableName, left.Scope);
            PushVar(e.Right.VariableName, right.Scope);
            var condition = Sql(e.JoinCondition);
            PopVar();
            PopVar();
            var scope = new RowFrag();
            scope.Add(e.Left.VariableName, left.Scope);
            scope.Add(e.Right.VariableName, right.Scope);
            return new Stmt
            {
                From = left.From + (outer ? " LEFT OUTER JOIN " : " INNER JOIN ") + (right.FromIsJoin ? "(" + right.From + ")" : right.From) + " ON " + condition,
                FromIsJoin = true,
                Scope = scope,
                Plain = left.Plain && right.Plain
            };
        }

        /// <summary>
        /// MariaDB has no LATERAL joins. An APPLY whose right side gives at most one row (FirstOrDefault,
        /// or an aggregate over the whole input) is written as one correlated scalar subquery per column.
        /// </summary>
        private Stmt Apply(DbApplyExpression e)
        {
            var left = Relation(e.Input.Expression);
            if (!left.OnlyFrom) left = Wrap(left);
            PushVar(e.Input.VariableName, left.Scope);
            var right = Relation(e.Apply.Expression);
            PopVar();
            var singleRow = right.Limit == "1" && right.Offset == null
                || right.GroupBy != null && right.GroupBy.Count == 0 && right.Limit == null && right.Offset == null;
            if (!singleRow)
                throw new NotSupportedException("MySQL/MariaDB have no APPLY (LATERAL) joins; only an APPLY that yields at most one row per outer row (e.g. FirstOrDefault) can be translated.");
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(right.Scope, new List<string>(), leaves);
            if (right.GroupBy == null)
            {
                // Every column's subquery must pick the same row: break ties on all the columns.
                right.OrderBy = (right.OrderBy ?? new List<string>()).Concat(leaves.Select(l => l.Value.Sql)).ToList();
            }
            int index = 0;
            var rightScope = RebuildSubqueries(right.Scope, right, ref index, leaves);
            var scope = new RowFrag();
            scope.Add(e.Input.VariableName, left.Scope);
            scope.Add(e.Apply.VariableName, rightScope);
            var s = new Stmt { From = left.From, FromIsJoin = left.FromIsJoin, Scope = scope, Plain = false };
            if (e.ExpressionKind == DbExpressionKind.CrossApply)
            {
                var exists = new Stmt
                {
                    From = right.From, FromIsJoin = right.FromIsJoin, GroupBy = right.GroupBy, OrderBy = right.OrderBy,
                    Limit = right.Limit, Offset = right.Offset, Distinct = right.Distinct, Scope = new Leaf("1")
                };
                exists.Where.AddRange(right.Where);
                s.Where.Add("EXISTS (" + Render(exists, new List<string> { "X" }) + ")");
            }
            return s;
        }

        private Stmt CrossJoin(DbCrossJoinExpression e)
        {
            var from = new StringBuilder();
            var scope = new RowFrag();
            var plain = true;
            foreach (var input in e.Inputs)
            {
                var s = Relation(input.Expression);
                if (!s.OnlyFrom) s = Wrap(s);
                if (from.Length > 0) from.Append(" CROSS JOIN ").Append(s.FromIsJoin ? "(" + s.From + ")" : s.From);
                else from.Append(s.From);
                scope.Add(input.VariableName, s.Scope);
                plain &= s.Plain;
            }
            return new Stmt { From = from.ToString(), FromIsJoin = true, Scope = scope, Plain = plain };
        }

        private Stmt SetOp(DbBinaryExpression e, string op)
        {
            var left = Relation(e.Left);
            var right = Relation(e.Right);
            var leftLeaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(left.Scope, new List<string>(), leftLeaves);
            var rightLeaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(right.Scope, new List<string>(), rightLeaves);
            var names = Aliases(leftLeaves);
            var sql = "(" + Render(left, names) + ") " + op + " (" + Render(right, Aliases(rightLeaves)) + ")";
            return Derived(sql, left.Scope, names);
        }

        private Stmt Collection(DbNewInstanceExpression e)
        {
            if (!(e.ResultType.EdmType is CollectionType))
                throw new NotSupportedException("Expected a collection.");
            var parts = new List<string>();
            Frag first = null;
            List<string> names = null;
            foreach (var element in e.Arguments)
            {
                var frag = Value(element);
                var leaves = new List<KeyValuePair<List<string>, Leaf>>();
                Flatten(frag, new List<string>(), leaves);
                if (first == null) { first = frag; names = Aliases(leaves); }
                parts.Add("SELECT " + string.Join(", ", leaves.Select((l, i) => l.Value.Sql + " AS " + MySqlSql.Quote(names[i]))));
            }
            if (first == null)
            {
                first = new Leaf("NULL");
                names = new List<string> { "X" };
                parts.Add("SELECT NULL AS `X` FROM DUAL WHERE 1 = 0");
            }
            return Derived(string.Join(" UNION ALL ", parts), first, names);
        }

        /// <summary>Makes a statement a derived table, so more clauses can go around it.</summary>
        private Stmt Wrap(Stmt s)
        {
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(s.Scope, new List<string>(), leaves);
            var names = Aliases(leaves);
            return Derived(Render(s, names), s.Scope, names);
        }

        private Stmt Derived(string sql, Frag shape, List<string> names)
        {
            var alias = NewAlias();
            int index = 0;
            var scope = Rebuild(shape, ref index, names, MySqlSql.Quote(alias) + ".");
            return new Stmt { From = "(" + sql + ") AS " + MySqlSql.Quote(alias), Scope = scope, Plain = true };
        }

        private static Frag Rebuild(Frag shape, ref int index, List<string> names, string prefix)
        {
            if (shape is Leaf) return new Leaf(prefix + MySqlSql.Quote(names[index++]));
            var row = new RowFrag();
            foreach (var m in ((RowFrag)shape).Members)
                row.Add(m.Key, Rebuild(m.Value, ref index, names, prefix));
            return row;
        }

        private static void Flatten(Frag frag, List<string> path, List<KeyValuePair<List<string>, Leaf>> leaves)
        {
            if (frag is Leaf leaf)
            {
                leaves.Add(new KeyValuePair<List<string>, Leaf>(new List<string>(path), leaf));
                return;
            }
            foreach (var m in ((RowFrag)frag).Members)
            {
                path.Add(m.Key);
                Flatten(m.Value, path, leaves);
                path.RemoveAt(path.Count - 1);
            }
        }

        /// <summary>Unique column aliases (at most 64 characters) from the last member names.</summary>
        private static List<string> Aliases(List<KeyValuePair<List<string>, Leaf>> leaves)
        {
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var names = new List<string>();
            foreach (var leaf in leaves)
            {
                var baseName = leaf.Key.Count > 0 ? leaf.Key[leaf.Key.Count - 1] : "X";
                if (baseName.Length > 58) baseName = baseName.Substring(0, 58);
                var name = baseName;
                for (int n = 1; !used.Add(name); n++) name = baseName + n.ToString(CultureInfo.InvariantCulture);
                names.Add(name);
            }
            return names;
        }

        private static string Render(Stmt s, List<string> names)
        {
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(s.Scope, new List<string>(), leaves);
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct) sb.Append("DISTINCT ");
            if (leaves.Count == 0) sb.Append("1 AS `X`");
            else sb.Append(string.Join(", ", leaves.Select((l, i) => l.Value.Sql + " AS " + MySqlSql.Quote(names[i]))));
            if (s.From != null) sb.Append(" FROM ").Append(s.From);
            else if (s.Where.Count > 0) sb.Append(" FROM DUAL");
            if (s.Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where.Select(w => "(" + w + ")")));
            if (s.GroupBy != null && s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy != null && s.OrderBy.Count > 0) sb.Append(" ORDER BY ").Append(string.Join(", ", s.OrderBy));
            if (s.Limit != null) sb.Append(" LIMIT ").Append(s.Limit);
            else if (s.Offset != null) sb.Append(" LIMIT 18446744073709551615");
            if (s.Offset != null) sb.Append(" OFFSET ").Append(s.Offset);
            return sb.ToString();
        }

        private string Subquery(DbExpression e)
        {
            var s = Relation(e);
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(s.Scope, new List<string>(), leaves);
            return Render(s, Aliases(leaves));
        }

        // ---------------------------------------------------------------- values

        public string Sql(DbExpression e)
        {
            var frag = Value(e);
            if (frag is Leaf leaf) return leaf.Sql;
            var leaves = new List<KeyValuePair<List<string>, Leaf>>();
            Flatten(frag, new List<string>(), leaves);
            if (leaves.Count == 1) return leaves[0].Value.Sql;
            throw new NotSupportedException("A row value was used where MySQL needs a single value.");
        }

        public Frag Value(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant: return new Leaf(Constant((DbConstantExpression)e));
                case DbExpressionKind.Null: return new Leaf("NULL");
                case DbExpressionKind.ParameterReference: return new Leaf("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference:
                    {
                        var name = ((DbVariableReferenceExpression)e).VariableName;
                        for (int i = _vars.Count - 1; i >= 0; i--)
                            if (_vars[i].Key == name) return _vars[i].Value;
                        throw new InvalidOperationException("Unknown variable '" + name + "'.");
                    }
                case DbExpressionKind.Property:
                    {
                        var p = (DbPropertyExpression)e;
                        if (!(Value(p.Instance) is RowFrag row))
                            throw new NotSupportedException("Property '" + p.Property.Name + "' of a non-row value.");
                        return row.Get(p.Property.Name);
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var ni = (DbNewInstanceExpression)e;
                        var structural = ni.ResultType.EdmType as StructuralType;
                        if (structural == null) throw new NotSupportedException("A collection was used as a single value.");
                        var row = new RowFrag();
                        var members = structural.Members;
                        for (int i = 0; i < ni.Arguments.Count; i++) row.Add(members[i].Name, Value(ni.Arguments[i]));
                        return row;
                    }
                case DbExpressionKind.Element:
                    {
                        var s = Relation(((DbElementExpression)e).Argument);
                        var leaves = new List<KeyValuePair<List<string>, Leaf>>();
                        Flatten(s.Scope, new List<string>(), leaves);
                        if (s.Scope is Leaf) return new Leaf("(" + Render(s, new List<string> { "X" }) + ")");
                        // One scalar subquery per member of the element row.
                        var scope = s.Scope;
                        int index = 0;
                        return RebuildSubqueries(scope, s, ref index, leaves);
                    }
                case DbExpressionKind.IsEmpty: return new Leaf("NOT EXISTS (" + Subquery(((DbIsEmptyExpression)e).Argument) + ")");
                case DbExpressionKind.Any:
                case DbExpressionKind.All:
                    return new Leaf(Quantifier((DbQuantifierExpression)e));
                case DbExpressionKind.Equals: return Binary(e, "=");
                case DbExpressionKind.NotEquals: return Binary(e, "<>");
                case DbExpressionKind.LessThan: return Binary(e, "<");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, "<=");
                case DbExpressionKind.GreaterThan: return Binary(e, ">");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, ">=");
                case DbExpressionKind.Plus: return Binary(e, "+");
                case DbExpressionKind.Minus: return Binary(e, "-");
                case DbExpressionKind.Multiply: return Binary(e, "*");
                case DbExpressionKind.Divide:
                    return Binary(e, IsInteger(e.ResultType) ? "DIV" : "/");
                case DbExpressionKind.Modulo: return Binary(e, "%");
                case DbExpressionKind.UnaryMinus:
                    return new Leaf("(-" + Sql(((DbArithmeticExpression)e).Arguments[0]) + ")");
                case DbExpressionKind.And:
                    {
                        var b = (DbAndExpression)e;
                        return new Leaf("(" + Sql(b.Left) + " AND " + Sql(b.Right) + ")");
                    }
                case DbExpressionKind.Or:
                    {
                        var b = (DbOrExpression)e;
                        return new Leaf("(" + Sql(b.Left) + " OR " + Sql(b.Right) + ")");
                    }
                case DbExpressionKind.Not:
                    {
                        var arg = ((DbNotExpression)e).Argument;
                        if (arg.ExpressionKind == DbExpressionKind.IsEmpty)
                            return new Leaf("EXISTS (" + Subquery(((DbIsEmptyExpression)arg).Argument) + ")");
                        return new Leaf("(NOT " + Sql(arg) + ")");
                    }
                case DbExpressionKind.IsNull:
                    {
                        var arg = Value(((DbIsNullExpression)e).Argument);
                        var leaves = new List<KeyValuePair<List<string>, Leaf>>();
                        Flatten(arg, new List<string>(), leaves);
                        return new Leaf("(" + string.Join(" AND ", leaves.Select(l => l.Value.Sql + " IS NULL")) + ")");
                    }
                case DbExpressionKind.Like:
                    {
                        var like = (DbLikeExpression)e;
                        var sql = "(" + Sql(like.Argument) + " LIKE " + Sql(like.Pattern);
                        if (like.Escape.ExpressionKind != DbExpressionKind.Null) sql += " ESCAPE " + LikeEscape(like.Escape);
                        return new Leaf(sql + ")");
                    }
                case DbExpressionKind.In:
                    {
                        var inExpr = (DbInExpression)e;
                        if (inExpr.List.Count == 0) return new Leaf("0");
                        return new Leaf("(" + Sql(inExpr.Item) + " IN (" + string.Join(", ", inExpr.List.Select(Sql)) + "))");
                    }
                case DbExpressionKind.Case:
                    {
                        var c = (DbCaseExpression)e;
                        var sb = new StringBuilder("(CASE");
                        for (int i = 0; i < c.When.Count; i++)
                            sb.Append(" WHEN ").Append(Sql(c.When[i])).Append(" THEN ").Append(Sql(c.Then[i]));
                        sb.Append(" ELSE ").Append(Sql(c.Else)).Append(" END)");
                        return new Leaf(sb.ToString());
                    }
                case DbExpressionKind.Cast: return new Leaf(Cast((DbCastExpression)e));
                case DbExpressionKind.Function: return new Leaf(Function((DbFunctionExpression)e));
            }
            throw new NotSupportedException("The MySQL provider cannot translate a '" + e.ExpressionKind + "' expression.");
        }

        private Frag RebuildSubqueries(Frag shape, Stmt s, ref int index, List<KeyValuePair<List<string>, Leaf>> leaves)
        {
            if (shape is Leaf)
            {
                var only = new Stmt
                {
                    From = s.From, FromIsJoin = s.FromIsJoin, GroupBy = s.GroupBy, OrderBy = s.OrderBy,
                    Limit = s.Limit, Offset = s.Offset, Distinct = s.Distinct, Scope = leaves[index++].Value
                };
                only.Where.AddRange(s.Where);
                return new Leaf("(" + Render(only, new List<string> { "X" }) + ")");
            }
            var row = new RowFrag();
            foreach (var m in ((RowFrag)shape).Members)
                row.Add(m.Key, RebuildSubqueries(m.Value, s, ref index, leaves));
            return row;
        }

        private string Quantifier(DbQuantifierExpression e)
        {
            var s = Relation(e.Input.Expression);
            if (s.GroupBy != null || s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
            PushVar(e.Input.VariableName, s.Scope);
            var predicate = Sql(e.Predicate);
            PopVar();
            var any = e.ExpressionKind == DbExpressionKind.Any;
            s.Where.Add(any ? predicate : "NOT COALESCE(" + predicate + ", 0)");
            s.Scope = new Leaf("1");
            return (any ? "EXISTS (" : "NOT EXISTS (") + Render(s, new List<string> { "X" }) + ")";
        }

        private Leaf Binary(DbExpression e, string op)
        {
            DbExpression left, right;
            if (e is DbBinaryExpression b) { left = b.Left; right = b.Right; }
            else { var a = (DbArithmeticExpression)e; left = a.Arguments[0]; right = a.Arguments[1]; }
            return new Leaf("(" + Sql(left) + " " + op + " " + Sql(right) + ")");
        }

        private static bool IsInteger(TypeUsage type)
        {
            switch (MySqlSql.KindOf(type))
            {
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return true;
            }
            return false;
        }

        private string LikeEscape(DbExpression escape)
        {
            if (escape is DbConstantExpression c) return MySqlSql.StringLiteral(Convert.ToString(c.Value, CultureInfo.InvariantCulture));
            return Sql(escape);
        }

        private string Constant(DbConstantExpression e)
        {
            if (ConstantParameters != null)
            {
                var name = "@p" + ConstantParameters.Count.ToString(CultureInfo.InvariantCulture);
                var parameter = new MySqlParameter { ParameterName = name, DbType = MySqlSql.DbTypeOf(MySqlSql.KindOf(e.ResultType)), Value = e.Value };
                ConstantParameters.Add(parameter);
                return name;
            }
            return MySqlSql.Literal(e.Value);
        }

        private string Cast(DbCastExpression e)
        {
            var arg = Sql(e.Argument);
            var kind = MySqlSql.KindOf(e.ResultType);
            if (kind == PrimitiveTypeKind.Boolean) return arg;
            return "CAST(" + arg + " AS " + MySqlSql.CastType(e.ResultType) + ")";
        }

        private string Function(DbFunctionExpression e)
        {
            var f = e.Function;
            var a = e.Arguments.Select(Sql).ToList();
            if (f.NamespaceName != "Edm")
                return (f.StoreFunctionNameAttribute ?? f.Name) + "(" + string.Join(", ", a) + ")";
            switch (f.Name)
            {
                case "Concat": return "CONCAT(" + string.Join(", ", a) + ")";
                case "Contains": return "(LOCATE(" + a[1] + ", " + a[0] + ") > 0)";
                case "StartsWith": return "(LOCATE(" + a[1] + ", " + a[0] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + a[0] + ", CHAR_LENGTH(" + a[1] + ")) = " + a[1] + ")";
                case "IndexOf": return "LOCATE(" + a[0] + ", " + a[1] + ")";
                case "Left": return "LEFT(" + a[0] + ", " + a[1] + ")";
                case "Right": return "RIGHT(" + a[0] + ", " + a[1] + ")";
                case "Length": return "CHAR_LENGTH(" + a[0] + ")";
                case "LTrim": return "LTRIM(" + a[0] + ")";
                case "RTrim": return "RTRIM(" + a[0] + ")";
                case "Trim": return "TRIM(" + a[0] + ")";
                case "Replace": return "REPLACE(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "REVERSE(" + a[0] + ")";
                case "Substring": return "SUBSTRING(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "ToLower": return "LOWER(" + a[0] + ")";
                case "ToUpper": return "UPPER(" + a[0] + ")";
                case "Abs": return "ABS(" + a[0] + ")";
                case "Ceiling": return "CEILING(" + a[0] + ")";
                case "Floor": return "FLOOR(" + a[0] + ")";
                case "Round": return "ROUND(" + string.Join(", ", a) + ")";
                case "Truncate": return "TRUNCATE(" + a[0] + ", " + (a.Count > 1 ? a[1] : "0") + ")";
                case "Power": return "POW(" + a[0] + ", " + a[1] + ")";
                case "Year": return "YEAR(" + a[0] + ")";
                case "Month": return "MONTH(" + a[0] + ")";
                case "Day": return "DAY(" + a[0] + ")";
                case "DayOfYear": return "DAYOFYEAR(" + a[0] + ")";
                case "Hour": return "HOUR(" + a[0] + ")";
                case "Minute": return "MINUTE(" + a[0] + ")";
                case "Second": return "SECOND(" + a[0] + ")";
                case "Millisecond": return "(MICROSECOND(" + a[0] + ") DIV 1000)";
                case "CurrentDateTime": return "NOW()";
                case "CurrentUtcDateTime": return "UTC_TIMESTAMP()";
                case "CurrentDateTimeOffset": return "NOW()";
                case "TruncateTime": return "CAST(DATE(" + a[0] + ") AS DATETIME)";
                case "CreateDateTime":
                    return "TIMESTAMP(MAKEDATE(" + a[0] + ", 1) + INTERVAL (" + a[1] + ") - 1 MONTH + INTERVAL (" + a[2] + ") - 1 DAY, MAKETIME(" + a[3] + ", " + a[4] + ", " + a[5] + "))";
                case "AddYears": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " YEAR)";
                case "AddMonths": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " MONTH)";
                case "AddDays": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " DAY)";
                case "AddHours": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " HOUR)";
                case "AddMinutes": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " MINUTE)";
                case "AddSeconds": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " SECOND)";
                case "AddMilliseconds": return "DATE_ADD(" + a[0] + ", INTERVAL (" + a[1] + ") * 1000 MICROSECOND)";
                case "AddMicroseconds": return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " MICROSECOND)";
                case "AddNanoseconds": return "DATE_ADD(" + a[0] + ", INTERVAL (" + a[1] + ") DIV 1000 MICROSECOND)";
                case "DiffYears": return "TIMESTAMPDIFF(YEAR, " + a[0] + ", " + a[1] + ")";
                case "DiffMonths": return "TIMESTAMPDIFF(MONTH, " + a[0] + ", " + a[1] + ")";
                case "DiffDays": return "TIMESTAMPDIFF(DAY, " + a[0] + ", " + a[1] + ")";
                case "DiffHours": return "TIMESTAMPDIFF(HOUR, " + a[0] + ", " + a[1] + ")";
                case "DiffMinutes": return "TIMESTAMPDIFF(MINUTE, " + a[0] + ", " + a[1] + ")";
                case "DiffSeconds": return "TIMESTAMPDIFF(SECOND, " + a[0] + ", " + a[1] + ")";
                case "DiffMilliseconds": return "(TIMESTAMPDIFF(MICROSECOND, " + a[0] + ", " + a[1] + ") DIV 1000)";
                case "DiffMicroseconds": return "TIMESTAMPDIFF(MICROSECOND, " + a[0] + ", " + a[1] + ")";
                case "NewGuid": return "UUID()";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "(" + a[0] + " ^ " + a[1] + ")";
                case "BitwiseNot": return "(~" + a[0] + ")";
            }
            throw new NotSupportedException("The MySQL provider has no translation for the function Edm." + f.Name + ".");
        }
    }
}
