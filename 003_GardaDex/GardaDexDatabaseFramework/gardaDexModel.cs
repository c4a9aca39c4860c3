/*
 * Defines two entity classes, nb_class and nb_class_multigrade, that map onto the gardaDexModel
 * entity types of the same names and derive from the Entity Framework EntityObject base. Each
 * entity is identified by a four-part key of y_school_year_id,
 * school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id and
 * es_grade_id, which a static factory sets in one call. The other columns are nullable:
 * nb_of_classes, nb_of_seats, user_has_validated_id and user_has_changed_id. Every scalar setter
 * runs the same sequence: partial Changing hook, change-start report, field write, change-end
 * report, partial Changed hook. Navigation properties read and write related es_grade,
 * school_branch_educ_prog, user and y_school_year entities through the RelationshipManager, using
 * relationship and role name strings that must match the model.
 */
namespace GardaDexDatabaseFramework
{
    #region Contexts
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_class")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class nb_class : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new nb_class object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        public static nb_class Createnb_class(global::System.Int32 y_school_year_id, global::System.Int32 school_branch_educ_prog_school_branch_id, global::System.Int32 school_branch_educ_prog_es_educ_programme_id, global::System.Int32 es_grade_id)
        {
            // Builds an entity with only its four key properties set. The arguments are, in order,
            // y_school_year_id, the branch id, the programme id and es_grade_id. For example,
            // Createnb_class(2, 5, 3, 7) gives y_school_year_id 2,
            // school_branch_educ_prog_school_branch_id 5,
            // school_branch_educ_prog_es_educ_programme_id 3 and es_grade_id 7. The four nullable
            // columns stay null, and no navigation reference is filled in. The object is created
            // locally and is not added to any context here.
            nb_class nb_class = new nb_class();
            // Each assignment goes through the property setter, not the backing field, so the
            // hooks and change reports fire. The key setters skip everything when the new value
            // equals the field's current default of 0. So Createnb_class(0, 5, 3, 7) leaves
            // y_school_year_id at 0 without running its hooks or reporting a change.
            nb_class.y_school_year_id = y_school_year_id;
            nb_class.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_class.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            nb_class.es_grade_id = es_grade_id;
            // The caller gets a detached instance and has to add it to a context before it can be
            // saved.
            return nb_class;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_of_classes
        {
            // Nullable, non-key column (IsNullable=true, EntityKeyProperty=false): null means no
            // count is stored, which is distinct from 0.
            get
            {
                return _nb_of_classes;
            }
            // Unlike the key setters, this setter has no equality check, so assigning the value it
            // already holds still runs both hooks and both change reports.
            set
            {
                // The Changing hook runs before anything is reported or written, so an
                // implementation in another part of the partial class can inspect or reject the
                // incoming value while the field still holds the old one. If no part implements
                // the hook, the language drops the call entirely.
                OnNbOfClassesChanging(value);
                // ReportPropertyChanging and ReportPropertyChanged bracket the field write, and
                // both use the literal property name. That string must match the model's property
                // name exactly, and renaming the property without updating it breaks change
                // reporting for this member.
                ReportPropertyChanging("nb_of_classes");
                // The value stored is the one returned by the base-class helper SetValidValue, not
                // the raw argument; every scalar setter in both classes follows this rule.
                _nb_of_classes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_classes");
                // The Changed hook runs last, after observers have been told about the change, so
                // it sees the new field value.
                OnNbOfClassesChanged();
            }
        }
        /// <summary>
        /// Backing field for nb_of_classes. Only the setter above writes it, which keeps the stored
        /// value and the reported changes in step.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _nb_of_classes;
        /// <summary>
        /// Partial hook declarations for nb_of_classes. An implementing declaration elsewhere in
        /// the partial class must use exactly this name and parameter type.
        /// </summary>
        partial void OnNbOfClassesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNbOfClassesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_of_seats
        {
            // Second nullable count, built the same way as nb_of_classes; null means no value, and
            // the getter returns the field unchanged.
            get
            {
                return _nb_of_seats;
            }
            // No equality guard here either, so repeated assignments of the same nb_of_seats value
            // each produce a full round of hooks and change reports.
            set
            {
                OnNbOfSeatsChanging(value);
                ReportPropertyChanging("nb_of_seats");
                _nb_of_seats = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_seats");
                OnNbOfSeatsChanged();
            }
        }
        /// <summary>
        /// Backing field for nb_of_seats; it starts as null and changes only through the setter.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _nb_of_seats;
        partial void OnNbOfSeatsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNbOfSeatsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            // First of the four key properties (EntityKeyProperty=true, IsNullable=false).
            // Together with the two school_branch_educ_prog ids and es_grade_id it identifies the
            // entity. Two nb_class objects with equal values in all four stand for the same
            // entity, and each part is a plain int that can never be null.
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // The equality guard turns reassigning the current key value into a no-op: no
                // hooks run and no change is reported. Copying a key onto an entity that already
                // carries it therefore does not mark the key as modified.
                if (_y_school_year_id != value)
                {
                    // This key's hook names are Ynb_school_yearIdChanging and
                    // Ynb_school_yearIdChanged, not the On… pattern used by the nullable columns.
                    // An implementing partial declaration must match these exact names.
                    Ynb_school_yearIdChanging(value);
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                    Ynb_school_yearIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the y_school_year_id key part; it holds 0 until the factory or the
        /// setter assigns a different value.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
        partial void Ynb_school_yearIdChanging(global::System.Int32 value);
        partial void Ynb_school_yearIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_school_branch_id
        {
            // Second key part. Like the others it is a non-nullable int compared by value, and it
            // participates in the entity's identity, not just its data.
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                // Same guard as y_school_year_id: equal values do nothing. A different value runs
                // the Nb_classschool_branch_educ_prog_school_branch_id hooks around a tracked
                // write.
                if (_school_branch_educ_prog_school_branch_id != value)
                {
                    Nb_classschool_branch_educ_prog_school_branch_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                    _school_branch_educ_prog_school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
                    Nb_classschool_branch_educ_prog_school_branch_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the school_branch_educ_prog_school_branch_id key part, defaulting to
        /// 0.
        /// </summary>
        private global::System.Int32 _school_branch_educ_prog_school_branch_id;
        partial void Nb_classschool_branch_educ_prog_school_branch_idChanging(global::System.Int32 value);
        partial void Nb_classschool_branch_educ_prog_school_branch_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_es_educ_programme_id
        {
            // Third key part. It is set independently of school_branch_educ_prog_school_branch_id,
            // so a caller that changes one of the pair must also set the other if both should move
            // together.
            get
            {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                // Reassigning the same programme id is skipped entirely; only a real change
                // reaches the hooks and change reports.
                if (_school_branch_educ_prog_es_educ_programme_id != value)
                {
                    Nb_classschool_branch_educ_prog_es_educ_programme_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                    _school_branch_educ_prog_es_educ_programme_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
                    Nb_classschool_branch_educ_prog_es_educ_programme_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the school_branch_educ_prog_es_educ_programme_id key part, defaulting
        /// to 0.
        /// </summary>
        private global::System.Int32 _school_branch_educ_prog_es_educ_programme_id;
        partial void Nb_classschool_branch_educ_prog_es_educ_programme_idChanging(global::System.Int32 value);
        partial void Nb_classschool_branch_educ_prog_es_educ_programme_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 es_grade_id
        {
            // Fourth key part. The factory assigns it last, but order has no effect on the
            // resulting key because each setter touches only its own field.
            get
            {
                return _es_grade_id;
            }
            set
            {
                // Guarded like the other key setters. The hook names Nb_classes_grade_idChanging
                // and Nb_classes_grade_idChanged join the class name and property name without a
                // separator, and implementations must spell them the same way.
                if (_es_grade_id != value)
                {
                    Nb_classes_grade_idChanging(value);
                    ReportPropertyChanging("es_grade_id");
                    _es_grade_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_grade_id");
                    Nb_classes_grade_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the es_grade_id key part, defaulting to 0.
        /// </summary>
        private global::System.Int32 _es_grade_id;
        partial void Nb_classes_grade_idChanging(global::System.Int32 value);
        partial void Nb_classes_grade_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_validated_id
        {
            // Nullable user id column, outside the key. The factory never sets it, so a new entity
            // starts with null here.
            get
            {
                return _user_has_validated_id;
            }
            // Setter without an equality guard: hooks and change reports run on every assignment,
            // including assigning null when it is already null.
            set
            {
                OnUser_has_validated_idChanging(value);
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
                OnUser_has_validated_idChanged();
            }
        }
        /// <summary>
        /// Backing field for user_has_validated_id; null until a value is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _user_has_validated_id;
        partial void OnUser_has_validated_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUser_has_validated_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_changed_id
        {
            // Second nullable user id column, handled exactly like user_has_validated_id and
            // likewise left null by the factory.
            get
            {
                return _user_has_changed_id;
            }
            // No guard, so every assignment, changed or not, is reported to the change tracking
            // infrastructure.
            set
            {
                OnUser_has_changed_idChanging(value);
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
                OnUser_has_changed_idChanged();
            }
        }
        /// <summary>
        /// Backing field for user_has_changed_id; null until a value is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _user_has_changed_id;
        partial void OnUser_has_changed_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUser_has_changed_idChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_es_grade1", "es_grade")]
        public es_grade es_grade
        {
            // Fetches the EntityReference registered under relationship
            // gardaDexModel.fk_nb_class_es_grade1 with target role es_grade and returns its Value.
            // That is the related es_grade the reference currently holds, or null if none is
            // associated or loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_es_grade1", "es_grade").Value;
            }
            // Assigning through Value sets or replaces the single es_grade related through this
            // relationship, and assigning null removes the association. The relationship and role
            // strings here must stay identical to those in the getter and in es_gradeReference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<es_grade> es_gradeReference
        {
            // Exposes the same EntityReference that the es_grade property wraps, so callers can
            // use members such as Load, IsLoaded or EntityKey on it. Browsable(false) keeps it out
            // of designer property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_es_grade1", "es_grade");
            }
            // A null assignment is ignored and leaves the current reference in place. A non-null
            // reference is passed to InitializeRelatedReference, which connects a reference object
            // created elsewhere, for example while deserializing this DataContract type, to this
            // entity for the named relationship.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_nb_class_es_grade1", "es_grade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog
        {
            // Single related school_branch_educ_prog through fk_nb_class_school_branch_educ_prog1,
            // read via the reference's Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            // Writing Value replaces the linked school_branch_educ_prog; null clears the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<school_branch_educ_prog> school_branch_educ_progReference
        {
            // Gives direct access to the school_branch_educ_prog EntityReference for loading or
            // inspecting it without going through Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                // Null is skipped; a non-null reference is bound to this entity under
                // fk_nb_class_school_branch_educ_prog1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_user1", "user")]
        public user user
        {
            // user and user1 both return a user but through different relationships,
            // fk_nb_class_user1 and fk_nb_class_user2, so they are separate links. Setting one
            // never changes the other, and they can point at different users or the same one.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user1", "user").Value;
            }
            // Replaces the user associated through fk_nb_class_user1; null removes that
            // association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<user> userReference
        {
            // EntityReference behind user, for explicit loading or key inspection of the
            // fk_nb_class_user1 link.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user1", "user");
            }
            set
            {
                // Ignores null; otherwise binds the supplied reference to fk_nb_class_user1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_class_user1", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_user2", "user")]
        public user user1
        {
            // Second user link, through fk_nb_class_user2. Only the relationship name string
            // separates it from user, so copying code between the two must keep the suffix right.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user2", "user").Value;
            }
            // Replaces the user associated through fk_nb_class_user2; null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<user> user1Reference
        {
            // EntityReference behind user1, using the same fk_nb_class_user2 relationship and user
            // role as the user1 property.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_user2", "user");
            }
            set
            {
                // Ignores null; otherwise binds the supplied reference to fk_nb_class_user2.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_class_user2", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            // Related y_school_year through fk_nb_class_y_school_year1, read from the reference's
            // Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_y_school_year1", "y_school_year").Value;
            }
            // Writing Value sets or replaces the linked y_school_year; null clears it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<y_school_year> y_school_yearReference
        {
            // EntityReference behind y_school_year, for Load, IsLoaded or EntityKey access.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_y_school_year1", "y_school_year");
            }
            set
            {
                // Null is skipped; a non-null reference is bound to this entity under
                // fk_nb_class_y_school_year1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_class_multigrade")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class nb_class_multigrade : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new nb_class_multigrade object.
        /// </summary>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static nb_class_multigrade Createnb_class_multigrade(global::System.Int32 es_grade_id, global::System.Int32 y_school_year_id, global::System.Int32 school_branch_educ_prog_school_branch_id, global::System.Int32 school_branch_educ_prog_es_educ_programme_id)
        {
            // Same idea as Createnb_class, but the parameter order differs: es_grade_id comes
            // first, then y_school_year_id, the branch id and the programme id. So
            // Createnb_class_multigrade(7, 2, 5, 3) produces the same key values as
            // Createnb_class(2, 5, 3, 7). Keep the argument positions in mind when switching
            // between the two factories.
            nb_class_multigrade nb_class_multigrade = new nb_class_multigrade();
            // Assignments go through the setters, so a 0 argument matches the field default and is
            // skipped by the key guard, exactly as in nb_class.
            nb_class_multigrade.es_grade_id = es_grade_id;
            nb_class_multigrade.y_school_year_id = y_school_year_id;
            nb_class_multigrade.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_class_multigrade.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            // Returns a detached nb_class_multigrade whose four nullable columns are still null.
            return nb_class_multigrade;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_of_classes
        {
            // Nullable, non-key count; null means no value and is distinct from 0.
            get
            {
                return _nb_of_classes;
            }
            // No equality guard: every assignment runs both hooks and both change reports.
            set
            {
                OnNbOfClassesChanging(value);
                ReportPropertyChanging("nb_of_classes");
                _nb_of_classes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_classes");
                OnNbOfClassesChanged();
            }
        }
        /// <summary>
        /// Backing field for nb_of_classes in this class; null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _nb_of_classes;
        /// <summary>
        /// The hook names match those in nb_class, but each class is its own partial type, so each
        /// needs its own implementing declaration.
        /// </summary>
        partial void OnNbOfClassesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNbOfClassesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_of_seats
        {
            // Second nullable count for this class, with the same null-versus-zero distinction as
            // nb_of_classes.
            get
            {
                return _nb_of_seats;
            }
            // Unguarded setter, following the same Changing, report, write, report, Changed
            // sequence as every other scalar here.
            set
            {
                OnNbOfSeatsChanging(value);
                ReportPropertyChanging("nb_of_seats");
                _nb_of_seats = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_seats");
                OnNbOfSeatsChanged();
            }
        }
        /// <summary>
        /// Backing field for nb_of_seats; null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _nb_of_seats;
        partial void OnNbOfSeatsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNbOfSeatsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 es_grade_id
        {
            // In this class es_grade_id is the first factory argument, but the four key properties
            // are the same as nb_class's. They are non-nullable and marked EntityKeyProperty=true.
            get
            {
                return _es_grade_id;
            }
            set
            {
                // Equal values are skipped without hooks or reports; only a different grade id
                // runs the Nb_class_multigrades_grade_id hooks around the write.
                if (_es_grade_id != value)
                {
                    Nb_class_multigrades_grade_idChanging(value);
                    ReportPropertyChanging("es_grade_id");
                    _es_grade_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_grade_id");
                    Nb_class_multigrades_grade_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the es_grade_id key part, defaulting to 0.
        /// </summary>
        private global::System.Int32 _es_grade_id;
        partial void Nb_class_multigrades_grade_idChanging(global::System.Int32 value);
        partial void Nb_class_multigrades_grade_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            // y_school_year_id key part of nb_class_multigrade.
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // Guarded key setter: reassigning the current value leaves the entity untouched
                // and unreported.
                if (_y_school_year_id != value)
                {
                    // Uses the same Ynb_school_yearIdChanging and Ynb_school_yearIdChanged names
                    // as nb_class. An implementation written for one class has no effect on the
                    // other.
                    Ynb_school_yearIdChanging(value);
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                    Ynb_school_yearIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the y_school_year_id key part, defaulting to 0.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
        partial void Ynb_school_yearIdChanging(global::System.Int32 value);
        partial void Ynb_school_yearIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_school_branch_id
        {
            // Branch id key part of nb_class_multigrade, a non-nullable int that takes part in
            // identity.
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                // Equal values are a no-op; a change runs the
                // Nb_class_multigradeschool_branch_educ_prog_school_branch_id hooks around the
                // tracked write.
                if (_school_branch_educ_prog_school_branch_id != value)
                {
                    Nb_class_multigradeschool_branch_educ_prog_school_branch_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                    _school_branch_educ_prog_school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
                    Nb_class_multigradeschool_branch_educ_prog_school_branch_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the branch id key part, defaulting to 0.
        /// </summary>
        private global::System.Int32 _school_branch_educ_prog_school_branch_id;
        partial void Nb_class_multigradeschool_branch_educ_prog_school_branch_idChanging(global::System.Int32 value);
        partial void Nb_class_multigradeschool_branch_educ_prog_school_branch_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_es_educ_programme_id
        {
            // Programme id key part, set independently of the branch id even though both relate to
            // school_branch_educ_prog.
            get
            {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                // Same guard as the other key setters; only a real change reaches hooks and change
                // reports.
                if (_school_branch_educ_prog_es_educ_programme_id != value)
                {
                    Nb_class_multigradeschool_branch_educ_prog_es_educ_programme_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                    _school_branch_educ_prog_es_educ_programme_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
                    Nb_class_multigradeschool_branch_educ_prog_es_educ_programme_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the programme id key part, defaulting to 0.
        /// </summary>
        private global::System.Int32 _school_branch_educ_prog_es_educ_programme_id;
        partial void Nb_class_multigradeschool_branch_educ_prog_es_educ_programme_idChanging(global::System.Int32 value);
        partial void Nb_class_multigradeschool_branch_educ_prog_es_educ_programme_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_validated_id
        {
            // Nullable user id column, outside the key and not set by the factory.
            get
            {
                return _user_has_validated_id;
            }
            // Unguarded: hooks and change reports run even when the value is unchanged.
            set
            {
                OnUser_has_validated_idChanging(value);
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
                OnUser_has_validated_idChanged();
            }
        }
        /// <summary>
        /// Backing field for user_has_validated_id; null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _user_has_validated_id;
        partial void OnUser_has_validated_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUser_has_validated_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_changed_id
        {
            // Second nullable user id column, mirroring user_has_validated_id.
            get
            {
                return _user_has_changed_id;
            }
            // Unguarded setter; every assignment is reported.
            set
            {
                OnUser_has_changed_idChanging(value);
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
                OnUser_has_changed_idChanged();
            }
        }
        /// <summary>
        /// Backing field for user_has_changed_id; null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _user_has_changed_id;
        partial void OnUser_has_changed_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUser_has_changed_idChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_es_grade1", "es_grade")]
        public es_grade es_grade
        {
            get
            {
                // Uses relationship fk_nb_class_multigrade_es_grade1, not nb_class's
                // fk_nb_class_es_grade1. An es_grade is linked to the two classes through separate
                // associations, and copying navigation code between the classes needs the name
                // changed.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "es_grade").Value;
            }
            // Writing Value replaces the linked es_grade for this class's relationship; null
            // removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<es_grade> es_gradeReference
        {
            // EntityReference behind es_grade, under the same relationship and role strings as the
            // es_grade property.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "es_grade");
            }
            set
            {
                // Null leaves the existing reference alone; otherwise the supplied reference is
                // bound under fk_nb_class_multigrade_es_grade1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "es_grade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog
        {
            // Related school_branch_educ_prog through
            // fk_nb_class_multigrade_school_branch_educ_prog1; null when none is held.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            // Assigning Value replaces the school_branch_educ_prog link; null clears it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<school_branch_educ_prog> school_branch_educ_progReference
        {
            // EntityReference for explicit loading or key inspection of the
            // school_branch_educ_prog link.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                // Null is skipped; a non-null reference is bound to this entity under the
                // multigrade relationship name.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_user1", "user")]
        public user user
        {
            // First user link, through fk_nb_class_multigrade_user1. It is independent of user1,
            // which uses the _user2 relationship.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user1", "user").Value;
            }
            // Replaces or clears the user associated through fk_nb_class_multigrade_user1.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<user> userReference
        {
            // EntityReference behind user for the fk_nb_class_multigrade_user1 relationship.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user1", "user");
            }
            set
            {
                // Ignores null; otherwise binds the supplied reference to
                // fk_nb_class_multigrade_user1.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user1", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_user2", "user")]
        public user user1
        {
            // Second user link, through fk_nb_class_multigrade_user2; setting it does not touch
            // user.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user2", "user").Value;
            }
            // Replaces or clears the user associated through fk_nb_class_multigrade_user2.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<user> user1Reference
        {
            // EntityReference behind user1, using the _user2 relationship name like the user1
            // property.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user2", "user");
            }
            set
            {
                // Ignores null; otherwise binds the supplied reference to
                // fk_nb_class_multigrade_user2.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_class_multigrade_user2", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            // Related y_school_year through fk_nb_class_multigrade_y_school_year1, read from the
            // reference's Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year").Value;
            }
            // Writing Value sets or replaces the linked y_school_year; null clears it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<y_school_year> y_school_yearReference
        {
            // EntityReference behind y_school_year, with Browsable(false) hiding it from designers
            // as with the other Reference properties.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year");
            }
            set
            {
                // A null assignment keeps the current reference. A non-null one is bound under
                // fk_nb_class_multigrade_y_school_year1, the same strings the y_school_year
                // property uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region ComplexTypes
    #endregion
}
