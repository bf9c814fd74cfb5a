// Stand-in for the EF6 provider for MySQL (MySql.Data.Entity, not served): the provider manifest (store types and their EDM mapping).
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Text;
using System.Xml;

namespace MySql.Data.Entity
{
    internal sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Namespace = "MySql";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(BuildXml())))
        {
        }

        public override string NamespaceName => Namespace;

        // Store types: name, EDM kind, facets (name, min, max, default, constant).
        private static string BuildXml()
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<ProviderManifest Namespace=\"" + Namespace + "\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>");
            void Type(string name, string kind, string facets = "")
            {
                sb.Append("<Type Name=\"" + name + "\" PrimitiveTypeKind=\"" + kind + "\">");
                if (facets.Length > 0) sb.Append("<FacetDescriptions>" + facets + "</FacetDescriptions>");
                sb.Append("</Type>");
            }
            string Len(int min, int max, int def, bool constant) =>
                "<MaxLength Minimum=\"" + min + "\" Maximum=\"" + max + "\" DefaultValue=\"" + def + "\" Constant=\"" + (constant ? "true" : "false") + "\" />";
            const string unicode = "<Unicode DefaultValue=\"true\" Constant=\"false\" />";
            const string fixedYes = "<FixedLength DefaultValue=\"true\" Constant=\"true\" />";
            const string fixedNo = "<FixedLength DefaultValue=\"false\" Constant=\"true\" />";
            const string timePrecision = "<Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"0\" Constant=\"false\" />";

            Type("bool", "Boolean");
            Type("tinyint", "SByte");
            Type("utinyint", "Byte");
            Type("smallint", "Int16");
            Type("int", "Int32");
            Type("bigint", "Int64");
            Type("float", "Single");
            Type("double", "Double");
            Type("decimal", "Decimal",
                "<Precision Minimum=\"1\" Maximum=\"65\" DefaultValue=\"18\" Constant=\"false\" />" +
                "<Scale Minimum=\"0\" Maximum=\"30\" DefaultValue=\"2\" Constant=\"false\" />");
            Type("char", "String", Len(1, 255, 1, false) + unicode + fixedYes);
            Type("varchar", "String", Len(1, 16383, 255, false) + unicode + fixedNo);
            Type("tinytext", "String", Len(255, 255, 255, true) + unicode + fixedNo);
            Type("text", "String", Len(65535, 65535, 65535, true) + unicode + fixedNo);
            Type("mediumtext", "String", Len(16777215, 16777215, 16777215, true) + unicode + fixedNo);
            Type("longtext", "String", Len(1073741823, 1073741823, 1073741823, true) + unicode + fixedNo);
            Type("binary", "Binary", Len(1, 255, 1, false) + fixedYes);
            Type("varbinary", "Binary", Len(1, 65535, 255, false) + fixedNo);
            Type("tinyblob", "Binary", Len(255, 255, 255, true) + fixedNo);
            Type("blob", "Binary", Len(65535, 65535, 65535, true) + fixedNo);
            Type("mediumblob", "Binary", Len(16777215, 16777215, 16777215, true) + fixedNo);
            Type("longblob", "Binary", Len(2147483647, 2147483647, 2147483647, true) + fixedNo);
            Type("datetime", "DateTime", timePrecision);
            Type("timestamp", "DateTime", timePrecision);
            Type("date", "DateTime", "<Precision Minimum=\"0\" Maximum=\"0\" DefaultValue=\"0\" Constant=\"true\" />");
            Type("time", "Time", timePrecision);
            Type("guid", "Guid");
            sb.Append("</Types></ProviderManifest>");
            return sb.ToString();
        }

        /// <summary>
        /// In this stub every information type throws, including the store schema definition and
        /// mapping that EF asks for; the MySql.Data.Entity manifest returns XML readers for those
        /// and throws only for kinds it does not know.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The MySQL provider does not supply " + informationType + ".");
        }

        private PrimitiveType Store(string name) => StoreTypeNameToStorePrimitiveType[name];

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            if (edmType == null) throw new ArgumentNullException(nameof(edmType));
            var kind = MySqlSql.KindOf(edmType);
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                case PrimitiveTypeKind.Binary:
                    {
                        int? maxLength = null;
                        if (MySqlSql.TryFacet(edmType, MaxLengthFacetName, out int len)) maxLength = len;
                        MySqlSql.TryFacet(edmType, FixedLengthFacetName, out bool isFixed);
                        var name = MySqlSql.StoreTypeName(kind, maxLength, isFixed);
                        var type = Store(name);
                        if (kind == PrimitiveTypeKind.String)
                        {
                            var unicode = !MySqlSql.TryFacet(edmType, UnicodeFacetName, out bool u) || u;
                            return name == "char" || name == "varchar"
                                ? TypeUsage.CreateStringTypeUsage(type, unicode, name == "char", maxLength.Value)
                                : TypeUsage.CreateStringTypeUsage(type, unicode, false);
                        }
                        return name == "binary" || name == "varbinary"
                            ? TypeUsage.CreateBinaryTypeUsage(type, name == "binary", maxLength.Value)
                            : TypeUsage.CreateBinaryTypeUsage(type, false);
                    }
                case PrimitiveTypeKind.Decimal:
                    {
                        if (!MySqlSql.TryFacet(edmType, PrecisionFacetName, out byte p)) p = 18;
                        if (!MySqlSql.TryFacet(edmType, ScaleFacetName, out byte s)) s = 2;
                        return TypeUsage.CreateDecimalTypeUsage(Store("decimal"), p, s);
                    }
                case PrimitiveTypeKind.DateTime:
                    {
                        byte? p = MySqlSql.TryFacet(edmType, PrecisionFacetName, out byte pv) ? pv : (byte?)null;
                        return TypeUsage.CreateDateTimeTypeUsage(Store("datetime"), p ?? 0);
                    }
                case PrimitiveTypeKind.Time:
                    {
                        byte? p = MySqlSql.TryFacet(edmType, PrecisionFacetName, out byte pv) ? pv : (byte?)null;
                        return TypeUsage.CreateTimeTypeUsage(Store("time"), p ?? 0);
                    }
                default:
                    return TypeUsage.CreateDefaultTypeUsage(Store(MySqlSql.StoreTypeName(kind, null, false)));
            }
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType == null) throw new ArgumentNullException(nameof(storeType));
            var name = storeType.EdmType.Name.ToLowerInvariant();
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out var edm))
                throw new ArgumentException("Unknown MySQL store type: " + name);
            switch (name)
            {
                case "char":
                case "varchar":
                    {
                        var unicode = !MySqlSql.TryFacet(storeType, UnicodeFacetName, out bool u) || u;
                        return MySqlSql.TryFacet(storeType, MaxLengthFacetName, out int len)
                            ? TypeUsage.CreateStringTypeUsage(edm, unicode, name == "char", len)
                            : TypeUsage.CreateStringTypeUsage(edm, unicode, name == "char");
                    }
                case "tinytext":
                case "text":
                case "mediumtext":
                case "longtext":
                    {
                        var unicode = !MySqlSql.TryFacet(storeType, UnicodeFacetName, out bool u) || u;
                        return name == "longtext"
                            ? TypeUsage.CreateStringTypeUsage(edm, unicode, false)
                            : TypeUsage.CreateStringTypeUsage(edm, unicode, false, (int)storeType.Facets[MaxLengthFacetName].Value);
                    }
                case "binary":
                case "varbinary":
                    return MySqlSql.TryFacet(storeType, MaxLengthFacetName, out int blen)
                        ? TypeUsage.CreateBinaryTypeUsage(edm, name == "binary", blen)
                        : TypeUsage.CreateBinaryTypeUsage(edm, name == "binary");
                case "tinyblob":
                case "blob":
                case "mediumblob":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false, (int)storeType.Facets[MaxLengthFacetName].Value);
                case "longblob":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "decimal":
                    {
                        if (!MySqlSql.TryFacet(storeType, PrecisionFacetName, out byte p)) p = 18;
                        if (!MySqlSql.TryFacet(storeType, ScaleFacetName, out byte s)) s = 2;
                        return TypeUsage.CreateDecimalTypeUsage(edm, p, s);
                    }
                case "datetime":
                case "timestamp":
                    return TypeUsage.CreateDateTimeTypeUsage(edm, MySqlSql.TryFacet(storeType, PrecisionFacetName, out byte dp) ? dp : (byte?)null);
                case "time":
                    return TypeUsage.CreateTimeTypeUsage(edm, MySqlSql.TryFacet(storeType, PrecisionFacetName, out byte tp) ? tp : (byte?)null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        // LIKE patterns built by EF from StartsWith/EndsWith/Contains arguments are escaped with '~'.
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            if (argument == null) throw new ArgumentNullException(nameof(argument));
            var sb = new StringBuilder(argument.Length);
            foreach (var c in argument)
            {
                if (c == '~' || c == '%' || c == '_') sb.Append('~');
                sb.Append(c);
            }
            return sb.ToString();
        }

        public override bool SupportsInExpression() => true;
    }
}
