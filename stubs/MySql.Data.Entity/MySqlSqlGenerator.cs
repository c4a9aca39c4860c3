// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// SQL for MySQL/MariaDB from Entity Framework 4 command trees: queries, inserts, updates and deletes.
//
// A relational expression becomes a Rel: a SELECT under construction (FROM, WHERE, GROUP BY, ORDER BY, LIMIT,
// DISTINCT) plus a ColumnMap saying, for each member of the collection's element type, the SQL that computes it
// within that SELECT. A projection or filter merges into the SELECT when the SQL stays equivalent; otherwise the
// SELECT becomes a derived table and work goes on over its columns. MariaDB specifics:
// - an ORDER BY without LIMIT inside a derived table is ignored by the server, so ordering stays outermost;
// - there is no APPLY: an apply whose right side yields at most one row (LIMIT 1, an aggregate without keys) becomes
//   one correlated scalar subquery per column, one whose right side is a plain filtered source becomes a join;
// - an insert that lets the server make the key reads it back with
//   SELECT ... WHERE ROW_COUNT() > 0 AND id = LAST_INSERT_ID().
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    internal sealed class GeneratedSql
    {
        public string Sql;
        public List<MySqlParameter> Parameters;

        // The CLR type of each column of the first result, or null when the command returns no rows.
        public Type[] ResultTypes;
    }

    internal sealed class MySqlSqlGenerator
    {
        private readonly List<MySqlParameter> parameters = new List<MySqlParameter>();
        private readonly List<KeyValuePair<string, ColumnMap>> scope = new List<KeyValuePair<string, ColumnMap>>();
        private bool constantsAsParameters;
        private int aliasCount;

        private MySqlSqlGenerator()
        {
        }

        public static GeneratedSql Generate(DbCommandTree tree)
        {
            MySqlSqlGenerator generator = new MySqlSqlGenerator();
            List<Leaf> columns = new List<Leaf>();
            string sql;

            DbQueryCommandTree query = tree as DbQueryCommandTree;
            if (query != null)
            {
                foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                    generator.parameters.Add(CreateParameter(parameter.Key, parameter.Value, null));
                sql = generator.GenerateQuery(query, columns);
            }
            else if (tree is DbInsertCommandTree)
                sql = generator.GenerateInsert((DbInsertCommandTree)tree, columns);
            else if (tree is DbUpdateCommandTree)
                sql = generator.GenerateUpdate((DbUpdateCommandTree)tree, columns);
            else if (tree is DbDeleteCommandTree)
                sql = generator.GenerateDelete((DbDeleteCommandTree)tree);
            else
                throw new NotSupportedException("Command trees of kind " + tree.GetType().Name + " are not supported.");

            return new GeneratedSql
            {
                Sql = sql,
                Parameters = generator.parameters,
                ResultTypes = columns.Count == 0 ? null : columns.Select(c => ClrType(c.Type)).ToArray()
            };
        }

        #region Column maps and SELECTs

        // What an expression computes: one SQL value (Leaf), or named members (Record) for rows and entities.
        private abstract class ColumnMap
        {
        }

        private sealed class Leaf : ColumnMap
        {
            public readonly string Sql;
            public readonly TypeUsage Type;

            public Leaf(string sql, TypeUsage type)
            {
                Sql = sql;
                Type = type;
            }
        }

        private sealed class Record : ColumnMap
        {
            public readonly List<KeyValuePair<string, ColumnMap>> Members = new List<KeyValuePair<string, ColumnMap>>();

            public void Add(string name, ColumnMap member)
            {
                Members.Add(new KeyValuePair<string, ColumnMap>(name, member));
            }

            public ColumnMap this[string name]
            {
                get
                {
                    foreach (KeyValuePair<string, ColumnMap> member in Members)
                        if (member.Key == name)
                            return member.Value;
                    throw new InvalidOperationException("No member '" + name + "' in the row.");
                }
            }
        }

        private sealed class Rel
        {
            public string From;             // null: no FROM (a row of constants)
            public bool FromIsJoin;
            public List<string> Where = new List<string>();
            public List<string> GroupBy;    // null: no grouping; empty: aggregates over all rows
            public List<string> OrderBy;
            public string Skip;
            public string Limit;
            public bool Distinct;
            public ColumnMap Element;

            // A FROM clause, possibly filtered, that can join other sources directly.
            public bool IsPlainSource
            {
                get { return From != null && GroupBy == null && !Distinct && Skip == null && Limit == null; }
            }

            // Aggregates without keys: exactly one row, even over no input.
            public bool IsOneRow
            {
                get { return GroupBy != null && GroupBy.Count == 0 && Skip == null && Limit == null; }
            }

            public bool IsAtMostOneRow
            {
                get { return IsOneRow || (Limit == "1" && Skip == null); }
            }
        }

        private static void Flatten(ColumnMap map, string name, List<KeyValuePair<string, Leaf>> leaves)
        {
            Leaf leaf = map as Leaf;
            if (leaf != null)
            {
                leaves.Add(new KeyValuePair<string, Leaf>(name, leaf));
                return;
            }
            foreach (KeyValuePair<string, ColumnMap> member in ((Record)map).Members)
                Flatten(member.Value, member.Key, leaves);
        }

        private static ColumnMap Rebuild(ColumnMap map, Func<Leaf, Leaf> change)
        {
            Leaf leaf = map as Leaf;
            if (leaf != null)
                return change(leaf);
            Record rebuilt = new Record();
            foreach (KeyValuePair<string, ColumnMap> member in ((Record)map).Members)
                rebuilt.Add(member.Key, Rebuild(member.Value, change));
            return rebuilt;
        }

        // Distinct column names (MySQL compares them without case) for the leaves of a SELECT list.
        private static List<KeyValuePair<string, Leaf>> NameColumns(ColumnMap element)
        {
            List<KeyValuePair<string, Leaf>> leaves = new List<KeyValuePair<string, Leaf>>();
            Flatten(element, "C", leaves);
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<KeyValuePair<string, Leaf>> named = new List<KeyValuePair<string, Leaf>>();
            foreach (KeyValuePair<string, Leaf> leaf in leaves)
            {
                string name = leaf.Key.Length > 50 ? leaf.Key.Substring(0, 50) : leaf.Key;
                string unique = name;
                for (int i = 1; !used.Add(unique); i++)
                    unique = name + i.ToString(CultureInfo.InvariantCulture);
                named.Add(new KeyValuePair<string, Leaf>(unique, leaf.Value));
            }
            return named;
        }

        private static string Select(Rel rel, List<KeyValuePair<string, Leaf>> columns, bool keepOrder)
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            if (rel.Distinct)
                sql.Append("DISTINCT ");
            if (columns.Count == 0)
                sql.Append("1");
            for (int i = 0; i < columns.Count; i++)
            {
                if (i > 0)
                    sql.Append(", ");
                sql.Append(columns[i].Value.Sql);
                if (columns[i].Key != null)
                    sql.Append(" AS ").Append(Quote(columns[i].Key));
            }
            if (rel.From != null)
                sql.Append(" FROM ").Append(rel.From);
            else if (rel.Where.Count > 0)
                sql.Append(" FROM DUAL");
            if (rel.Where.Count > 0)
                sql.Append(" WHERE ").Append(string.Join(" AND ", rel.Where));
            if (rel.GroupBy != null && rel.GroupBy.Count > 0)
                sql.Append(" GROUP BY ").Append(string.Join(", ", rel.GroupBy));
            bool limited = rel.Limit != null || rel.Skip != null;
            if (rel.OrderBy != null && rel.OrderBy.Count > 0 && (keepOrder || limited))
                sql.Append(" ORDER BY ").Append(string.Join(", ", rel.OrderBy));
            if (rel.Limit != null)
                sql.Append(" LIMIT ").Append(rel.Limit);
            else if (rel.Skip != null)
                sql.Append(" LIMIT 18446744073709551615");
            if (rel.Skip != null)
                sql.Append(" OFFSET ").Append(rel.Skip);
            return sql.ToString();
        }

        private string NewAlias()
        {
            aliasCount++;
            return Quote("t" + aliasCount.ToString(CultureInfo.InvariantCulture));
        }

        // The SELECT becomes a derived table; its element is read from the derived table's columns.
        private Rel Wrap(Rel rel)
        {
            List<KeyValuePair<string, Leaf>> columns = NameColumns(rel.Element);
            string alias = NewAlias();
            Dictionary<Leaf, string> names = new Dictionary<Leaf, string>();
            foreach (KeyValuePair<string, Leaf> column in columns)
                names[column.Value] = column.Key;
            return new Rel
            {
                From = "(" + Select(rel, columns, false) + ") AS " + alias,
                Element = Rebuild(rel.Element, leaf => new Leaf(alias + "." + Quote(names[leaf]), leaf.Type))
            };
        }

        // One correlated scalar subquery per column of a relation yielding at most one row.
        private static ColumnMap ScalarSubqueries(Rel rel)
        {
            return Rebuild(rel.Element, leaf =>
            {
                List<KeyValuePair<string, Leaf>> column = new List<KeyValuePair<string, Leaf>>
                {
                    new KeyValuePair<string, Leaf>(null, leaf)
                };
                return new Leaf("(" + Select(rel, column, false) + ")", leaf.Type);
            });
        }

        private void Push(string variable, ColumnMap map)
        {
            scope.Add(new KeyValuePair<string, ColumnMap>(variable, map));
        }

        private void Pop()
        {
            scope.RemoveAt(scope.Count - 1);
        }

        private ColumnMap Lookup(string variable)
        {
            for (int i = scope.Count - 1; i >= 0; i--)
                if (scope[i].Key == variable)
                    return scope[i].Value;
            throw new InvalidOperationException("The variable '" + variable + "' is not in scope.");
        }

        #endregion

        #region Queries

        private string GenerateQuery(DbQueryCommandTree tree, List<Leaf> columns)
        {
            Rel rel = Relation(tree.Query);
            List<KeyValuePair<string, Leaf>> named = NameColumns(rel.Element);
            columns.AddRange(named.Select(c => c.Value));
            return Select(rel, named, true);
        }

        private Rel Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return Scan((DbScanExpression)e);
                case DbExpressionKind.Filter:
                    return Filter((DbFilterExpression)e);
                case DbExpressionKind.Project:
                    return Project((DbProjectExpression)e);
                case DbExpressionKind.Sort:
                {
                    DbSortExpression sort = (DbSortExpression)e;
                    return Sort(sort.Input, sort.SortOrder, null);
                }
                case DbExpressionKind.Skip:
                {
                    DbSkipExpression skip = (DbSkipExpression)e;
                    return Sort(skip.Input, skip.SortOrder, skip.Count);
                }
                case DbExpressionKind.Limit:
                    return Limit((DbLimitExpression)e);
                case DbExpressionKind.Distinct:
                    return Distinct((DbDistinctExpression)e);
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.CrossJoin:
                    return CrossJoin((DbCrossJoinExpression)e);
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    return Apply((DbApplyExpression)e);
                case DbExpressionKind.UnionAll:
                    return UnionAll((DbUnionAllExpression)e);
                case DbExpressionKind.NewInstance:
                    return Rows((DbNewInstanceExpression)e);
                default:
                    throw new NotSupportedException(
                        "The relational expression kind " + e.ExpressionKind + " is not supported.");
            }
        }

        private Rel Scan(DbScanExpression scan)
        {
            EntitySetBase set = scan.Target;
            string alias = NewAlias();
            string definingQuery = MetadataString(set, "DefiningQuery");
            string table = MetadataString(set, "Table") ?? set.Name;
            Record element = new Record();
            foreach (EdmMember member in set.ElementType.Members)
            {
                EdmProperty property = member as EdmProperty;
                if (property != null)
                    element.Add(property.Name, new Leaf(alias + "." + Quote(property.Name), property.TypeUsage));
            }
            return new Rel
            {
                From = (definingQuery != null ? "(" + definingQuery + ")" : Quote(table)) + " AS " + alias,
                Element = element
            };
        }

        private static string MetadataString(MetadataItem item, string name)
        {
            MetadataProperty property;
            if (item.MetadataProperties.TryGetValue(name, false, out property) && property.Value is string)
                return (string)property.Value;
            return null;
        }

        private Rel Filter(DbFilterExpression filter)
        {
            Rel rel = Relation(filter.Input.Expression);
            if (rel.GroupBy != null || rel.Distinct || rel.Limit != null || rel.Skip != null)
                rel = Wrap(rel);
            Push(filter.Input.VariableName, rel.Element);
            rel.Where.Add(Scalar(filter.Predicate));
            Pop();
            return rel;
        }

        private Rel Project(DbProjectExpression project)
        {
            Rel rel = Relation(project.Input.Expression);
            if (rel.Distinct)
                rel = Wrap(rel);
            Push(project.Input.VariableName, rel.Element);
            rel.Element = Map(project.Projection);
            Pop();
            return rel;
        }

        // Sort, or Skip (a sort with an offset).
        private Rel Sort(DbExpressionBinding input, IList<DbSortClause> keys, DbExpression skip)
        {
            Rel rel = Relation(input.Expression);
            if (rel.Distinct || rel.Limit != null || rel.Skip != null)
                rel = Wrap(rel);
            Push(input.VariableName, rel.Element);
            rel.OrderBy = keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")).ToList();
            Pop();
            if (skip != null)
                rel.Skip = Scalar(skip);
            return rel;
        }

        private Rel Limit(DbLimitExpression limit)
        {
            if (limit.WithTies)
                throw new NotSupportedException("LIMIT WITH TIES is not supported by MySQL.");
            Rel rel = Relation(limit.Argument);
            if (rel.Limit != null)
                rel = Wrap(rel);
            rel.Limit = Scalar(limit.Limit);
            return rel;
        }

        private Rel Distinct(DbDistinctExpression distinct)
        {
            Rel rel = Relation(distinct.Argument);
            if (rel.Limit != null || rel.Skip != null)
                rel = Wrap(rel);
            rel.Distinct = true;
            rel.OrderBy = null;
            return rel;
        }

        private Rel GroupBy(DbGroupByExpression groupBy)
        {
            Rel rel = Relation(groupBy.Input.Expression);
            if (rel.Distinct || rel.GroupBy != null || rel.Limit != null || rel.Skip != null)
                rel = Wrap(rel);
            rel.OrderBy = null;

            RowType row = (RowType)ElementType(groupBy.ResultType);
            Record element = new Record();
            int index = 0;
            Push(groupBy.Input.VariableName, rel.Element);
            List<string> keys = new List<string>();
            foreach (DbExpression key in groupBy.Keys)
            {
                string sql = Scalar(key);
                keys.Add(sql);
                element.Add(row.Properties[index].Name, new Leaf(sql, row.Properties[index].TypeUsage));
                index++;
            }
            Pop();
            Push(groupBy.Input.GroupVariableName, rel.Element);
            foreach (DbAggregate aggregate in groupBy.Aggregates)
            {
                EdmProperty property = row.Properties[index];
                element.Add(property.Name, new Leaf(Aggregate(aggregate), property.TypeUsage));
                index++;
            }
            Pop();
            rel.GroupBy = keys;
            rel.Element = element;
            return rel;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            DbFunctionAggregate function = aggregate as DbFunctionAggregate;
            if (function == null || function.Function.NamespaceName != "Edm")
                throw new NotSupportedException("The aggregate " + aggregate.GetType().Name + " is not supported.");
            string name;
            switch (function.Function.Name)
            {
                case "Count":
                case "BigCount": name = "COUNT"; break;
                case "Sum": name = "SUM"; break;
                case "Max": name = "MAX"; break;
                case "Min": name = "MIN"; break;
                case "Avg": name = "AVG"; break;
                default:
                    throw new NotSupportedException(
                        "The aggregate Edm." + function.Function.Name + " is not supported.");
            }
            return name + "(" + (function.Distinct ? "DISTINCT " : "")
                + string.Join(", ", function.Arguments.Select(Scalar)) + ")";
        }

        // A join input as a FROM item: a plain source joins directly (its filters move to WHERE, or into ON for the
        // right side of a left outer join); anything else joins as a derived table.
        private Rel Source(DbExpression e)
        {
            Rel rel = Relation(e);
            return rel.IsPlainSource ? rel : Wrap(rel);
        }

        private static string FromItem(Rel rel)
        {
            return rel.FromIsJoin ? "(" + rel.From + ")" : rel.From;
        }

        private Rel Join(DbJoinExpression join)
        {
            if (join.ExpressionKind == DbExpressionKind.FullOuterJoin)
                throw new NotSupportedException("FULL OUTER JOIN is not supported by MySQL.");
            Rel left = Source(join.Left.Expression);
            Rel right = Source(join.Right.Expression);
            Push(join.Left.VariableName, left.Element);
            Push(join.Right.VariableName, right.Element);
            List<string> on = new List<string> { Scalar(join.JoinCondition) };
            Pop();
            Pop();

            Rel rel = new Rel { FromIsJoin = true };
            rel.Where.AddRange(left.Where);
            bool outer = join.ExpressionKind == DbExpressionKind.LeftOuterJoin;
            if (outer)
                on.AddRange(right.Where);
            else
                rel.Where.AddRange(right.Where);
            rel.From = FromItem(left) + (outer ? " LEFT OUTER JOIN " : " INNER JOIN ") + FromItem(right)
                + " ON " + string.Join(" AND ", on);
            Record element = new Record();
            element.Add(join.Left.VariableName, left.Element);
            element.Add(join.Right.VariableName, right.Element);
            rel.Element = element;
            return rel;
        }

        private Rel CrossJoin(DbCrossJoinExpression join)
        {
            Rel rel = new Rel { FromIsJoin = true };
            Record element = new Record();
            List<string> items = new List<string>();
            foreach (DbExpressionBinding input in join.Inputs)
            {
                Rel source = Source(input.Expression);
                items.Add(FromItem(source));
                rel.Where.AddRange(source.Where);
                element.Add(input.VariableName, source.Element);
            }
            rel.From = string.Join(" CROSS JOIN ", items);
            rel.Element = element;
            return rel;
        }

        // MariaDB has no APPLY (LATERAL): see the notes at the top of the file.
        private Rel Apply(DbApplyExpression apply)
        {
            bool outer = apply.ExpressionKind == DbExpressionKind.OuterApply;
            Rel input = Source(apply.Input.Expression);
            Push(apply.Input.VariableName, input.Element);
            Rel right = Relation(apply.Apply.Expression);
            Pop();

            Rel rel;
            ColumnMap applied;
            if (right.IsAtMostOneRow)
            {
                rel = input;
                applied = ScalarSubqueries(right);
                if (!outer && !right.IsOneRow)
                    rel.Where.Add("EXISTS (" + Select(right, new List<KeyValuePair<string, Leaf>>(), false) + ")");
            }
            else if (right.IsPlainSource)
            {
                rel = new Rel { FromIsJoin = true };
                rel.Where.AddRange(input.Where);
                rel.From = FromItem(input) + (outer ? " LEFT OUTER JOIN " : " INNER JOIN ") + FromItem(right)
                    + " ON " + (right.Where.Count > 0 ? string.Join(" AND ", right.Where) : "1 = 1");
                applied = right.Element;
            }
            else
                throw new NotSupportedException(
                    "This " + apply.ExpressionKind + " cannot be written for MySQL, which has no APPLY.");

            Record element = new Record();
            element.Add(apply.Input.VariableName, input.Element);
            element.Add(apply.Apply.VariableName, applied);
            rel.Element = element;
            return rel;
        }

        private Rel UnionAll(DbUnionAllExpression union)
        {
            Rel left = Relation(union.Left);
            Rel right = Relation(union.Right);
            return Union(new List<Rel> { left, right });
        }

        // Rows of a union: each SELECT in parentheses (it may carry ORDER BY and LIMIT), read as a derived table.
        private Rel Union(List<Rel> parts)
        {
            List<KeyValuePair<string, Leaf>> columns = NameColumns(parts[0].Element);
            List<string> selects = new List<string>();
            foreach (Rel part in parts)
            {
                List<KeyValuePair<string, Leaf>> leaves = new List<KeyValuePair<string, Leaf>>();
                Flatten(part.Element, null, leaves);
                List<KeyValuePair<string, Leaf>> partColumns = new List<KeyValuePair<string, Leaf>>();
                for (int i = 0; i < columns.Count; i++)
                    partColumns.Add(new KeyValuePair<string, Leaf>(columns[i].Key, leaves[i].Value));
                selects.Add("(" + Select(part, partColumns, false) + ")");
            }
            string alias = NewAlias();
            Dictionary<Leaf, string> names = new Dictionary<Leaf, string>();
            foreach (KeyValuePair<string, Leaf> column in columns)
                names[column.Value] = column.Key;
            return new Rel
            {
                From = "(" + string.Join(" UNION ALL ", selects) + ") AS " + alias,
                Element = Rebuild(parts[0].Element, leaf => new Leaf(alias + "." + Quote(names[leaf]), leaf.Type))
            };
        }

        // A collection written out element by element, e.g. the single row EF4 selects scalar results from.
        private Rel Rows(DbNewInstanceExpression rows)
        {
            if (!(rows.ResultType.EdmType is CollectionType))
                throw new NotSupportedException("A " + rows.ResultType.EdmType.Name + " is not a collection.");
            if (rows.Arguments.Count == 0)
            {
                Rel empty = new Rel { Element = NullMap(((CollectionType)rows.ResultType.EdmType).TypeUsage) };
                empty.Where.Add("1 = 0");
                return empty;
            }
            List<Rel> parts = rows.Arguments.Select(a => new Rel { Element = Map(a) }).ToList();
            return parts.Count == 1 ? parts[0] : Union(parts);
        }

        #endregion

        #region Scalar expressions

        private string Scalar(DbExpression e)
        {
            ColumnMap map = Map(e);
            Leaf leaf = map as Leaf;
            if (leaf != null)
                return leaf.Sql;
            List<KeyValuePair<string, Leaf>> leaves = new List<KeyValuePair<string, Leaf>>();
            Flatten(map, null, leaves);
            if (leaves.Count == 1)
                return leaves[0].Value.Sql;
            throw new NotSupportedException("A row of " + leaves.Count + " values where one value is expected.");
        }

        private ColumnMap Map(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return new Leaf(Constant((DbConstantExpression)e), e.ResultType);
                case DbExpressionKind.Null:
                    return NullMap(e.ResultType);
                case DbExpressionKind.ParameterReference:
                    return new Leaf("@" + ((DbParameterReferenceExpression)e).ParameterName, e.ResultType);
                case DbExpressionKind.VariableReference:
                    return Lookup(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.Property:
                {
                    DbPropertyExpression property = (DbPropertyExpression)e;
                    Record instance = Map(property.Instance) as Record;
                    if (instance == null)
                        throw new NotSupportedException(
                            "The property " + property.Property.Name + " of a single value.");
                    return instance[property.Property.Name];
                }
                case DbExpressionKind.NewInstance:
                {
                    DbNewInstanceExpression instance = (DbNewInstanceExpression)e;
                    StructuralType type = instance.ResultType.EdmType as StructuralType;
                    if (type == null)
                        throw new NotSupportedException("A collection where a value is expected.");
                    Record record = new Record();
                    List<EdmMember> members = type.Members.Where(m => m is EdmProperty).ToList();
                    for (int i = 0; i < instance.Arguments.Count; i++)
                        record.Add(members[i].Name, Map(instance.Arguments[i]));
                    return record;
                }
                case DbExpressionKind.Element:
                {
                    DbElementExpression element = (DbElementExpression)e;
                    ColumnMap map = ScalarSubqueries(Relation(element.Argument));
                    Record record = map as Record;
                    if (record != null && e.ResultType.EdmType is PrimitiveType && record.Members.Count == 1)
                        return record.Members[0].Value;
                    return map;
                }
                case DbExpressionKind.IsEmpty:
                {
                    Rel rel = Relation(((DbIsEmptyExpression)e).Argument);
                    return Bool("NOT EXISTS (" + Select(rel, new List<KeyValuePair<string, Leaf>>(), false) + ")", e);
                }
                case DbExpressionKind.Equals:
                    return Comparison(e, "=");
                case DbExpressionKind.NotEquals:
                    return Comparison(e, "<>");
                case DbExpressionKind.LessThan:
                    return Comparison(e, "<");
                case DbExpressionKind.LessThanOrEquals:
                    return Comparison(e, "<=");
                case DbExpressionKind.GreaterThan:
                    return Comparison(e, ">");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Comparison(e, ">=");
                case DbExpressionKind.And:
                {
                    DbAndExpression and = (DbAndExpression)e;
                    return Bool("(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")", e);
                }
                case DbExpressionKind.Or:
                {
                    DbOrExpression or = (DbOrExpression)e;
                    return Bool("(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")", e);
                }
                case DbExpressionKind.Not:
                    return Bool("(NOT " + Scalar(((DbNotExpression)e).Argument) + ")", e);
                case DbExpressionKind.IsNull:
                {
                    List<KeyValuePair<string, Leaf>> leaves = new List<KeyValuePair<string, Leaf>>();
                    Flatten(Map(((DbIsNullExpression)e).Argument), null, leaves);
                    return Bool("(" + string.Join(" AND ", leaves.Select(l => l.Value.Sql + " IS NULL")) + ")", e);
                }
                case DbExpressionKind.Like:
                {
                    DbLikeExpression like = (DbLikeExpression)e;
                    string sql = Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern);
                    if (like.Escape.ExpressionKind != DbExpressionKind.Null)
                        sql += " ESCAPE " + Scalar(like.Escape);
                    return Bool("(" + sql + ")", e);
                }
                case DbExpressionKind.Case:
                {
                    DbCaseExpression caseExpression = (DbCaseExpression)e;
                    StringBuilder sql = new StringBuilder("CASE");
                    for (int i = 0; i < caseExpression.When.Count; i++)
                        sql.Append(" WHEN ").Append(Scalar(caseExpression.When[i]))
                            .Append(" THEN ").Append(Scalar(caseExpression.Then[i]));
                    sql.Append(" ELSE ").Append(Scalar(caseExpression.Else)).Append(" END");
                    return new Leaf(sql.ToString(), e.ResultType);
                }
                case DbExpressionKind.Cast:
                    return new Leaf(Cast(Scalar(((DbCastExpression)e).Argument), e.ResultType), e.ResultType);
                case DbExpressionKind.Plus:
                    return Arithmetic(e, "+");
                case DbExpressionKind.Minus:
                    return Arithmetic(e, "-");
                case DbExpressionKind.Multiply:
                    return Arithmetic(e, "*");
                case DbExpressionKind.Divide:
                    return Arithmetic(e, IsInteger(e.ResultType) ? "DIV" : "/");
                case DbExpressionKind.Modulo:
                    return Arithmetic(e, "%");
                case DbExpressionKind.UnaryMinus:
                    return new Leaf("(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]) + ")", e.ResultType);
                case DbExpressionKind.Function:
                    return new Leaf(Function((DbFunctionExpression)e), e.ResultType);
                default:
                    throw new NotSupportedException("The expression kind " + e.ExpressionKind + " is not supported.");
            }
        }

        private static Leaf Bool(string sql, DbExpression e)
        {
            return new Leaf(sql, e.ResultType);
        }

        private ColumnMap Comparison(DbExpression e, string op)
        {
            DbComparisonExpression comparison = (DbComparisonExpression)e;
            return Bool("(" + Scalar(comparison.Left) + " " + op + " " + Scalar(comparison.Right) + ")", e);
        }

        private ColumnMap Arithmetic(DbExpression e, string op)
        {
            IList<DbExpression> arguments = ((DbArithmeticExpression)e).Arguments;
            return new Leaf("(" + Scalar(arguments[0]) + " " + op + " " + Scalar(arguments[1]) + ")", e.ResultType);
        }

        private static ColumnMap NullMap(TypeUsage type)
        {
            StructuralType structural = type.EdmType as StructuralType;
            if (structural == null)
                return new Leaf("NULL", type);
            Record record = new Record();
            foreach (EdmMember member in structural.Members)
                if (member is EdmProperty)
                    record.Add(member.Name, NullMap(member.TypeUsage));
            return record;
        }

        private static string Cast(string sql, TypeUsage type)
        {
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                return sql;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean:
                    return "(" + sql + " <> 0)";
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return "CAST(" + sql + " AS SIGNED)";
                case PrimitiveTypeKind.Byte:
                    return "CAST(" + sql + " AS UNSIGNED)";
                case PrimitiveTypeKind.Decimal:
                {
                    Facet precision, scale;
                    if (type.Facets.TryGetValue("Precision", false, out precision) && precision.Value != null
                        && type.Facets.TryGetValue("Scale", false, out scale) && scale.Value != null)
                        return "CAST(" + sql + " AS DECIMAL(" + precision.Value + ", " + scale.Value + "))";
                    return "CAST(" + sql + " AS DECIMAL(65, 30))";
                }
                case PrimitiveTypeKind.Single:
                case PrimitiveTypeKind.Double:
                    return "CAST(" + sql + " AS DOUBLE)";
                case PrimitiveTypeKind.String:
                case PrimitiveTypeKind.Guid:
                    return "CAST(" + sql + " AS CHAR)";
                case PrimitiveTypeKind.DateTime:
                    return "CAST(" + sql + " AS DATETIME(6))";
                case PrimitiveTypeKind.Time:
                    return "CAST(" + sql + " AS TIME(6))";
                case PrimitiveTypeKind.Binary:
                    return "CAST(" + sql + " AS BINARY)";
                default:
                    return sql;
            }
        }

        private string Function(DbFunctionExpression function)
        {
            List<string> args = function.Arguments.Select(Scalar).ToList();
            string name = function.Function.Name;
            if (function.Function.NamespaceName != "Edm")
                return name + "(" + string.Join(", ", args) + ")";

            switch (name)
            {
                case "IndexOf": return "LOCATE(" + args[0] + ", " + args[1] + ")";
                case "Contains": return "(LOCATE(" + args[1] + ", " + args[0] + ") > 0)";
                case "StartsWith": return "(LOCATE(" + args[1] + ", " + args[0] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + args[0] + ", CHAR_LENGTH(" + args[1] + ")) = " + args[1] + ")";
                case "Millisecond": return "(MICROSECOND(" + args[0] + ") DIV 1000)";
            }
            string sqlName;
            if (!CanonicalFunctions.TryGetValue(name, out sqlName))
                throw new NotSupportedException("The canonical function Edm." + name + " is not supported.");
            return sqlName + "(" + string.Join(", ", args) + ")";
        }

        // Canonical functions that MySQL has under another name with the same arguments.
        private static readonly Dictionary<string, string> CanonicalFunctions = new Dictionary<string, string>
        {
            { "Concat", "CONCAT" },
            { "Length", "CHAR_LENGTH" },
            { "Left", "LEFT" },
            { "Right", "RIGHT" },
            { "Substring", "SUBSTRING" },
            { "ToLower", "LOWER" },
            { "ToUpper", "UPPER" },
            { "Trim", "TRIM" },
            { "LTrim", "LTRIM" },
            { "RTrim", "RTRIM" },
            { "Replace", "REPLACE" },
            { "Reverse", "REVERSE" },
            { "Year", "YEAR" },
            { "Month", "MONTH" },
            { "Day", "DAYOFMONTH" },
            { "DayOfYear", "DAYOFYEAR" },
            { "Hour", "HOUR" },
            { "Minute", "MINUTE" },
            { "Second", "SECOND" },
            { "CurrentDateTime", "NOW" },
            { "CurrentUtcDateTime", "UTC_TIMESTAMP" },
            { "Abs", "ABS" },
            { "Ceiling", "CEILING" },
            { "Floor", "FLOOR" },
            { "Round", "ROUND" },
            { "Truncate", "TRUNCATE" },
            { "Power", "POWER" }
        };

        private string Constant(DbConstantExpression constant)
        {
            if (constantsAsParameters)
            {
                string name = "p" + parameters.Count.ToString(CultureInfo.InvariantCulture);
                parameters.Add(CreateParameter(name, constant.ResultType, constant.Value));
                return "@" + name;
            }
            return Literal(constant.Value);
        }

        private static string Literal(object value)
        {
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is string)
                return "'" + ((string)value).Replace("\\", "\\\\").Replace("'", "''") + "'";
            if (value is DateTime)
                return "TIMESTAMP'"
                    + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (value is TimeSpan)
                return "TIME'" + ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture) + "'";
            if (value is Guid)
                return "'" + value + "'";
            if (value is byte[])
                return "X'"
                    + string.Concat(((byte[])value).Select(b => b.ToString("X2", CultureInfo.InvariantCulture))) + "'";
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            IFormattable number = value as IFormattable;
            if (number != null)
                return number.ToString(null, CultureInfo.InvariantCulture);
            throw new NotSupportedException("Constants of type " + value.GetType().Name + " are not supported.");
        }

        #endregion

        #region Inserts, updates, deletes

        private string Table(DbModificationCommandTree tree)
        {
            DbScanExpression scan = (DbScanExpression)tree.Target.Expression;
            return Quote(MetadataString(scan.Target, "Table") ?? scan.Target.Name);
        }

        // In a modification the target's columns are named without an alias; constants become parameters.
        private void BeginModification(DbModificationCommandTree tree)
        {
            constantsAsParameters = true;
            DbScanExpression scan = (DbScanExpression)tree.Target.Expression;
            Record target = new Record();
            foreach (EdmMember member in scan.Target.ElementType.Members)
                if (member is EdmProperty)
                    target.Add(member.Name, new Leaf(Quote(member.Name), member.TypeUsage));
            Push(tree.Target.VariableName, target);
        }

        private string GenerateInsert(DbInsertCommandTree tree, List<Leaf> columns)
        {
            BeginModification(tree);
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            Dictionary<string, string> assigned = new Dictionary<string, string>();
            foreach (DbSetClause set in tree.SetClauses.Cast<DbSetClause>())
            {
                string name = ((DbPropertyExpression)set.Property).Property.Name;
                string value = Scalar(set.Value);
                names.Add(Quote(name));
                values.Add(value);
                assigned[name] = value;
            }
            StringBuilder sql = new StringBuilder("INSERT INTO ").Append(Table(tree))
                .Append(" (").Append(string.Join(", ", names)).Append(") VALUES (")
                .Append(string.Join(", ", values)).Append(")");

            if (tree.Returning != null)
            {
                // A key the insert does not set is the server's AUTO_INCREMENT value.
                EntitySetBase set = ((DbScanExpression)tree.Target.Expression).Target;
                List<string> where = new List<string> { "ROW_COUNT() > 0" };
                foreach (EdmMember key in set.ElementType.KeyMembers)
                {
                    string value;
                    if (!assigned.TryGetValue(key.Name, out value))
                        value = "LAST_INSERT_ID()";
                    where.Add(Quote(key.Name) + " = " + value);
                }
                sql.Append("; ").Append(Returning(tree, tree.Returning, where, columns));
            }
            Pop();
            return sql.ToString();
        }

        private string GenerateUpdate(DbUpdateCommandTree tree, List<Leaf> columns)
        {
            BeginModification(tree);
            List<string> sets = new List<string>();
            foreach (DbSetClause set in tree.SetClauses.Cast<DbSetClause>())
                sets.Add(Scalar(set.Property) + " = " + Scalar(set.Value));
            if (sets.Count == 0)
            {
                // Nothing to change (only server-computed values to read back): a no-op assignment keeps it one row.
                string key = Quote(((DbScanExpression)tree.Target.Expression).Target.ElementType.KeyMembers[0].Name);
                sets.Add(key + " = " + key);
            }
            string predicate = Scalar(tree.Predicate);
            StringBuilder sql = new StringBuilder("UPDATE ").Append(Table(tree))
                .Append(" SET ").Append(string.Join(", ", sets))
                .Append(" WHERE ").Append(predicate);
            if (tree.Returning != null)
            {
                List<string> where = new List<string> { "ROW_COUNT() > 0", predicate };
                sql.Append("; ").Append(Returning(tree, tree.Returning, where, columns));
            }
            Pop();
            return sql.ToString();
        }

        private string GenerateDelete(DbDeleteCommandTree tree)
        {
            BeginModification(tree);
            string sql = "DELETE FROM " + Table(tree) + " WHERE " + Scalar(tree.Predicate);
            Pop();
            return sql;
        }

        // Entity Framework matches the returned columns by name: each is named after its member.
        private string Returning(DbModificationCommandTree tree, DbExpression returning, List<string> where,
            List<Leaf> columns)
        {
            List<KeyValuePair<string, Leaf>> named = new List<KeyValuePair<string, Leaf>>();
            Flatten(Map(returning), null, named);
            columns.AddRange(named.Select(c => c.Value));
            return "SELECT " + string.Join(", ", named.Select(c => c.Value.Sql + " AS " + Quote(c.Key)))
                + " FROM " + Table(tree) + " WHERE " + string.Join(" AND ", where);
        }

        #endregion

        #region Types, names, parameters

        private static EdmType ElementType(TypeUsage collection)
        {
            return ((CollectionType)collection.EdmType).TypeUsage.EdmType;
        }

        private static bool IsInteger(TypeUsage type)
        {
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                return false;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return true;
                default:
                    return false;
            }
        }

        private static Type ClrType(TypeUsage type)
        {
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            return primitive == null ? null : primitive.ClrEquivalentType;
        }

        private static MySqlParameter CreateParameter(string name, TypeUsage type, object value)
        {
            MySqlParameter parameter = new MySqlParameter();
            parameter.ParameterName = name;
            parameter.Direction = ParameterDirection.Input;
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive != null)
                parameter.DbType = DbTypeOf(primitive.PrimitiveTypeKind);
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private static DbType DbTypeOf(PrimitiveTypeKind kind)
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
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                default: return DbType.String;
            }
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        #endregion
    }
}
