/*
 * Maps one geo_unit row to an Entity Framework entity with key id, required name and
 * geo_unit_type_id, and optional id_national, zip_code, geo_unit_id_parent, lineage and depth.
 * Scalars are stored in private fields, and every setter raises ReportPropertyChanging and
 * ReportPropertyChanged around SetValidValue; this keeps the context's change tracking current and
 * enforces the nullability each attribute declares. Navigation properties read and write through
 * the entity's RelationshipManager, keyed by association name and target role. Through them a unit
 * links to its type, to other units through one self-association, and to demography, staff,
 * student, teacher, school location and user sets.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="geo_unit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class geo_unit : EntityObject
    {
        /// <summary>
        /// Sets only the three non-nullable values; the five nullable scalars stay null and no
        /// relationship is filled. For example, Creategeo_unit(7, "North", 3) yields a detached
        /// unit with id 7 and geo_unit_type_id 3, while passing a null name throws from the name
        /// setter.
        /// </summary>
        public static geo_unit Creategeo_unit(global::System.Int32 id, global::System.String name, global::System.Int32 geo_unit_type_id)
        {
            geo_unit geo_unit = new geo_unit();
            geo_unit.id = id;
            geo_unit.name = name;
            geo_unit.geo_unit_type_id = geo_unit_type_id;
            return geo_unit;
        }
        private Int32 _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Guarded so that rewriting the current key raises no notifications. On an entity
                // the context tracks, reporting a change to a key property throws.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
    
        private String _name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String name
        {
            get
            {
                return _name;
            }
            set
            {
                // The false flag makes SetValidValue throw on null, so a unit never holds a null
                // name once this setter has run. An empty string passes.
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
    
        private String _id_national;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                // Passing true lets null through, so id_national can be cleared by assigning null.
                // The notifications fire even when the value is unchanged.
                ReportPropertyChanging("id_national");
                _id_national = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id_national");
            }
        }
    
        private String _zip_code;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String zip_code
        {
            get
            {
                return _zip_code;
            }
            set
            {
                ReportPropertyChanging("zip_code");
                _zip_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("zip_code");
            }
        }
    
        private Int32 _geo_unit_type_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 geo_unit_type_id
        {
            get
            {
                return _geo_unit_type_id;
            }
            set
            {
                // SetValidValue on a non-nullable int performs no range check, so any value,
                // including 0 or a negative, is stored as given.
                ReportPropertyChanging("geo_unit_type_id");
                _geo_unit_type_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_type_id");
            }
        }
    
        private Nullable<Int32> _geo_unit_id_parent;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> geo_unit_id_parent
        {
            get
            {
                return _geo_unit_id_parent;
            }
            set
            {
                // Nullable int, and assigning null clears it. This scalar is a separate property
                // from the geo_unit2 navigation property below.
                ReportPropertyChanging("geo_unit_id_parent");
                _geo_unit_id_parent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_id_parent");
            }
        }
    
        private String _lineage;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String lineage
        {
            get
            {
                return _lineage;
            }
            set
            {
                // Optional string, since true allows null. The value is stored as given, with no
                // parsing or check against depth or any other unit.
                ReportPropertyChanging("lineage");
                _lineage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lineage");
            }
        }
    
        private Nullable<Int32> _depth;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> depth
        {
            get
            {
                return _depth;
            }
            set
            {
                // Nullable int with no range check, so null, zero or negative values are all
                // stored unchanged.
                ReportPropertyChanging("depth");
                _depth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("depth");
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// Demography rows on the other end of fk_geo_demography_geo_unit1. Like every collection
        /// here, it is left out of XML and SOAP output but kept for DataContract serialization,
        /// where IsReference=true stops the back-reference from looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_geo_unit1", "geo_demography")]
        public EntityCollection<geo_demography> geo_demography
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_demography");
            }
            set
            {
                // A null value is ignored so the current collection survives. Otherwise the
                // RelationshipManager adopts the given collection for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_demography", value);
                }
            }
        }

        /// <summary>
        /// Single-valued end of fk_geo_unit_geo_unit_type1, the same association that
        /// geo_unit_type.geo_unit exposes as a collection. Setting it here therefore also moves
        /// this unit into that type's geo_unit collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_geo_unit_type1", "geo_unit_type")]
        public geo_unit_type geo_unit_type
        {
            get
            {
                // Returns Value of the EntityReference, which is null when the reference holds no
                // related type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit_type>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type").Value;
            }
            // Assigning Value replaces the related type. Assigning null removes the relationship,
            // rather than being ignored as it is in the collection setters.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit_type>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or inspect EntityKey.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit_type> geo_unit_typeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit_type>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit_type>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type", value);
                }
            }
        }

        /// <summary>
        /// Collection end of the self-association fk_geo_unit_geo_unit1, holding the units whose
        /// single end is this unit. geo_unit2 is the opposite end of the same association on each
        /// of those units.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_geo_unit1", "geo_unit1")]
        public EntityCollection<geo_unit> geo_unit1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit1", value);
                }
            }
        }

        /// <summary>
        /// Single end of fk_geo_unit_geo_unit1 under the role name geo_unit, so it reads the unit
        /// at the other end of the self-association. Adding a unit to another unit's geo_unit1
        /// collection sets this property on it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_geo_unit1", "geo_unit")]
        public geo_unit geo_unit2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// Reference form of geo_unit2, sharing its association and role, so loading it fills
        /// geo_unit2.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit> geo_unit2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit1", "geo_unit", value);
                }
            }
        }

        /// <summary>
        /// The two staff collections come from two different associations, fk_i_staff_geo_unit1 and
        /// fk_i_staff_geo_unit2, which both use the role name i_staff. The association name, not
        /// the role, keeps the sets apart, so a staff member may appear in either or both.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_geo_unit1", "i_staff")]
        public EntityCollection<i_staff> i_staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_geo_unit1", "i_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_geo_unit1", "i_staff", value);
                }
            }
        }

        /// <summary>
        /// Second staff set, through fk_i_staff_geo_unit2. i_student/i_student1 and
        /// i_teacher/i_teacher1 follow the same two-association pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_geo_unit2", "i_staff")]
        public EntityCollection<i_staff> i_staff1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_geo_unit2", "i_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff>("gardaDexModel.fk_i_staff_geo_unit2", "i_staff", value);
                }
            }
        }

        /// <summary>
        /// Students linked through fk_i_student_geo_unit1 only. Those linked through the second
        /// association appear in i_student1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_geo_unit1", "i_student")]
        public EntityCollection<i_student> i_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_geo_unit1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_geo_unit1", "i_student", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_geo_unit2", "i_student")]
        public EntityCollection<i_student> i_student1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_geo_unit2", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_geo_unit2", "i_student", value);
                }
            }
        }

        /// <summary>
        /// Teachers through fk_i_teacher_geo_unit1; the fk_i_teacher_geo_unit2 set is i_teacher1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_geo_unit1", "i_teacher")]
        public EntityCollection<i_teacher> i_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_geo_unit1", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_geo_unit1", "i_teacher", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_geo_unit2", "i_teacher")]
        public EntityCollection<i_teacher> i_teacher1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_geo_unit2", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher>("gardaDexModel.fk_i_teacher_geo_unit2", "i_teacher", value);
                }
            }
        }

        /// <summary>
        /// School locations linked to this unit. geo_division holds a separate school_location
        /// collection through its own association, fk_school_location_geo_division1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_location_geo_unit1", "school_location")]
        public EntityCollection<school_location> school_location
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_location>("gardaDexModel.fk_school_location_geo_unit1", "school_location");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_location>("gardaDexModel.fk_school_location_geo_unit1", "school_location", value);
                }
            }
        }

        /// <summary>
        /// Users related through user_access_unit, whose role on this side is named user. The
        /// property name users differs from the role string that the RelationshipManager call
        /// needs.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "user_access_unit", "user")]
        public EntityCollection<user> users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user>("gardaDexModel.user_access_unit", "user");
            }
            set
            {
                // As with the other collections, assigning null does nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user>("gardaDexModel.user_access_unit", "user", value);
                }
            }
        }

        #endregion
    }
}
