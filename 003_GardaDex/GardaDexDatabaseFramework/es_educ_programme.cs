/*
 * Entity Framework entity for an es_educ_programme row. It holds an int key, a required name, a
 * byte duration, the ids of its level cycle, orientation, field of study and opening school year,
 * and an optional closing school year. Navigation properties expose the es_diploma, es_grade and
 * school_branch_educ_prog rows that point at the programme. They also expose the single
 * es_field_study, es_level_cycle and es_prog_orientation rows it points to, plus two y_school_year
 * rows on separate associations. Each single link comes as a pair: a property for the related
 * object and a hidden EntityReference property over the same association string. Scalars live in
 * private fields with change reporting on set, while links live only in the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_educ_programme")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_educ_programme : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_educ_programme object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="duration">Initial value of the duration property.</param>
        /// <param name="es_level_cycle_id">Initial value of the es_level_cycle_id property.</param>
        /// <param name="es_prog_orientation_id">Initial value of the es_prog_orientation_id property.</param>
        /// <param name="es_field_study_id">Initial value of the es_field_study_id property.</param>
        /// <param name="y_school_year_open">Initial value of the y_school_year_open property.</param>
        public static es_educ_programme Createes_educ_programme(global::System.Int32 id, global::System.String name, global::System.Byte duration, global::System.Int32 es_level_cycle_id, global::System.Int32 es_prog_orientation_id, global::System.Int32 es_field_study_id, global::System.Int32 y_school_year_open) {
            // Builds a detached programme and fills every non-nullable scalar through its setter.
            // y_school_year_close is nullable, has no parameter and is left null, so a programme
            // made here starts with no closing year.
            es_educ_programme es_educ_programme = new es_educ_programme();
            es_educ_programme.id = id;
            es_educ_programme.name = name;
            // duration is a Byte, so the value must already fit in 0 to 255 before the call.
            es_educ_programme.duration = duration;
            es_educ_programme.es_level_cycle_id = es_level_cycle_id;
            es_educ_programme.es_prog_orientation_id = es_prog_orientation_id;
            es_educ_programme.es_field_study_id = es_field_study_id;
            // The factory requires the opening year; the closing year can only be set afterwards
            // through y_school_year_close.
            es_educ_programme.y_school_year_open = y_school_year_open;
            return es_educ_programme;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                // Assigning the current key does nothing and raises no events; Entity Framework
                // rejects a change to the key of an entity that a context already tracks.
                if (_id != value) {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                ReportPropertyChanging("name");
                // The false argument makes name required: null throws instead of being stored.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte duration {
            get {
                return _duration;
            }
            set {
                ReportPropertyChanging("duration");
                // A byte cannot be null, so the value is stored as given; the change is reported
                // even when duration is unchanged.
                _duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("duration");
            }
        }
        private global::System.Byte _duration;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_level_cycle_id {
            get {
                return _es_level_cycle_id;
            }
            set {
                ReportPropertyChanging("es_level_cycle_id");
                // Like every scalar setter here except id, this one reports a change on each
                // assignment, whether or not the value differs.
                _es_level_cycle_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_level_cycle_id");
            }
        }
        private global::System.Int32 _es_level_cycle_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_prog_orientation_id {
            get {
                return _es_prog_orientation_id;
            }
            set {
                ReportPropertyChanging("es_prog_orientation_id");
                _es_prog_orientation_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_prog_orientation_id");
            }
        }
        private global::System.Int32 _es_prog_orientation_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_field_study_id {
            get {
                return _es_field_study_id;
            }
            set {
                ReportPropertyChanging("es_field_study_id");
                // The id is stored on its own; the related es_field_study object is reached
                // through the es_field_study property below, whose getter does not read this
                // value.
                _es_field_study_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_field_study_id");
            }
        }
        private global::System.Int32 _es_field_study_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_open {
            get {
                return _y_school_year_open;
            }
            set {
                ReportPropertyChanging("y_school_year_open");
                // Because this is a plain int, every programme has an opening year value, which
                // reads 0 if it was never set.
                _y_school_year_open = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_open");
            }
        }
        private global::System.Int32 _y_school_year_open;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> y_school_year_close {
            get {
                return _y_school_year_close;
            }
            set {
                // Nullable<int> accepts null, and SetValidValue stores it as is for this type,
                // unlike the string setters that pass false.
                ReportPropertyChanging("y_school_year_close");
                _y_school_year_close = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_close");
            }
        }
        /// <summary>
        /// Defaults to null, so a programme built without a closing year reads back null here.
        /// </summary>
        private Nullable<global::System.Int32> _y_school_year_close;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_diploma_es_educ_programme1", "es_diploma")]
        public EntityCollection<es_diploma> es_diploma {
            get {
                // Diplomas on the fk_es_diploma_es_educ_programme1 association, the same one
                // es_diploma.es_educ_programme uses. Adding a diploma here and setting its
                // programme there describe one link, and the relationship manager keeps both ends
                // in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_diploma>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_diploma");
            }
            set {
                // A null assignment is ignored; a non-null collection is attached as this end of
                // the association.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_diploma>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_field_study1", "es_field_study")]
        [DataMemberAttribute()]
        public es_field_study es_field_study {
            get {
                // Reads the Value of the field-of-study reference; this property and
                // es_field_studyReference read one EntityReference, so they cannot disagree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_field_study>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_field_study").Value;
            }
            // Assigning re-links the programme to another field of study on the same association.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_field_study>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_field_study").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_field_study> es_field_studyReference {
            get {
                // Exposes the reference itself, for Load or its EntityKey, and is hidden from
                // designers by Browsable(false).
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_field_study>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_field_study");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_field_study>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_field_study", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_grade_es_educ_programme1", "es_grade")]
        public EntityCollection<es_grade> es_grade {
            get {
                // Holds the grades linked through fk_es_grade_es_educ_programme1, looked up by
                // association and role name on each get.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_grade>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_grade");
            }
            set {
                // A null assignment leaves the current grade collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_grade>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_level_cycle1", "es_level_cycle")]
        [DataMemberAttribute()]
        public es_level_cycle es_level_cycle {
            get {
                // Follows the same getter and setter pattern as es_field_study, over
                // fk_es_educ_programme_es_level_cycle1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle").Value;
            }
            // Setting replaces the related level cycle on the same reference that
            // es_level_cycleReference returns.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_level_cycle> es_level_cycleReference {
            get {
                // Reference for the level-cycle link, for loading it or reading its key without
                // going through the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle");
            }
            set {
                // A null assignment is ignored, so the current reference stays; a non-null one
                // becomes this end of the association.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_level_cycle>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation")]
        [DataMemberAttribute()]
        public es_prog_orientation es_prog_orientation {
            get {
                // Follows the same pattern over fk_es_educ_programme_es_prog_orientation1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation").Value;
            }
            // Setting replaces the orientation linked through that association.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_prog_orientation> es_prog_orientationReference {
            get {
                // Orientation reference, hidden from designers like the other Reference
                // properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog")]
        public EntityCollection<school_branch_educ_prog> school_branch_educ_prog {
            get {
                // Holds the school_branch_educ_prog rows linked through
                // fk_school_branch_educ_prog_es_educ_programme1, looked up on each get.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog");
            }
            set {
                // A null assignment leaves the existing branch collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_y_school_year1", "y_school_year")]
        [DataMemberAttribute()]
        public y_school_year y_school_year {
            get {
                // y_school_year and y_school_year1 both point to y_school_year rows under one role
                // name. Only the association name, ending in year1 here and year2 there, decides
                // which link is read. Each pair must keep its own string in both getter and
                // setter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year1", "y_school_year").Value;
            }
            // Setting re-links the first school-year association only; y_school_year1 is left as
            // it was.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference {
            get {
                // Reference for the first school-year link, using the same association string as
                // y_school_year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year1", "y_school_year");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_y_school_year2", "y_school_year")]
        [DataMemberAttribute()]
        public y_school_year y_school_year1 {
            get {
                // Second school-year link, read and written only through
                // fk_es_educ_programme_y_school_year2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year2", "y_school_year").Value;
            }
            // Setting changes only the second school-year link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_year1Reference {
            get {
                // Reference for the second school-year link; it uses the same string as
                // y_school_year1, so both expose one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year2", "y_school_year");
            }
            set {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_es_educ_programme_y_school_year2", "y_school_year", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
