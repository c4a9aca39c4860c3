/*
 * Maps one geo_division row to an Entity Framework entity with key id, a required name and a byte
 * flag is_main, plus two collections of related geo_unit_type and school_location entities. Each
 * scalar setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged so the
 * owning context records the edit. The collections are served by the entity's RelationshipManager,
 * which the other side of each association (for example geo_unit_type.geo_division) shares.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="geo_division")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class geo_division : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with every non-nullable property set. The values go through the
        /// public setters, so a null name throws here rather than at save time.
        /// </summary>
        public static geo_division Creategeo_division(global::System.Int32 id, global::System.String name, global::System.Byte is_main)
        {
            geo_division geo_division = new geo_division();
            geo_division.id = id;
            geo_division.name = name;
            geo_division.is_main = is_main;
            return geo_division;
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
            // The equality check skips the change notifications when the same key is written
            // again. This matters because the context refuses a key change on an entity it tracks.
            set
            {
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
                // Unlike id, name reports a change on every assignment, even of an equal string.
                // The false argument makes SetValidValue throw on null, which matches
                // IsNullable=false.
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
    
        private Byte _is_main;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte is_main
        {
            get
            {
                return _is_main;
            }
            set
            {
                ReportPropertyChanging("is_main");
                _is_main = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_main");
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output. DataMember and
        /// IsReference=true let DataContract serialization carry it without looping between a
        /// division and its unit types.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_unit_type_geo_division1", "geo_unit_type")]
        public EntityCollection<geo_unit_type> geo_unit_type
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_unit_type>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_unit_type");
            }
            set
            {
                // A null assignment is ignored, so the existing related collection stays in place.
                // A non-null one is handed to the RelationshipManager as the collection for this
                // end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_unit_type>("gardaDexModel.fk_geo_unit_type_geo_division1", "geo_unit_type", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_location_geo_division1", "school_location")]
        public EntityCollection<school_location> school_location
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_location>("gardaDexModel.fk_school_location_geo_division1", "school_location");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_location>("gardaDexModel.fk_school_location_geo_division1", "school_location", value);
                }
            }
        }

        #endregion
    }
}
