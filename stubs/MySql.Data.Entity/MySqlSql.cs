// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): shared helpers for names, literals and column types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace MySql.Data.Entity
{
    internal static class MySqlSql
    {
        public const string InvariantName = "MySql.Data.MySqlClient";

        /// <summary>Quotes an identifier with backticks.</summary>
        public static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>MySQL has no schemas inside a database: "dbo.Table" names the table "Table".</summary>
        public static string TableName(string name)
        {
            var dot = name.IndexOf('.');
            return dot >= 0 ? name.Substring(dot + 1) : name;
        }

        public static string QuoteTable(string name)
        {
            return Quote(TableName(name));
        }

        public static string TableName(EntitySetBase set)
        {
            return set.Table ?? set.Name;
        }

        /// <summary>Constraint and index names are limited to 64 characters: longer ones are cut and given a hash.</summary>
        public static string ObjectName(string name)
        {
            if (name.Length <= 64) return name;
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(name));
                var sb = new StringBuilder();
                for (int i = 0; i < 4; i++) sb.Append(hash[i].ToString("x2"));
                return name.Substring(0, 55) + "_" + sb;
            }
        }

        /// <summary>Writes a CLR value as a SQL literal.</summary>
        public static string Literal(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            switch (value)
            {
                case bool b: return b ? "1" : "0";
                case string s: return StringLiteral(s);
                case char c: return StringLiteral(c.ToString());
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset o: return "'" + o.DateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case TimeSpan t: return "'" + (t < TimeSpan.Zero ? "-" : "") + ((long)Math.Abs(t.TotalHours)).ToString(CultureInfo.InvariantCulture) + t.ToString("\\:mm\\:ss\\.ffffff", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "'" + g.ToString("D") + "'";
                case byte[] bytes: return bytes.Length == 0 ? "X''" : "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                case double dbl: return dbl.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
            }
            throw new NotSupportedException("No SQL literal for values of type " + value.GetType());
        }

        /// <summary>Strings go in quotes; one holding a backslash is sent as hex, so the server's escape mode does not matter.</summary>
        public static string StringLiteral(string s)
        {
            if (s.IndexOf('\\') >= 0)
                return "CONVERT(X'" + BitConverter.ToString(Encoding.UTF8.GetBytes(s)).Replace("-", "") + "' USING utf8mb4)";
            return "'" + s.Replace("'", "''") + "'";
        }

        public static PrimitiveTypeKind KindOf(TypeUsage type)
        {
            var edm = type.EdmType;
            if (edm is EnumType en) return en.UnderlyingType.PrimitiveTypeKind;
            if (edm is PrimitiveType p) return p.PrimitiveTypeKind;
            throw new NotSupportedException("Not a primitive type: " + edm.FullName);
        }

        public static bool TryFacet<T>(TypeUsage type, string name, out T value)
        {
            value = default(T);
            if (type.Facets.TryGetValue(name, false, out var facet) && facet.Value != null && !facet.IsUnbounded && facet.Value is T t)
            {
                value = t;
                return true;
            }
            return false;
        }

        public static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.SByte: return DbType.SByte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.DateTimeOffset: return DbType.DateTime;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                default: return DbType.String;
            }
        }

        public const int MaxVarchar = 4000;
        public const int MaxVarbinary = 8000;

        /// <summary>The store type name chosen for an EDM type; maxLength null means unbounded.</summary>
        public static string StoreTypeName(PrimitiveTypeKind kind, int? maxLength, bool fixedLength)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte: return "utinyint";
                case PrimitiveTypeKind.SByte: return "tinyint";
                case PrimitiveTypeKind.Int16: return "smallint";
                case PrimitiveTypeKind.Int32: return "int";
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Single: return "float";
                case PrimitiveTypeKind.Double: return "double";
                case PrimitiveTypeKind.Decimal: return "decimal";
                case PrimitiveTypeKind.DateTime: return "datetime";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Guid: return "guid";
                case PrimitiveTypeKind.String:
                    if (maxLength == null) return "longtext";
                    if (fixedLength && maxLength <= 255) return "char";
                    return maxLength <= MaxVarchar ? "varchar" : "longtext";
                case PrimitiveTypeKind.Binary:
                    if (maxLength == null) return "longblob";
                    if (fixedLength && maxLength <= 255) return "binary";
                    return maxLength <= MaxVarbinary ? "varbinary" : "longblob";
            }
            throw new NotSupportedException("MySQL has no column type for " + kind);
        }

        /// <summary>The column type as written in DDL, from a store type name and its facets.</summary>
        public static string ColumnType(string storeType, int? maxLength, byte? precision, byte? scale)
        {
            switch (storeType.ToLowerInvariant())
            {
                case "bool": return "tinyint(1)";
                case "utinyint": return "tinyint unsigned";
                case "guid": return "char(36)";
                case "char":
                case "binary":
                    return storeType + "(" + (maxLength ?? 1) + ")";
                case "varchar":
                case "varbinary":
                    return storeType + "(" + (maxLength ?? 255) + ")";
                case "decimal":
                    return "decimal(" + (precision ?? 18) + "," + (scale ?? 2) + ")";
                case "datetime":
                case "timestamp":
                case "time":
                    return precision.HasValue && precision.Value > 0 ? storeType + "(" + precision.Value + ")" : storeType;
                default:
                    return storeType;
            }
        }

        /// <summary>Target of CAST for an EDM type.</summary>
        public static string CastType(TypeUsage type)
        {
            switch (KindOf(type))
            {
                case PrimitiveTypeKind.Byte: return "UNSIGNED";
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                case PrimitiveTypeKind.Boolean:
                    return "SIGNED";
                case PrimitiveTypeKind.Decimal:
                    byte p, s;
                    if (TryFacet(type, "Precision", out p) && TryFacet(type, "Scale", out s)) return "DECIMAL(" + p + "," + s + ")";
                    return "DECIMAL(65,30)";
                case PrimitiveTypeKind.Double: return "DOUBLE";
                case PrimitiveTypeKind.Single: return "FLOAT";
                case PrimitiveTypeKind.DateTime:
                case PrimitiveTypeKind.DateTimeOffset:
                    byte dp;
                    return TryFacet(type, "Precision", out dp) && dp > 0 ? "DATETIME(" + dp + ")" : "DATETIME";
                case PrimitiveTypeKind.Time: return "TIME";
                case PrimitiveTypeKind.Guid: return "CHAR(36)";
                case PrimitiveTypeKind.Binary: return "BINARY";
                default: return "CHAR";
            }
        }
    }
}
