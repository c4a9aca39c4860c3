/*
 * Maps the gardaDexModel gender entity for the Entity Framework ObjectContext: a byte key and a
 * required name. Its scalar setters follow the same hook, report, store, report, hook sequence as
 * the other entities, with the key setter skipping unchanged values. Eight navigation collections,
 * one per association, return the geo_demography, i_staff, i_student, i_teacher, nb_staff,
 * nb_student, nb_students_double_shift and nb_teacher rows that refer to a gender, each obtained
 * from the RelationshipManager by association name and role.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="gender")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class gender : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new gender object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static gender Creategender(byte id, string name)
        {
            // Both required properties go through their setters, so change hooks fire and a null
            // name throws; all eight collections start empty.
            gender gender = new gender();
            gender.id = id;
            gender.name = name;
            return gender;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Key typed as byte, so ids range from 0 to 255; geo_demography.gender_id uses the same
        /// byte type. The setter ignores an assignment equal to the stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private byte _id;
        partial void OnidChanging(byte value);
        partial void OnidChanged();
    
        /// <summary>
        /// No equality check here, so every assignment is reported to the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // False declares name non-nullable, so null is refused by SetValidValue rather
                // than stored.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private string _name;
        partial void OnnameChanging(string value);
        partial void OnnameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave these collections out of XML and SOAP output, while
        /// DataMember keeps them for DataContract serialization, where IsReference=true handles the
        /// geo_demography back link to gender.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_gender1", "geo_demography")]
        public EntityCollection<geo_demography> geo_demography
        {
            get
            {
                // Returns the live EntityCollection; adding a geo_demography object to it sets
                // that object's gender relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_gender1", "geo_demography");
            }
            set
            {
                // Null is ignored, so the current collection stays in place; the same guard
                // appears in each collection setter below.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_gender1", "geo_demography", value);
                }
            }
        }
    
        /// <summary>
        /// i_staff rows linked through fk_i_staff_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_gender1", "i_staff")]
        public EntityCollection<i_staff> i_staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_gender1", "i_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_gender1", "i_staff", value);
                }
            }
        }
    
        /// <summary>
        /// i_student rows linked through fk_i_student_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_gender1", "i_student")]
        public EntityCollection<i_student> i_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_gender1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_gender1", "i_student", value);
                }
            }
        }
    
        /// <summary>
        /// i_teacher rows linked through fk_i_teacher_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_gender1", "i_teacher")]
        public EntityCollection<i_teacher> i_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_gender1", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_gender1", "i_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// nb_staff rows linked through fk_nb_staff_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_gender1", "nb_staff")]
        public EntityCollection<nb_staff> nb_staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_gender1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_gender1", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// nb_student rows linked through fk_nb_student_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_gender1", "nb_student")]
        public EntityCollection<nb_student> nb_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_gender1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_gender1", "nb_student", value);
                }
            }
        }
    
        /// <summary>
        /// nb_students_double_shift rows linked through fk_nb_students_double_shift_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_gender1", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_gender1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_gender1", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// nb_teacher rows linked through fk_nb_teacher_gender1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_gender1", "nb_teacher")]
        public EntityCollection<nb_teacher> nb_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_gender1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_gender1", "nb_teacher", value);
                }
            }
        }

        #endregion
    }
}
