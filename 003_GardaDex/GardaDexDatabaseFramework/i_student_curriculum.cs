/*
 * Represents one student curriculum entry as an Entity Framework EntityObject in the gardaDexModel
 * model. It is identified by a composite key of four integers: student, school year, grade and
 * school branch. Callers build a new instance through Createi_student_curriculum, which fills only
 * those four key values, and then set any of the optional column properties. Each scalar setter
 * wraps its field write in ReportPropertyChanging and ReportPropertyChanged so the change tracker
 * of the owning ObjectContext records the edit. Navigation properties keep no fields of their own;
 * they fetch the matching reference or collection from the RelationshipManager by the relationship
 * and role names given in their attributes.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_student_curriculum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class i_student_curriculum : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new i_student_curriculum object.
        /// </summary>
        /// <param name="i_student_id">Initial value of the i_student_id property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static i_student_curriculum Createi_student_curriculum(global::System.Int32 i_student_id, global::System.Int32 y_school_year_id, global::System.Int32 es_grade_id, global::System.Int32 school_branch_id)
        {
            // The object is built with the implicit parameterless constructor, so every nullable
            // column starts as null and no relationship is populated. The key values are then
            // assigned through the public setters rather than written straight to the fields.
            i_student_curriculum i_student_curriculum = new i_student_curriculum();
            // Each key setter skips values equal to the current field, so a key argument of 0
            // matches the field's default and raises no change notification; the stored result is
            // the same either way. Example: Createi_student_curriculum(5, 0, 3, 1) raises
            // notifications for the student, grade and branch keys only.
            i_student_curriculum.i_student_id = i_student_id;
            i_student_curriculum.y_school_year_id = y_school_year_id;
            i_student_curriculum.es_grade_id = es_grade_id;
            i_student_curriculum.school_branch_id = school_branch_id;
            // Nothing here adds the object to a context. The factory only fills the key, so
            // attaching or adding the entity and saving it is left to the caller.
            return i_student_curriculum;
        }

        #endregion
    
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> beginning_date
        {
            // Returns the backing field directly with no database read, so the value is whatever
            // was materialized or last assigned.
            get
            {
                return _beginning_date;
            }
            set
            {
                // Changing is reported before the write so the tracker can capture the old value,
                // and Changed after it. Without this pair the tracker would not learn of the edit.
                ReportPropertyChanging("beginning_date");
                // For a nullable DateTime, SetValidValue passes the value through, null included.
                // Unlike the key setters there is no equality check, so assigning the same date
                // again still raises both notifications.
                _beginning_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("beginning_date");
            }
        }
        /// <summary>
        /// Backing field for beginning_date; null means no value was assigned or loaded.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _beginning_date;
        /// <summary>
        /// Backing field for ending_date. Nothing in the class compares it with _beginning_date, so
        /// any pair of dates, in either order, is accepted.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ending_date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ending_date
        {
            get
            {
                return _ending_date;
            }
            set
            {
                // The string passed to both notification calls is the property name and has to
                // stay in step with it if the property is renamed.
                ReportPropertyChanging("ending_date");
                _ending_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ending_date");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check in its setter, so any value from Int32.MinValue to
        /// Int32.MaxValue is stored, negative numbers included.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _attendance_hours;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> attendance_hours
        {
            get
            {
                return _attendance_hours;
            }
            set
            {
                ReportPropertyChanging("attendance_hours");
                _attendance_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("attendance_hours");
            }
        }
        /// <summary>
        /// A nullable Boolean gives three states: true, false, and null for no value, which is
        /// distinct from false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _has_scholarship;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> has_scholarship
        {      
            get
            {
                return _has_scholarship;
            }
            set
            {
                ReportPropertyChanging("has_scholarship");
                _has_scholarship = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("has_scholarship");
            }
        }
        /// <summary>
        /// Kept independently of _has_scholarship. The class does not tie the two flags together,
        /// so any combination, nulls included, can be stored.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _has_tuition_fees;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> has_tuition_fees
        {
            get
            {
                return _has_tuition_fees;
            }
            set
            {
                ReportPropertyChanging("has_tuition_fees");
                _has_tuition_fees = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("has_tuition_fees");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String final_score
        {
            // The score is held as text, so a caller that wants a numeric comparison or an average
            // must parse it first.
            get
            {
                return _final_score;
            }
            set
            {
                ReportPropertyChanging("final_score");
                // The second argument, true, lets null be stored; with false, SetValidValue would
                // reject null. Empty strings and any other text are kept exactly as given, with no
                // trimming or length check here.
                _final_score = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("final_score");
            }
        }
        /// <summary>
        /// Backing field for final_score; null until assigned or loaded.
        /// </summary>
        private global::System.String _final_score;
        /// <summary>
        /// First of the four key fields. Together with _y_school_year_id, _es_grade_id and
        /// _school_branch_id it forms the EntityKey, so two instances with the same four values
        /// denote the same entity to a context.
        /// </summary>
        private global::System.Int32 _i_student_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 i_student_id
        {
            // Returns the raw key part; it starts at 0 until the factory or a caller assigns it.
            get
            {
                return _i_student_id;
            }
            set
            {
                // Comparing first makes reassigning the current key value a no-op, with no
                // notification pair and no write. Example: with _i_student_id at 42, setting 42
                // does nothing, while setting 43 raises both notifications and stores 43.
                if (_i_student_id != value)
                {
                    ReportPropertyChanging("i_student_id");
                    // SetValidValue on a non-nullable Int32 returns the value unchanged, so any
                    // int, including 0 or a negative number, becomes this part of the key.
                    _i_student_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("i_student_id");
                }
            }
        }
        /// <summary>
        /// Second key field. Unlike the nullable columns it can never hold null.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // Same equality guard as i_student_id: an unchanged value skips both
                // notifications.
                if (_y_school_year_id != value)
                {
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        /// <summary>
        /// Third key field, for the grade; a non-nullable Int32.
        /// </summary>
        private global::System.Int32 _es_grade_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_grade_id
        {
            get
            {
                return _es_grade_id;
            }
            set
            {
                if (_es_grade_id != value)
                {
                    ReportPropertyChanging("es_grade_id");
                    _es_grade_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_grade_id");
                }
            }
        }
        /// <summary>
        /// Fourth key field, for the school branch; a non-nullable Int32.
        /// </summary>
        private global::System.Int32 _school_branch_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                // When the value differs, Changing is raised before the field changes and Changed
                // after it, in that order, as in the other key setters.
                if (_school_branch_id != value)
                {
                    ReportPropertyChanging("school_branch_id");
                    _school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_id");
                }
            }
        }
        /// <summary>
        /// Optional and not part of the key. A null value passes through SetValidValue and is
        /// stored as null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _cat_student_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> cat_student_id
        {
            get
            {
                return _cat_student_id;
            }
            set
            {
                ReportPropertyChanging("cat_student_id");
                _cat_student_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat_student_id");
            }
        }
        /// <summary>
        /// _user_has_validated_id and _user_has_changed_id are separate nullable Int32 columns, and
        /// setting one has no effect on the other.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _user_has_validated_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_validated_id
        {
            get
            {
                return _user_has_validated_id;
            }
            set
            {
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
            }
        }
        private global::System.Nullable<global::System.Int32> _user_has_changed_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_changed_id
        {
            get
            {
                return _user_has_changed_id;
            }
            set
            {
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
            }
        }
        /// <summary>
        /// Stored as a nullable Byte rather than a Boolean, so it accepts any value from 0 to 255
        /// as well as null.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _is_promoted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> is_promoted
        {
            get
            {
                return _is_promoted;
            }
            set
            {
                ReportPropertyChanging("is_promoted");
                _is_promoted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_promoted");
            }
        }
        /// <summary>
        /// Nullable Byte, with the same 0 to 255 range as _is_promoted.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _has_bed;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> has_bed
        {
            get
            {
                return _has_bed;
            }
            set
            {
                ReportPropertyChanging("has_bed");
                _has_bed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("has_bed");
            }
        }
        /// <summary>
        /// Nullable SByte, with a range of -128 to 127, unlike the Byte-typed _has_bed. A value
        /// read from has_bed cannot be assigned here without an explicit conversion, since C# has
        /// no implicit conversion from byte to sbyte.
        /// </summary>
        private global::System.Nullable<global::System.SByte> _has_requested_bed;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.SByte> has_requested_bed
        {
            get
            {
                return _has_requested_bed;
            }
            set
            {
                ReportPropertyChanging("has_requested_bed");
                _has_requested_bed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("has_requested_bed");
            }
        }
        /// <summary>
        /// Nullable Byte, 0 to 255 or null.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _full_time;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> full_time
        {
            get
            {
                return _full_time;
            }
            set
            {
                ReportPropertyChanging("full_time");
                _full_time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("full_time");
            }
        }
        /// <summary>
        /// Optional diploma id. The es_diploma navigation below reaches the related diploma through
        /// the relationship manager and does not read this field.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _es_diploma_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> es_diploma_id
        {
            get
            {
                return _es_diploma_id;
            }
            set
            {
                ReportPropertyChanging("es_diploma_id");
                _es_diploma_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_diploma_id");
            }
        }
        
    
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_cat_student1", "cat_student")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public cat_student cat_student
        {
            get
            {
                // Looks up the EntityReference for relationship
                // fk_i_student_curriculum_cat_student1 with target role cat_student and returns
                // its Value. That is the related cat_student, or null when the reference holds
                // none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_i_student_curriculum_cat_student1", "cat_student").Value;
            }
            // Assigning Value sets the relationship through the relationship manager, and
            // assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_i_student_curriculum_cat_student1", "cat_student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cat_student> cat_studentReference
        {
            get
            {
                // Returns the EntityReference object itself, which gives callers its Load method
                // and the EntityKey of the related row without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_i_student_curriculum_cat_student1", "cat_student");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null reference goes to InitializeRelatedReference, which binds a reference
                // object, such as one restored by DataContract serialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_student>("gardaDexModel.fk_i_student_curriculum_cat_student1", "cat_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_es_diploma1", "es_diploma")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public es_diploma es_diploma
        {
            get
            {
                // Same lookup pattern as cat_student, keyed by fk_i_student_curriculum_es_diploma1
                // and role es_diploma. Both strings must match the
                // EdmRelationshipNavigationPropertyAttribute on the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "es_diploma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_diploma> es_diplomaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "es_diploma");
            }
            set
            {
                // Same rule as cat_studentReference: null is skipped, and any other reference is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_diploma>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_es_grade1", "es_grade")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public es_grade es_grade
        {
            get
            {
                // Like every entity-valued navigation here, this one carries XmlIgnore and
                // SoapIgnore together with DataMember. XmlSerializer and SOAP serialization skip
                // it, while DataContract serialization includes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_i_student_curriculum_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_i_student_curriculum_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_grade> es_gradeReference
        {
            get
            {
                // Returns the EntityReference for the grade relationship. The Reference properties
                // are marked Browsable(false), so designers and property grids do not show them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_i_student_curriculum_es_grade1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_i_student_curriculum_es_grade1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_i_student1", "i_student")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public i_student i_student
        {
            get
            {
                // Reads through fk_i_student_curriculum_i_student1. The related student is reached
                // via the relationship manager, not by looking up the i_student_id field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_student>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_student>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<i_student> i_studentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_student>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<i_student>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_school_branch1", "school_branch")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public school_branch school_branch
        {
            get
            {
                // Reads through fk_i_student_curriculum_school_branch1 with role school_branch.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_student_curriculum_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_student_curriculum_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_student_curriculum_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_i_student_curriculum_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_user1", "user")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public user user
        {
            get
            {
                // Reads through relationship fk_i_student_curriculum_user1. The user and user1
                // properties both return the user type but use different relationships, so the
                // relationship name, not the property name, decides which related row each one
                // reaches.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> userReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_user2", "user")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public user user1
        {
            get
            {
                // Reads through fk_i_student_curriculum_user2. It is looked up independently of
                // the user property, so assigning one does not change the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> user1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_student_curriculum_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_y_school_year1", "y_school_year")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public y_school_year y_school_year
        {
            get
            {
                // Reads through fk_i_student_curriculum_y_school_year1 with role y_school_year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "i_student_curriculum_school_class", "i_class")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<i_class> i_class
        {
            get
            {
                // This is the only many-valued navigation in the class. GetRelatedCollection
                // returns an EntityCollection of i_class for relationship
                // i_student_curriculum_school_class, which has no fk_ prefix, unlike the others.
                // Callers add or remove classes on the returned collection instead of assigning a
                // new one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_class>("gardaDexModel.i_student_curriculum_school_class", "i_class");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which binds it to this entity the same way the
                // single-valued Reference setters bind references.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_class>("gardaDexModel.i_student_curriculum_school_class", "i_class", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
