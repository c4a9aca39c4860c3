/*
 * Defines an Entity Framework entity that links a school branch to an education programme. Its key
 * combines school_branch_id and es_educ_programme_id, so each branch and programme pair appears
 * once. It stores y_school_year_open as a required integer and y_school_year_close as an optional
 * one. It has single references to school_branch, es_educ_programme and, through two separate
 * associations, y_school_year. It holds collections of nb_class, nb_class_multigrade, nb_student,
 * nb_students_double_shift, nb_teacher and nb_textbook. Scalar setters report changes to the
 * context. Every navigation property goes through the RelationshipManager with its own association
 * name.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="school_branch_educ_prog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class school_branch_educ_prog : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new school_branch_educ_prog object.
        /// </summary>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        /// <param name="es_educ_programme_id">Initial value of the es_educ_programme_id property.</param>
        /// <param name="y_school_year_open">Initial value of the y_school_year_open property.</param>
        public static school_branch_educ_prog Createschool_branch_educ_prog(global::System.Int32 school_branch_id, global::System.Int32 es_educ_programme_id, global::System.Int32 y_school_year_open) {
            // y_school_year_close is not set here, so a created instance has it as null. The two
            // key parts and the opening year go through their setters, which report the change to
            // the object context.
            school_branch_educ_prog school_branch_educ_prog = new school_branch_educ_prog();
            school_branch_educ_prog.school_branch_id = school_branch_id;
            school_branch_educ_prog.es_educ_programme_id = es_educ_programme_id;
            school_branch_educ_prog.y_school_year_open = y_school_year_open;
            return school_branch_educ_prog;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_id {
            get {
                return _school_branch_id;
            }
            set {
                // First half of the composite key. Writing the current value is skipped, so a new
                // instance given school_branch_id 0 reports nothing.
                if (_school_branch_id != value) {
                    ReportPropertyChanging("school_branch_id");
                    _school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private global::System.Int32 _school_branch_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_educ_programme_id {
            get {
                return _es_educ_programme_id;
            }
            set {
                // Second half of the composite key, guarded the same way. Together with
                // school_branch_id it must be unique, so a pair such as (3, 7) can exist only
                // once.
                if (_es_educ_programme_id != value) {
                    ReportPropertyChanging("es_educ_programme_id");
                    _es_educ_programme_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_educ_programme_id");
                }
            }
        }
        private global::System.Int32 _es_educ_programme_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_open {
            get {
                return _y_school_year_open;
            }
            set {
                // A required integer with no equality check, so re-assigning the same year still
                // raises both notifications.
                ReportPropertyChanging("y_school_year_open");
                _y_school_year_open = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_open");
            }
        }
        private global::System.Int32 _y_school_year_open;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> y_school_year_close {
            get {
                return _y_school_year_close;
            }
            set {
                // The Nullable<int> overload accepts null, so a row can exist without a closing
                // year. Assigning null is reported as a change like any other value.
                ReportPropertyChanging("y_school_year_close");
                _y_school_year_close = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_close");
            }
        }
        private Nullable<global::System.Int32> _y_school_year_close;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme")]
        [DataMemberAttribute()]
        public es_educ_programme es_educ_programme {
            get {
                // Reads the es_educ_programme end of its association. Value is null when the
                // related entity is absent or not loaded. Setting Value replaces the relationship,
                // and setting null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_educ_programme> es_educ_programmeReference {
            get {
                // Returns the EntityReference itself, so callers can call Load or read the
                // EntityKey without going through Value. It is hidden from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme");
            }
            set {
                // A null assignment is ignored, so deserialization cannot leave this reference
                // uninitialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_educ_programme>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_school_branch_educ_prog1", "nb_class")]
        public EntityCollection<nb_class> nb_class {
            get {
                // Returns the related nb_class entities as an EntityCollection. Unless they were
                // loaded or added, the collection can be empty even when matching rows exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "nb_class");
            }
            set {
                // Only a non-null collection is installed, and the same guard appears on every
                // collection setter in this class.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "nb_class", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade")]
        public EntityCollection<nb_class_multigrade> nb_class_multigrade {
            get {
                // Same collection pattern for nb_class_multigrade, with its own association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_school_branch_educ_prog1", "nb_student")]
        public EntityCollection<nb_student> nb_student1 {
            get {
                // The property is named nb_student1 but reads the nb_student end of the
                // association. Callers must use nb_student1 to reach these students.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "nb_student");
            }
            set {
                // Ignores null, like the other collection setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "nb_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift {
            get {
                // Same collection pattern for nb_students_double_shift, using its own association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_school_branch_educ_prog1", "nb_teacher")]
        public EntityCollection<nb_teacher> nb_teacher {
            get {
                // Same collection pattern for nb_teacher entities tied to this branch and
                // programme pair.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "nb_teacher");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "nb_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_school_branch_educ_prog1", "nb_textbook")]
        public EntityCollection<nb_textbook> nb_textbook {
            get {
                // Same collection pattern for nb_textbook entities tied to this branch and
                // programme pair.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "nb_textbook");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "nb_textbook", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_school_branch1", "school_branch")]
        [DataMemberAttribute()]
        public school_branch school_branch {
            get {
                // Single school_branch for this row, reached through its own association. Value is
                // null if it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_branch_educ_prog_school_branch1", "school_branch").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_branch_educ_prog_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference {
            get {
                // Exposes the school_branch EntityReference for Load or EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_branch_educ_prog_school_branch1", "school_branch");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_school_branch_educ_prog_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_y_school_year1", "y_school_year")]
        [DataMemberAttribute()]
        public y_school_year y_school_year {
            get {
                // The first of two associations from this entity to y_school_year. It is named
                // fk_school_branch_educ_prog_y_school_year1 and has its own reference, separate
                // from y_school_year1 below. Setting one leaves the other untouched.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference {
            get {
                // Returns the reference object for the year1 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_y_school_year2", "y_school_year")]
        [DataMemberAttribute()]
        public y_school_year y_school_year1 {
            get {
                // The second association to y_school_year, named
                // fk_school_branch_educ_prog_y_school_year2. The property name ends in 1, but the
                // association name ends in 2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_year1Reference {
            get {
                // Returns the reference object for the year2 association, which is separate from
                // y_school_yearReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year");
            }
            set {
                // Null is ignored, matching the other reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
