// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry serves: its column, written from the
// project's callers. A column shows, for each model object, the value its AspectName reaches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Turns a cell value into the text shown.</summary>
    public delegate string AspectToStringConverterDelegate(object value);

    public class OLVColumn : ColumnHeader
    {
        private static readonly Dictionary<Tuple<Type, string>, MemberInfo> Members = new Dictionary<Tuple<Type, string>, MemberInfo>();

        private Func<object, int> _groupIndex;     // set by MakeGroupies
        private string[] _groupTitles;

        public OLVColumn()
        {
            IsVisible = true;
        }

        /// <summary>Path from the model object to the value shown: property or field names, dotted ("i_staff.gender.name").</summary>
        public string AspectName { get; set; }

        /// <summary>Composite format of the value ("{0:d}").</summary>
        public string AspectToStringFormat { get; set; }

        /// <summary>Turns a (non-null) value into text, before any AspectToStringFormat.</summary>
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }

        /// <summary>Takes the width the other columns leave.</summary>
        public bool FillsFreeSpace { get; set; }

        /// <summary>Groups by the first letter of the text rather than by the value.</summary>
        public bool UseInitialLetterForGroup { get; set; }

        /// <summary>Group header formats of this column; see ObjectListView.GroupWithItemCountFormat.</summary>
        public string GroupWithItemCountFormat { get; set; }

        public string GroupWithItemCountSingularFormat { get; set; }

        // Held for the Designers: the columns shown are those in ListView.Columns, and cells are not edited in place.
        public bool IsEditable { get; set; }
        public bool IsVisible { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>
        /// Groups by ranges: values (ascending) are the bounds, descriptions (one more) the titles. A value below
        /// values[0] falls in descriptions[0], one below values[i] (and not below values[i-1]) in descriptions[i],
        /// one at or above the last bound in the last description.
        /// </summary>
        public void MakeGroupies<T>(T[] values, string[] descriptions)
        {
            if (values == null || descriptions == null || descriptions.Length != values.Length + 1)
                throw new ArgumentException("descriptions must have one more element than values");
            var comparer = Comparer<T>.Default;
            _groupTitles = descriptions;
            _groupIndex = aspect =>
            {
                if (aspect == null || aspect is DBNull) return -1;
                T value = aspect is T ? (T)aspect : (T)Convert.ChangeType(aspect, typeof(T));
                int i = 0;
                while (i < values.Length && comparer.Compare(value, values[i]) >= 0) i++;
                return i;
            };
        }

        /// <summary>The value AspectName reaches from the model object (null if a step on the way is null).</summary>
        internal object GetValue(object modelObject)
        {
            if (string.IsNullOrEmpty(AspectName)) return null;
            object value = modelObject;
            foreach (string name in AspectName.Split('.'))
            {
                if (value == null) return null;
                MemberInfo member = MemberOf(value.GetType(), name);
                if (member == null)
                    return string.Format("'{0}' is not a property or field of {1}", name, value.GetType().Name);
                var property = member as PropertyInfo;
                value = property != null ? property.GetValue(value, null) : ((FieldInfo)member).GetValue(value);
            }
            return value;
        }

        private static MemberInfo MemberOf(Type type, string name)
        {
            var key = Tuple.Create(type, name);
            MemberInfo member;
            lock (Members)
            {
                if (!Members.TryGetValue(key, out member))
                {
                    // The most derived one when a property is redeclared ('new'); indexers are not aspects.
                    member = (MemberInfo)type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                 .Where(p => p.Name == name && p.CanRead && p.GetIndexParameters().Length == 0)
                                 .OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault()
                             ?? type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
                    Members[key] = member;
                }
            }
            return member;
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType) depth++;
            return depth;
        }

        /// <summary>The text of the cell for the model object.</summary>
        internal string GetStringValue(object modelObject)
        {
            return ValueToString(GetValue(modelObject));
        }

        private string ValueToString(object value)
        {
            if (value == null || value is DBNull) return "";
            if (AspectToStringConverter != null) return AspectToStringConverter(value) ?? "";
            if (!string.IsNullOrEmpty(AspectToStringFormat)) return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        /// <summary>What rows are grouped by: the range index (MakeGroupies), the initial letter, or the value.</summary>
        internal object GetGroupKey(object modelObject)
        {
            if (_groupIndex != null) return _groupIndex(GetValue(modelObject));
            if (UseInitialLetterForGroup)
            {
                string text = GetStringValue(modelObject);
                return text.Length == 0 ? "" : char.ToUpper(text[0]).ToString();
            }
            return GetValue(modelObject);
        }

        internal string GetGroupTitle(object key)
        {
            if (_groupIndex != null) return (int)key < 0 ? "" : _groupTitles[(int)key];
            return UseInitialLetterForGroup ? (string)key : ValueToString(key);
        }
    }
}
