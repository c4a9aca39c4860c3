/*
 * Maps one equipment amount for a school branch and school year, split by equipment category and
 * equipment status, as an Entity Framework ObjectContext entity that WCF data contracts can also
 * carry. Four non-nullable ids form the composite key, and one nullable decimal holds the amount.
 * Every scalar setter reports to the context before and after writing its field. The branch, year,
 * category, status and two users are reached only through RelationshipManager: each navigation
 * property and its Reference partner resolve the same entry by relationship and role name.
 */
using Shared;
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    /// <summary>
    /// IsReference=true preserves object identity during data contract serialization, so a related
    /// entity that points back here is not written again or looped over. The EdmEntityType name
    /// must match the conceptual model.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gardadexModel", Name="Nb_equipment")]
    public class Nb_equipment : EntityObject
    {
        /// <summary>
        /// Nullable, so an amount can be absent while the four key parts are set. The setter does
        /// no rounding or range check.
        /// </summary>
        private decimal? _value;
        /// <summary>
        /// These four fields form the composite key. Rows differing only in status, for example,
        /// are separate entities, while equal values in all four name the same row.
        /// </summary>
        private long _y_school_year_id;
        private long _cat_equipment_id;
        private long _cat_equipment_status_id;
        private long _school_branch_id;

        /// <summary>
        /// Sets all key parts through the property setters while the new object is still detached,
        /// so the key-change check is not triggered, and leaves value null. For example,
        /// CreateNb_equipment(12, 4, 1, 7) gives year 12, category 4, status 1 and branch 7. The
        /// entity is saved only once it is added to a context.
        /// </summary>
        public static Nb_equipment CreateNb_equipment(long y_school_year_id, long cat_equipment_id, long cat_equipment_status_id, long school_branch_id)
        {
            return new Nb_equipment() 
            { 
                y_school_year_id=y_school_year_id, 
                cat_equipment_id=cat_equipment_id, 
                cat_equipment_status_id=cat_equipment_status_id, 
                school_branch_id=school_branch_id 
            };
        }

        [DataMember, EdmScalarProperty]
        public decimal? value
        {
            get
            {
                return this._value;
            }
            set
            {
                // The order Changing, write, Changed lets the tracker record the original amount
                // before replacing it. Without these calls the edit is not detected, because this
                // entity type is not compared against a snapshot.
                this.ReportPropertyChanging("value");
                // For decimal? SetValidValue returns the value unchanged, including null.
                this._value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long cat_equipment_id
        {
            get
            {
                return this._cat_equipment_id;
            }
            set
            {
                // Like the other key setters, this throws InvalidOperationException on an entity
                // attached with a permanent key. Change categories before attaching, or while the
                // entity is still Added.
                this.ReportPropertyChanging("cat_equipment_id");
                this._cat_equipment_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_equipment_id");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long cat_equipment_status_id
        {
            get
            {
                return this._cat_equipment_status_id;
            }
            set
            {
                this.ReportPropertyChanging("cat_equipment_status_id");
                this._cat_equipment_status_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_equipment_status_id");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long school_branch_id
        {
            get
            {
                return this._school_branch_id;
            }
            set
            {
                this.ReportPropertyChanging("school_branch_id");
                this._school_branch_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
            }
        }

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for data contracts. Reading yields the
        /// category held by the reference, or null if none is set or loaded. Writing changes the
        /// relationship, and the context tracks it for an attached row.
        /// </summary>
        [EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_cat_equipment1", "cat_equipment"), DataMember, SoapIgnore, XmlIgnore]
        public Cat_equipment cat_equipment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "cat_equipment").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "cat_equipment").Value = value;
            }
        }

        /// <summary>
        /// Gives direct access to the EntityReference, whose EntityKey and Load are usable when the
        /// category is not in memory. The setter is for deserialization: it adopts the given
        /// reference and ignores null, so null does not clear the link.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<Cat_equipment> cat_equipmentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "cat_equipment");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "cat_equipment", value);
                }
            }
        }

        /// <summary>
        /// Resolved by its own relationship name. A mistyped relationship or role string fails only
        /// when the property is first used at run time.
        /// </summary>
        [XmlIgnore, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_cat_equipment_status1", "cat_equipment_status"), DataMember, SoapIgnore]
        public Cat_equipment_status cat_equipment_status
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment_status>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "cat_equipment_status").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment_status>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "cat_equipment_status").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<Cat_equipment_status> cat_equipment_statusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_equipment_status>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "cat_equipment_status");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_equipment_status>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "cat_equipment_status", value);
                }
            }
        }

        /// <summary>
        /// Setting this navigation does not change school_branch_id, nor does that setter change
        /// this link, because the class shows no code that syncs them.
        /// </summary>
        [DataMember, XmlIgnore, SoapIgnore, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_equipment_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_equipment_school_branch1", "school_branch").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_equipment_school_branch1", "school_branch");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_nb_equipment_school_branch1", "school_branch", value);
                }
            }
        }

        /// <summary>
        /// Both user properties share the role name user and differ only in relationship name,
        /// user1 here and user2 below. The class holds no user id field, so these relationships are
        /// reached only through their properties.
        /// </summary>
        [SoapIgnore, DataMember, XmlIgnore, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_user1", "user")]
        public User user_has_validated
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user1", "user").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user1", "user");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_equipment_user1", "user", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_user2", "user"), SoapIgnore, DataMember, XmlIgnore]
        public User user_has_changed
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user2", "user").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_equipment_user2", "user");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_equipment_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// Year link, independent of the y_school_year_id scalar within this class. Reading returns
        /// null when nothing is set or loaded.
        /// </summary>
        [DataMember, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_equipment_y_school_year1", "y_school_year"), XmlIgnore, SoapIgnore]
        public Y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_equipment_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_equipment_y_school_year1", "y_school_year").Value = value;
            }
        }

        /// <summary>
        /// As with the other Reference setters, null is skipped, so this cannot be used to remove
        /// the year link.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_equipment_y_school_year1", "y_school_year");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_equipment_y_school_year1", "y_school_year", value);
                }
            }
        }
    }
}
