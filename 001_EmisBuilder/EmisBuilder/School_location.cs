/*
 * Records where a school branch sits, as an Entity Framework entity whose identity is three Int64
 * ids together: geo division, geo unit and school branch. Each id has a matching navigation
 * property that reaches the related entity through the relationship manager inherited from
 * EntityObject. A Reference companion exposes the underlying EntityReference for loading or for
 * deserialization. Scalar setters follow the hook, changing notice, validated store, changed
 * notice, hook order, so a tracking context records original values before they are overwritten.
 */
using System;
using System.ComponentModel;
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School_location")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class School_location : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new School_location object.
        /// </summary>
        /// <param name="geo_division_id">Initial value of the geo_division_id property.</param>
        /// <param name="geo_unit_id">Initial value of the geo_unit_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static School_location CreateSchool_location(global::System.Int64 geo_division_id, global::System.Int64 geo_unit_id, global::System.Int64 school_branch_id)
        {
            // Creates a detached object and fills all three key parts. No related entity is
            // attached, so the navigation properties read null until relationships are set or
            // loaded.
            School_location school_location = new School_location();
            school_location.geo_division_id = geo_division_id;
            school_location.geo_unit_id = geo_unit_id;
            school_location.school_branch_id = school_branch_id;
            return school_location;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 geo_division_id
        {
            get
            {
                return _geo_division_id;
            }
            set
            {
                // The first of three key parts. Together with geo_unit_id and school_branch_id it
                // identifies the row: division 2, unit 7 and branch 5 give the key (2, 7, 5), so
                // branch 5 can appear again only with a different division or unit pair.
                Ongeo_division_idChanging(value);
                ReportPropertyChanging("geo_division_id");
                // For a non-nullable Int64, SetValidValue returns the value unchanged.
                _geo_division_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_division_id");
                Ongeo_division_idChanged();
            }
        }
        private global::System.Int64 _geo_division_id;
        /// <summary>
        /// Partial hooks. The setter's calls to them vanish when no declaration supplies a body.
        /// </summary>
        partial void Ongeo_division_idChanging(global::System.Int64 value);
        partial void Ongeo_division_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 geo_unit_id
        {
            get
            {
                return _geo_unit_id;
            }
            set
            {
                // Same sequence as geo_division_id. Because this is a key part, changing it on a
                // tracked entity is rejected.
                Ongeo_unit_idChanging(value);
                ReportPropertyChanging("geo_unit_id");
                _geo_unit_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_id");
                Ongeo_unit_idChanged();
            }
        }
        private global::System.Int64 _geo_unit_id;
        partial void Ongeo_unit_idChanging(global::System.Int64 value);
        partial void Ongeo_unit_idChanged();
    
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
                // The hooks here begin with a lower-case Onschool_branch_id, unlike the entity in
                // School_branch_educ_prog.cs, so an implementation must match this exact spelling.
                Onschool_branch_idChanging(value);
                ReportPropertyChanging("school_branch_id");
                _school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_id");
                Onschool_branch_idChanged();
            }
        }
        /// <summary>
        /// Third key part. It is independent of the school_branch_id in School_branch_educ_prog,
        /// since each class has its own field.
        /// </summary>
        private global::System.Int64 _school_branch_id;
        partial void Onschool_branch_idChanging(global::System.Int64 value);
        partial void Onschool_branch_idChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_geo_division1", "geo_division")]
        public Geo_division geo_division
        {
            get
            {
                // Returns the related Geo_division, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_division>("gardadexModel.fk_school_location_geo_division1", "geo_division").Value;
            }
            // Writes through the same EntityReference that geo_divisionReference exposes.
            // Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_division>("gardadexModel.fk_school_location_geo_division1", "geo_division").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_division> geo_divisionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_division>("gardadexModel.fk_school_location_geo_division1", "geo_division");
            }
            set
            {
                // Null is ignored. Only a non-null reference is installed through
                // InitializeRelatedReference, as data-contract deserialization requires.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<Geo_division>("gardadexModel.fk_school_location_geo_division1", "geo_division", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_geo_unit1", "geo_unit")]
        public Geo_unit geo_unit
        {
            get
            {
                // Returns the related Geo_unit, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_unit>("gardadexModel.fk_school_location_geo_unit1", "geo_unit").Value;
            }
            // Writes through the same EntityReference that geo_unitReference exposes, so both
            // properties share one link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_unit>("gardadexModel.fk_school_location_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit> geo_unitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Geo_unit>("gardadexModel.fk_school_location_geo_unit1", "geo_unit");
            }
            set
            {
                // Same null guard as the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<Geo_unit>("gardadexModel.fk_school_location_geo_unit1", "geo_unit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // Related School_branch, read through the fk_school_location_school_branch1
                // association. This is a different association from the one
                // School_branch_educ_prog uses for its branch.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_location_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_location_school_branch1", "school_branch").Value = value;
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
                // Returns the EntityReference that school_branch reads and writes, for explicit
                // loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_location_school_branch1", "school_branch");
            }
            set
            {
                // Null is ignored. A non-null reference is installed for the school_branch end
                // only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<School_branch>("gardadexModel.fk_school_location_school_branch1", "school_branch", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
