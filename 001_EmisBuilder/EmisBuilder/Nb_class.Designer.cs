using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace EmisBuilder
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_class")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Nb_class : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Nb_class object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        public static Nb_class CreateNb_class(global::System.Int64 y_school_year_id, global::System.Int64 school_branch_educ_prog_school_branch_id, global::System.Int64 school_branch_educ_prog_es_educ_programme_id, global::System.Int64 es_grade_id)
        {
            Nb_class nb_class = new Nb_class();
            nb_class.y_school_year_id = y_school_year_id;
            nb_class.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_class.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            nb_class.es_grade_id = es_grade_id;
            return nb_class;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> nb_of_classes
        {
            get
            {
                return _nb_of_classes;
            }
            set
            {
                ReportPropertyChanging("nb_of_classes");
                _nb_of_classes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_classes");
            }
        }
        private Nullable<global::System.Int64> _nb_of_classes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> nb_of_seats
        {
            get
            {
                return _nb_of_seats;
            }
            set
            {
                ReportPropertyChanging("nb_of_seats");
                _nb_of_seats = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_of_seats");
            }
        }
        private Nullable<global::System.Int64> _nb_of_seats;
    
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
                ReportPropertyChanging("y_school_year_id");
                _y_school_year_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_id");
            }
        }
        private global::System.Int64 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 school_branch_educ_prog_school_branch_id
        {
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                _school_branch_educ_prog_school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
            }
        }
        private global::System.Int64 _school_branch_educ_prog_school_branch_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 school_branch_educ_prog_es_educ_programme_id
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
        private global::System.Int64 _school_branch_educ_prog_es_educ_programme_id;
    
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
                ReportPropertyChanging("es_grade_id");
                _es_grade_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_grade_id");
            }
        }
        private global::System.Int64 _es_grade_id;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_es_grade1", "es_grade")]
        public Es_grade es_grade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_grade> es_gradeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_es_grade1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_nb_class_es_grade1", "es_grade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog")]
        public School_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_user1", "user")]
        public User user_has_validated
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_class_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_user2", "user")]
        public User user_has_changed
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_class_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }
    #endregion
}
