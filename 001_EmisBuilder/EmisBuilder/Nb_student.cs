/*
 * Represents one row of the Nb_student table in the gardadexModel entity model as an Entity
 * Framework EntityObject: a decimal value stored against a combination of school year, student
 * category, grade, gender, age and school-branch programme, with links to those rows and to two
 * users. CreateNb_student builds a detached instance from every non-nullable scalar. Each scalar
 * setter brackets its field write with change notifications, so the owning ObjectContext can track
 * original and current values. No navigation property stores anything on the instance. Every get
 * and set goes through the RelationshipManager, keyed by a relationship name and a target role, so
 * related objects live in the context's relationship graph.
 */
namespace EmisBuilder
{
    #region
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "gardadexModel", Name = "Nb_student")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Nb_student : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Nb_student object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_student_id">Initial value of the cat_student_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="age">Initial value of the age property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static Nb_student CreateNb_student(decimal value, long y_school_year_id, long cat_student_id, long es_grade_id, byte gender_id, long age, long school_branch_educ_prog_school_branch_id, long school_branch_educ_prog_es_educ_programme_id)
        {
            // The object initializer assigns through the public setters, so each value goes
            // through SetValidValue and the change notifications; on a new, detached object no
            // context is listening yet. Navigation properties are left unset and must be assigned
            // or loaded separately. Example: CreateNb_student(12.5m, 3, 1, 4, 2, 7, 10, 20) yields
            // an entity whose value is 12.5 and whose seven key fields hold 3, 1, 4, 2, 7, 10 and
            // 20 in parameter order.
            return new Nb_student
                   {
                       value = value,
                       y_school_year_id = y_school_year_id,
                       cat_student_id = cat_student_id,
                       es_grade_id = es_grade_id,
                       gender_id = gender_id,
                       age = age,
                       school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id,
                       school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id
                   };
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public decimal value
        {
            // Reads return the backing field directly; the same get/set pattern repeats for all
            // eight scalars in this class.
            get
            {
                return _value;
            }
            set
            {
                // ReportPropertyChanging must run before the field is written, so the change
                // tracker can capture the original value and PropertyChanging listeners see the
                // old state; the string must be the property name declared in the model.
                ReportPropertyChanging("value");
                // For a non-nullable decimal, SetValidValue has nothing to reject and passes the
                // value through unchanged.
                _value = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged closes the pair opened above: it marks the property
                // modified when the entity is tracked and raises PropertyChanged. The two calls
                // must stay paired and in this order around the field write.
                ReportPropertyChanged("value");
            }
        }
        /// <summary>
        /// Backing field for value, the only scalar here that is not part of the entity key, so it
        /// is the one column that can be updated on a tracked row.
        /// </summary>
        private decimal _value;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // y_school_year_id is a key property: once the context tracks the entity as
                // unchanged or modified, this ReportPropertyChanging call throws rather than let
                // the key change, so key fields must be set before the entity is attached or
                // added.
                ReportPropertyChanging("y_school_year_id");
                _y_school_year_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Together with the other six key fields this identifies a row; two instances with the
        /// same seven values map to the same EntityKey and cannot both be attached to one context.
        /// </summary>
        private long _y_school_year_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long cat_student_id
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
        private long _cat_student_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long es_grade_id
        {
            get
            {
                return _es_grade_id;
            }
            set
            {
                ReportPropertyChanging("es_grade_id");
                _es_grade_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_grade_id");
            }
        }
        private long _es_grade_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                ReportPropertyChanging("gender_id");
                // gender_id is a byte, not a long like the other ids, so it holds only 0 to 255;
                // an explicit (byte) cast of a long such as 256 in an unchecked context yields 0,
                // so wider ids need a range check before being assigned.
                _gender_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gender_id");
            }
        }
        private byte _gender_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long age
        {
            get
            {
                return _age;
            }
            set
            {
                ReportPropertyChanging("age");
                // age is part of the key, so rows that differ only in age are separate rows, and
                // changing the age of a tracked entity is a key change rather than an update.
                _age = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("age");
            }
        }
        private long _age;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long school_branch_educ_prog_school_branch_id
        {
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                // The two school_branch_educ_prog ids together form one key pair, and both are key
                // fields here, so changing either on a tracked entity is a key change.
                _school_branch_educ_prog_school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
            }
        }
        private long _school_branch_educ_prog_school_branch_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public long school_branch_educ_prog_es_educ_programme_id
        {
            get
            {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                _school_branch_educ_prog_es_educ_programme_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
            }
        }
        /// <summary>
        /// Last key field: with it, seven of the eight scalars make up the EntityKey, and only
        /// value lies outside it.
        /// </summary>
        private long _school_branch_educ_prog_es_educ_programme_id;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_cat_student1", "cat_student")]
        public Cat_student cat_student
        {
            get
            {
                // Fetches the EntityReference for fk_nb_student_cat_student1 and target role
                // cat_student on each call and returns its Value, which is whatever related
                // Cat_student the context currently holds and can be null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_nb_student_cat_student1", "cat_student").Value;
            }
            // Assigning Value links the given Cat_student in the context's relationship graph, or
            // unlinks the current one when null is assigned; nothing is stored on this object
            // itself.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_nb_student_cat_student1", "cat_student").Value = value;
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
                // Returns the EntityReference object itself rather than its Value; it exposes
                // Load, IsLoaded and EntityKey for explicit loading, and Browsable(false) hides it
                // from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_student>("gardadexModel.fk_nb_student_cat_student1", "cat_student");
            }
            set
            {
                // A null value is ignored, so a serializer that supplies no reference leaves the
                // current one in place; InitializeRelatedReference wires a reference object built
                // outside the context into this entity's RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_student>("gardadexModel.fk_nb_student_cat_student1", "cat_student", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_es_grade1", "es_grade")]
        public Es_grade es_grade
        {
            get
            {
                // Same lookup as cat_student but through fk_nb_student_es_grade1; the relationship
                // name string must match the model's association name exactly or the
                // RelationshipManager cannot resolve it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_student_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_student_es_grade1", "es_grade").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_student_es_grade1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_nb_student_es_grade1", "es_grade", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_gender1", "gender")]
        public Gender gender
        {
            get
            {
                // Navigation through fk_nb_student_gender1; the byte gender_id key field above is
                // a separate property of this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_student_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_student_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_student_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_nb_student_gender1", "gender", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog")]
        public School_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                // The relationship name and role passed here must stay identical to those in
                // school_branch_educ_progReference below, or the entity property and its reference
                // object would address different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_user1", "user")]
        public User user_has_validated
        {
            get
            {
                // user_has_validated and user_has_changed both target the role named user; only
                // the relationship names fk_nb_student_user1 and fk_nb_student_user2 keep them
                // apart, so swapping the strings swaps the two links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user1", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_student_user1", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_user2", "user")]
        public User user_has_changed
        {
            get
            {
                // Returns the User linked through fk_nb_student_user2, exposed as
                // user_has_changed; it can be null when no such user is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user2", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_student_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_student_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Navigation to the Y_school_year row through fk_nb_student_y_school_year1,
                // alongside the separate y_school_year_id key field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_student_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_student_y_school_year1", "y_school_year").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_student_y_school_year1", "y_school_year");
            }
            set
            {
                // As with the other reference setters, null is skipped rather than clearing the
                // relationship; to unlink, set y_school_year to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_student_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion

    }
}
