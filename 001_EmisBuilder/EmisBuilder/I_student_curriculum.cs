/*
 * Defines the entity for one student curriculum record in the "gardadexModel" model, for use with
 * the Entity Framework object context. The record is identified by a composite key of four Int64
 * values: i_student_id, y_school_year_id, es_grade_id and school_branch_id. Scalar properties keep
 * their data in private backing fields. Each setter reports the change to the change tracker
 * before and after writing the field. Navigation properties store nothing in the class: they fetch
 * references and collections from the relationship manager by association name and role name, so
 * those strings must match the model exactly. Data-contract serialization with IsReference=true
 * keeps shared objects and cycles between related entities intact.
 */
namespace EmisBuilder
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_student_curriculum")]
    public class I_student_curriculum : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new I_student_curriculum object.
        /// </summary>
        public static I_student_curriculum CreateI_student_curriculum(global::System.Int64 i_student_id, global::System.Int64 y_school_year_id, global::System.Int64 es_grade_id, global::System.Int64 school_branch_id)
        {
            // The factory builds a plain instance that no object context tracks yet, and sets only
            // the four key parts. Every optional scalar stays null and every navigation property
            // stays unset until the caller fills it in.
            I_student_curriculum i_student_curriculum = new I_student_curriculum();
            // Assignments go through the public setters, so change notifications are raised. No
            // tracker is attached at this point, so nothing is recorded as modified yet.
            i_student_curriculum.i_student_id = i_student_id;
            i_student_curriculum.y_school_year_id = y_school_year_id;
            i_student_curriculum.es_grade_id = es_grade_id;
            // Once this line runs, all four key parts hold the caller's values. A key part the
            // factory did not set would stay at the Int64 default of 0.
            i_student_curriculum.school_branch_id = school_branch_id;
            // The returned object has to be added to or attached to an object context before its
            // values can be saved.
            return i_student_curriculum;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> beginning_date
        {
            get
            {
                // Returns the backing field as it is, with no database access. The value is null
                // until something assigns it.
                return _beginning_date;
            }
            set
            {
                // Changing is reported before the field is overwritten, so the change tracker can
                // take the old value as the original. If the assignment came first, the tracker
                // would read the new value as the original. The string must equal the property
                // name, because the tracker looks the member up by this name.
                this.ReportPropertyChanging("beginning_date");
                // For a nullable DateTime the value passes through unchanged, and null is
                // accepted.
                this._beginning_date = StructuralObject.SetValidValue(value);
                // Reported after the write, so a tracked entity is marked modified for this
                // property and PropertyChanged carries the new value.
                this.ReportPropertyChanged("beginning_date");
            }
        }
        /// <summary>
        /// Null means the column has no value; it is not the same as DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _beginning_date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ending_date
        {
            get
            {
                return _ending_date;
            }
            set
            {
                // The setter does not compare this value with beginning_date. Both dates are
                // stored exactly as they are given.
                this.ReportPropertyChanging("ending_date");
                this._ending_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ending_date");
            }
        }
        /// <summary>
        /// Stays null until set. No range or ordering rule is applied here.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ending_date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> attendance_hours
        {
            get
            {
                return _attendance_hours;
            }
            set
            {
                this.ReportPropertyChanging("attendance_hours");
                // Any Int64 value is accepted, including zero and negative numbers; null clears
                // the value.
                this._attendance_hours = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("attendance_hours");
            }
        }
        private global::System.Nullable<global::System.Int64> _attendance_hours;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.SByte> has_scholarship
        {
            get
            {
                return _has_scholarship;
            }
            set
            {
                this.ReportPropertyChanging("has_scholarship");
                // This flag is typed as nullable SByte, so it holds -128 through 127 or null. The
                // code does not limit it to 0 and 1.
                this._has_scholarship = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("has_scholarship");
            }
        }
        /// <summary>
        /// Nullable SByte backing field; null and 0 are kept as different values.
        /// </summary>
        private global::System.Nullable<global::System.SByte> _has_scholarship;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.SByte> has_tuition_fees
        {
            get
            {
                return _has_tuition_fees;
            }
            set
            {
                this.ReportPropertyChanging("has_tuition_fees");
                // Uses the same SByte typing as has_scholarship. The code does not enforce a set
                // of allowed values.
                this._has_tuition_fees = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("has_tuition_fees");
            }
        }
        /// <summary>
        /// Nullable SByte backing field, null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.SByte> _has_tuition_fees;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String final_score
        {
            get
            {
                return _final_score;
            }
            set
            {
                this.ReportPropertyChanging("final_score");
                // The second argument true allows null. The text is stored as given and is not
                // parsed as a number, so "12.5" and "A" are both accepted.
                this._final_score = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("final_score");
            }
        }
        /// <summary>
        /// Reference field for the score text; it may be null or empty.
        /// </summary>
        private global::System.String _final_score;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 i_student_id
        {
            get
            {
                return _i_student_id;
            }
            set
            {
                // This is part of the composite key. On an entity that a context already tracks,
                // the change tracker rejects key changes with an InvalidOperationException at this
                // call. Key parts can therefore only be set before the entity is added or
                // attached.
                this.ReportPropertyChanging("i_student_id");
                this._i_student_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("i_student_id");
            }
        }
        /// <summary>
        /// Non-nullable key field; it is 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int64 _i_student_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // Second key part. It follows the same rule as i_student_id and cannot change once
                // the entity is tracked.
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Key field, 0 by default.
        /// </summary>
        private global::System.Int64 _y_school_year_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 es_grade_id
        {
            get
            {
                return _es_grade_id;
            }
            set
            {
                // Third key part. The record is only unique by the combination of all four key
                // values, so two rows may share this grade value.
                this.ReportPropertyChanging("es_grade_id");
                this._es_grade_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_grade_id");
            }
        }
        /// <summary>
        /// Key field, 0 by default.
        /// </summary>
        private global::System.Int64 _es_grade_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                // Fourth key part. Setting it on a tracked entity fails at ReportPropertyChanging,
                // before the field is written.
                this.ReportPropertyChanging("school_branch_id");
                this._school_branch_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
            }
        }
        /// <summary>
        /// Key field, 0 by default.
        /// </summary>
        private global::System.Int64 _school_branch_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> is_promoted
        {
            get
            {
                return _is_promoted;
            }
            set
            {
                this.ReportPropertyChanging("is_promoted");
                // Typed as nullable Byte, unlike the SByte flags above, so it holds 0 through 255;
                // a negative value cannot be stored here.
                this._is_promoted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_promoted");
            }
        }
        /// <summary>
        /// Nullable Byte backing field, null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _is_promoted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> has_bed
        {
            get
            {
                return _has_bed;
            }
            set
            {
                this.ReportPropertyChanging("has_bed");
                // Nullable Byte like is_promoted, with a range of 0 through 255 or null.
                this._has_bed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("has_bed");
            }
        }
        /// <summary>
        /// Backing field for has_bed.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _has_bed;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.SByte> has_requested_bed
        {
            get
            {
                return _has_requested_bed;
            }
            set
            {
                this.ReportPropertyChanging("has_requested_bed");
                // Typed as nullable SByte, while has_bed is Byte, so the two related flags accept
                // different ranges.
                this._has_requested_bed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("has_requested_bed");
            }
        }
        /// <summary>
        /// Backing field for has_requested_bed.
        /// </summary>
        private global::System.Nullable<global::System.SByte> _has_requested_bed;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> full_time
        {
            get
            {
                return _full_time;
            }
            set
            {
                this.ReportPropertyChanging("full_time");
                // Nullable Byte. Any value from 0 through 255 is stored unchanged.
                this._full_time = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("full_time");
            }
        }
        /// <summary>
        /// Backing field for full_time, null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _full_time;
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_cat_student1", "cat_student")]
        public Cat_student cat_student
        {
            get
            {
                // Looks up the reference by the fully qualified association name plus the role
                // "cat_student" and returns its Value, which is the related entity or null. The
                // XmlIgnore and SoapIgnore attributes keep XML serializers away from this graph
                // edge, while DataMember keeps it for data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_i_student_curriculum_cat_student1", "cat_student").Value;
            }
            // Assigning Value changes the relationship in the relationship manager. Assigning null
            // removes the current link instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_i_student_curriculum_cat_student1", "cat_student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_student> cat_studentReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related entity. This gives
                // access to members such as Load, IsLoaded and EntityKey, which the plain
                // navigation property does not expose.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_i_student_curriculum_cat_student1", "cat_student");
            }
            set
            {
                // A null assignment is skipped, so the existing reference stays in place. To clear
                // the link, use the cat_student property. A non-null reference is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_student>("gardadexModel.fk_i_student_curriculum_cat_student1", "cat_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_es_diploma1", "es_diploma")]
        public Es_diploma es_diploma
        {
            get
            {
                // Same pattern with the association for es_diploma. No key property in this class
                // carries a diploma id, so this link lives only in the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_curriculum_es_diploma1", "es_diploma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_curriculum_es_diploma1", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_diploma> es_diplomaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_curriculum_es_diploma1", "es_diploma");
            }
            set
            {
                // Null is ignored here as well. A non-null EntityReference is used to initialize
                // the es_diploma relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_diploma>("gardadexModel.fk_i_student_curriculum_es_diploma1", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_es_grade1", "es_grade")]
        public Es_grade es_grade
        {
            get
            {
                // Returns the grade entity linked through the association for es_grade. This value
                // is separate from the es_grade_id key field above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_i_student_curriculum_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_i_student_curriculum_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_grade> es_gradeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_i_student_curriculum_es_grade1", "es_grade");
            }
            set
            {
                // Skips null; otherwise initializes the es_grade reference from the supplied
                // object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_i_student_curriculum_es_grade1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_i_student1", "i_student")]
        public I_student i_student
        {
            get
            {
                // Returns the linked student through the association for i_student and role
                // "i_student", or null when none is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_student>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_student>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<I_student> i_studentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_student>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student");
            }
            set
            {
                // Null leaves the student reference unchanged; a non-null reference is initialized
                // into the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<I_student>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // Returns the branch linked through the association for school_branch, with role
                // "school_branch".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_student_curriculum_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_student_curriculum_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_student_curriculum_school_branch1", "school_branch");
            }
            set
            {
                // Ignores null; otherwise initializes the school_branch reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_i_student_curriculum_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_user1", "user")]
        public User user_has_validated
        {
            get
            {
                // user_has_validated and user_has_changed are both of type User and share the role
                // name "user". The association suffix, user1 here and user2 below, is the only
                // thing that tells them apart. Swapping the strings would swap which user each
                // property returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user1", "user");
            }
            set
            {
                // Skips null. A non-null reference is initialized for the user1 association only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_user2", "user")]
        public User user_has_changed
        {
            get
            {
                // Reads the user2 association, so it returns a User independent of
                // user_has_validated. The same User may appear in both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user2", "user");
            }
            set
            {
                // Ignores null; otherwise initializes the user2 reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_student_curriculum_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Returns the school year linked through the association for y_school_year, or
                // null when none is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_student_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_student_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_student_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                // A null assignment is skipped; a non-null reference initializes the y_school_year
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_i_student_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "i_student_curriculum_school_class", "i_class")]
        public EntityCollection<I_class> i_class
        {
            get
            {
                // A to-many navigation: it returns an EntityCollection of I_class, so one
                // curriculum record can relate to many classes. The association name
                // "i_student_curriculum_school_class" does not follow the fk_ naming used above,
                // and the role is "i_class", so both strings must be used exactly as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_class>("gardadexModel.i_student_curriculum_school_class", "i_class");
            }
            set
            {
                // Null is ignored, so the property never ends up with no collection. A non-null
                // collection is handed to InitializeRelatedCollection for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_class>("gardadexModel.i_student_curriculum_school_class", "i_class", value);
                }
            }
        }

        #endregion

    }
}
