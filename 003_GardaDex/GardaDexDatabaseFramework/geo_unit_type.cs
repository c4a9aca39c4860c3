/*
 * Maps one geo_unit_type row to an Entity Framework entity with key id and required name,
 * contains_demographic, rank and geo_division_id, plus a reference to its geo_division and a
 * collection of geo_unit entities. Scalar setters raise change notifications around SetValidValue
 * so the context tracks edits. Both navigation properties go through the RelationshipManager using
 * the same association names that geo_division and geo_unit use from their side, so each link is
 * one association seen from two ends.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="geo_unit_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class geo_unit_type : EntityObject
    {
        /// <summary>
        /// All five parameters are non-nullable and are assigned through the setters, so
        /// Creategeo_unit_type(1, null, false, 0, 2) throws at name. The code sets no navigation
        /// property, even though geo_division_id is given.
        /// </summary>
        public static geo_unit_type Creategeo_unit_type(global::System.Int32 id, global::System.String name, global::System.Boolean contains_demographic, global::System.Int32 rank, global::System.Int32 geo_division_id)
        {
            geo_unit_type geo_unit_type = new geo_unit_type();
            geo_unit_type.id = id;
            geo_unit_type.name = name;
            geo_unit_type.contains_demographic = contains_demographic;
            geo_unit_type.rank = rank;
            geo_unit_type.geo_division_id = geo_division_id;
            return geo_unit_type;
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
                // Equal keys skip both notifications, which keeps re-setting the key on a tracked
                // entity from throwing.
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
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
    
        private Boolean _contains_demographic;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean contains_demographic
        {
            get
            {
                return _contains_demographic;
            }
            set
            {
                // Boolean with no validation. The notifications are raised on every assignment,
                // even when the flag does not change.
                ReportPropertyChanging("contains_demographic");
                _contains_demographic = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("contains_demographic");
            }
        }
    
        private Int32 _rank;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 rank
        {
            get
            {
                return _rank;
            }
            set
            {
                // rank accepts any int, zero and negatives included. Nothing in this class
                // compares or orders types by it.
                ReportPropertyChanging("rank");
                _rank = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rank");
            }
        }
    
        private Int32 _geo_division_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 geo_division_id
        {
            get
            {
                return _geo_division_id;
            }
            set
            {
                // Stored as its own field, apart from the geo_division navigation property below.
                // The setter itself does not look up or load the division.
                ReportPropertyChanging("geo_division_id");
                _geo_division_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_division_id");
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// Single end of fk_geo_unit_type_geo_division1, whose collection end is
        /// geo_division.geo_unit_type. Assigning a division here therefore also lists this type in
        /// that division's collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_type_geo_division1", "geo_division")]
        public geo_division geo_division
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_division").Value;
            }
            // This setter has no null guard, unlike the reference-object setter below, so
            // assigning null detaches the type from its division.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_division").Value = value;
            }
        }
        /// <summary>
        /// EntityReference form of geo_division, used for Load and EntityKey access. A null
        /// assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_division> geo_divisionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_division");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_division>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_division", value);
                }
            }
        }

        /// <summary>
        /// Units on the collection end of fk_geo_unit_geo_unit_type1, the mirror of
        /// geo_unit.geo_unit_type. The setter ignores a null assignment.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_geo_unit_type1", "geo_unit")]
        public EntityCollection<geo_unit> geo_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_unit>("gardaDexModel.fk_geo_unit_geo_unit_type1", "geo_unit", value);
                }
            }
        }

        #endregion
    }
}
