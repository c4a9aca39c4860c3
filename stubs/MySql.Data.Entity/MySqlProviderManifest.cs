// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// The provider manifest: MySQL store types (MySqlProviderManifest.xml, embedded) and their EDM counterparts.
using System;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Text;
using System.Xml;

namespace MySql.Data.Entity
{
    internal sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string ResourceName = "MySql.Data.Entity.MySqlProviderManifest.xml";
        private const char LikeEscape = '\\';

        public MySqlProviderManifest()
            : base(ReadManifest())
        {
        }

        private static XmlReader ReadManifest()
        {
            return XmlReader.Create(typeof(MySqlProviderManifest).Assembly.GetManifestResourceStream(ResourceName));
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType == null)
                throw new ArgumentNullException("storeType");
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edmType;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edmType))
                throw new ArgumentException("The store type '" + name + "' is not a MySQL type of this provider.");

            switch (edmType.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                {
                    bool fixedLength = name == "char";
                    int maxLength;
                    return TryGetInt(storeType, "MaxLength", out maxLength)
                        ? TypeUsage.CreateStringTypeUsage(edmType, true, fixedLength, maxLength)
                        : TypeUsage.CreateStringTypeUsage(edmType, true, fixedLength);
                }
                case PrimitiveTypeKind.Binary:
                {
                    bool fixedLength = name == "binary";
                    int maxLength;
                    return TryGetInt(storeType, "MaxLength", out maxLength)
                        ? TypeUsage.CreateBinaryTypeUsage(edmType, fixedLength, maxLength)
                        : TypeUsage.CreateBinaryTypeUsage(edmType, fixedLength);
                }
                case PrimitiveTypeKind.Decimal:
                {
                    int precision, scale;
                    if (name == "ubigint")
                        return TypeUsage.CreateDecimalTypeUsage(edmType, 20, 0);
                    return TryGetInt(storeType, "Precision", out precision) && TryGetInt(storeType, "Scale", out scale)
                        ? TypeUsage.CreateDecimalTypeUsage(edmType, (byte)precision, (byte)scale)
                        : TypeUsage.CreateDecimalTypeUsage(edmType);
                }
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                case PrimitiveTypeKind.Time:
                    return TypeUsage.CreateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            if (edmType == null)
                throw new ArgumentNullException("edmType");
            PrimitiveType primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new ArgumentException("The type '" + edmType.EdmType.FullName + "' has no MySQL store type.");

            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Default("bool");
                case PrimitiveTypeKind.SByte: return Default("tinyint");
                case PrimitiveTypeKind.Byte: return Default("utinyint");
                case PrimitiveTypeKind.Int16: return Default("smallint");
                case PrimitiveTypeKind.Int32: return Default("int");
                case PrimitiveTypeKind.Int64: return Default("bigint");
                case PrimitiveTypeKind.Single: return Default("float");
                case PrimitiveTypeKind.Double: return Default("double");
                case PrimitiveTypeKind.Guid: return Default("guid");
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(Store("datetime"), null);
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(Store("time"), null);
                case PrimitiveTypeKind.Decimal:
                {
                    int precision, scale;
                    return TryGetInt(edmType, "Precision", out precision) && TryGetInt(edmType, "Scale", out scale)
                        ? TypeUsage.CreateDecimalTypeUsage(Store("decimal"), (byte)precision, (byte)scale)
                        : TypeUsage.CreateDecimalTypeUsage(Store("decimal"), 18, 2);
                }
                case PrimitiveTypeKind.String:
                {
                    int maxLength;
                    bool bounded = TryGetInt(edmType, "MaxLength", out maxLength);
                    if (IsFixedLength(edmType) && bounded && maxLength <= 255)
                        return TypeUsage.CreateStringTypeUsage(Store("char"), true, true, maxLength);
                    if (bounded && maxLength <= 65535)
                        return TypeUsage.CreateStringTypeUsage(Store("varchar"), true, false, maxLength);
                    return TypeUsage.CreateStringTypeUsage(Store("longtext"), true, false);
                }
                case PrimitiveTypeKind.Binary:
                {
                    int maxLength;
                    bool bounded = TryGetInt(edmType, "MaxLength", out maxLength);
                    if (IsFixedLength(edmType) && bounded && maxLength <= 255)
                        return TypeUsage.CreateBinaryTypeUsage(Store("binary"), true, maxLength);
                    if (bounded && maxLength <= 65535)
                        return TypeUsage.CreateBinaryTypeUsage(Store("varbinary"), false, maxLength);
                    return TypeUsage.CreateBinaryTypeUsage(Store("longblob"), false);
                }
                default:
                    throw new NotSupportedException("MySQL has no store type for " + primitive.PrimitiveTypeKind + ".");
            }
        }

        // Only the Entity Data Model tools ask for the store schema definition and mapping; a null answer makes
        // System.Data.Entity report that this provider does not offer them.
        protected override XmlReader GetDbInformation(string informationType)
        {
            // The informationType argument is ignored, so every request gets null in this stub.
            // Connector/NET's own manifest returns readers for the store schema definition and
            // store schema mapping.
            return null;
        }

        // LINQ's StartsWith, EndsWith and Contains become LIKE with a pattern escaped here. Backslash is MySQL's
        // own LIKE escape, so it is the one declared.
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = LikeEscape;
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            if (argument == null)
                throw new ArgumentNullException("argument");
            StringBuilder escaped = new StringBuilder(argument.Length);
            foreach (char c in argument)
            {
                if (c == LikeEscape || c == '%' || c == '_')
                    escaped.Append(LikeEscape);
                escaped.Append(c);
            }
            return escaped.ToString();
        }

        private PrimitiveType Store(string name)
        {
            return StoreTypeNameToStorePrimitiveType[name];
        }

        private TypeUsage Default(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(Store(name));
        }

        private static bool IsFixedLength(TypeUsage type)
        {
            Facet facet;
            return type.Facets.TryGetValue("FixedLength", false, out facet) && facet.Value is bool && (bool)facet.Value;
        }

        private static bool TryGetInt(TypeUsage type, string facetName, out int value)
        {
            Facet facet;
            value = 0;
            if (!type.Facets.TryGetValue(facetName, false, out facet) || facet.IsUnbounded || facet.Value == null)
                return false;
            value = Convert.ToInt32(facet.Value);
            return true;
        }
    }
}
