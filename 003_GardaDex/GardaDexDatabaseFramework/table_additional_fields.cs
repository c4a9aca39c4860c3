/*
 * Holds one additional-field definition, keyed by the pair table_name and field_name, with a
 * required field_type and an optional long_name. The factory fills the three required strings.
 * Every setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so the
 * EntityObject base tracks the change. The two key setters notify only when the value actually
 * differs, while field_type and long_name notify on every assignment.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="table_additional_fields")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class table_additional_fields : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new table_additional_fields object.
        /// </summary>
        /// <param name="table_name">Initial value of the table_name property.</param>
        /// <param name="field_name">Initial value of the field_name property.</param>
        /// <param name="field_type">Initial value of the field_type property.</param>
        public static table_additional_fields Createtable_additional_fields(global::System.String table_name, global::System.String field_name, global::System.String field_type) {
            // Each value passes through its setter, so a null for any of the three arguments
            // throws in SetValidValue, and long_name starts as null.
            table_additional_fields table_additional_fields = new table_additional_fields();
            table_additional_fields.table_name = table_name;
            table_additional_fields.field_name = field_name;
            table_additional_fields.field_type = field_type;
            return table_additional_fields;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String table_name {
            get {
                return _table_name;
            }
            set {
                // table_name is part of the key, so re-assigning the same value raises no
                // notification and does not throw. A different value on an attached entity is
                // rejected by Entity Framework when the change is reported.
                if (_table_name != value) {
                    ReportPropertyChanging("table_name");
                    // false means not nullable: a null table_name throws here instead of reaching
                    // the store.
                    _table_name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("table_name");
                }
            }
        }
        private global::System.String _table_name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String field_name {
            get {
                return _field_name;
            }
            set {
                // Same rule as table_name: field_name completes the composite key, so only a real
                // change is reported.
                if (_field_name != value) {
                    ReportPropertyChanging("field_name");
                    _field_name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("field_name");
                }
            }
        }
        private global::System.String _field_name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String field_type {
            get {
                return _field_type;
            }
            set {
                ReportPropertyChanging("field_type");
                // field_type is not a key, so there is no equality check, and a null value throws
                // because isNullable is false.
                _field_type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("field_type");
            }
        }
        private global::System.String _field_type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String long_name {
            get {
                return _long_name;
            }
            set {
                ReportPropertyChanging("long_name");
                // true lets null through, matching IsNullable=true on the attribute. Of the four
                // strings, long_name is the only one that may be left unset.
                _long_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("long_name");
            }
        }
        private global::System.String _long_name;
        #endregion

    }
    
    #endregion

}
