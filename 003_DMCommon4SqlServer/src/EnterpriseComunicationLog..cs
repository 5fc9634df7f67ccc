/*
 * Maps one row of the EnterpriseComunicationLog entity in the DMBaseModel4SqlServer model as an
 * Entity Framework EntityObject. The static factory fills every non-nullable column. Each scalar
 * setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker records the old and new values. Two navigation properties link the row to
 * EnterpriseUserExtension through two separate relationships. Both read and write through the
 * entity's RelationshipManager and keep no fields of their own.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace DMCommon4SqlServer
{
    /// <summary>
    /// The EdmEntityType attribute binds this class to the model's entity type by namespace and
    /// name. DataContract with IsReference=true makes data-contract serialization keep object
    /// identity, so references reached through the navigation properties serialize without
    /// duplication.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseComunicationLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnterpriseComunicationLog : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseComunicationLog object.
        /// </summary>
        /// <param name="comunicationID">Initial value of the ComunicationID property.</param>
        /// <param name="enterpriseID">Initial value of the EnterpriseID property.</param>
        /// <param name="fromID">Initial value of the FromID property.</param>
        /// <param name="toID">Initial value of the ToID property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        /// <param name="comnicationDate">Initial value of the ComnicationDate property.</param>
        public static EnterpriseComunicationLog CreateEnterpriseComunicationLog(global::System.Int32 comunicationID, global::System.String enterpriseID, global::System.Int32 fromID, global::System.Int32 toID, global::System.String fileName, global::System.DateTime comnicationDate)
        {
            // Values go through the property setters rather than the backing fields, so each one
            // is validated and change notifications are raised. Flag is not a parameter and stays
            // null until set.
            EnterpriseComunicationLog enterpriseComunicationLog = new EnterpriseComunicationLog();
            enterpriseComunicationLog.ComunicationID = comunicationID;
            enterpriseComunicationLog.EnterpriseID = enterpriseID;
            enterpriseComunicationLog.FromID = fromID;
            enterpriseComunicationLog.ToID = toID;
            enterpriseComunicationLog.FileName = fileName;
            enterpriseComunicationLog.ComnicationDate = comnicationDate;
            return enterpriseComunicationLog;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true marks ComunicationID as the entity key, the identity the object
        /// context uses to track this object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ComunicationID
        {
            get
            {
                return _ComunicationID;
            }
            set
            {
                // Only this key setter compares before reporting. Assigning the same key again
                // therefore raises no change events. The other setters below report even when the
                // value does not change.
                if (_ComunicationID != value)
                {
                    // Changing must come before the field is written and Changed after it. This
                    // lets the tracker capture the original value before it is replaced.
                    ReportPropertyChanging("ComunicationID");
                    // The field holds the key value once it has passed through SetValidValue.
                    _ComunicationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ComunicationID");
                }
            }
        }
        private global::System.Int32 _ComunicationID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EnterpriseID
        {
            get
            {
                return _EnterpriseID;
            }
            set
            {
                ReportPropertyChanging("EnterpriseID");
                // The false argument marks the value as non-nullable, matching IsNullable=false on
                // the attribute, so a null EnterpriseID is rejected instead of stored.
                _EnterpriseID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EnterpriseID");
            }
        }
        private global::System.String _EnterpriseID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FromID
        {
            get
            {
                return _FromID;
            }
            set
            {
                ReportPropertyChanging("FromID");
                // Value-type columns use the SetValidValue overload without a nullability flag,
                // because an Int32 cannot be null.
                _FromID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FromID");
            }
        }
        private global::System.Int32 _FromID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ToID
        {
            get
            {
                return _ToID;
            }
            set
            {
                ReportPropertyChanging("ToID");
                _ToID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ToID");
            }
        }
        private global::System.Int32 _ToID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                ReportPropertyChanging("FileName");
                // As with EnterpriseID, passing false makes a null FileName fail validation.
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ComnicationDate
        {
            get
            {
                return _ComnicationDate;
            }
            set
            {
                ReportPropertyChanging("ComnicationDate");
                // The date is stored as given, with no conversion of its Kind.
                _ComnicationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ComnicationDate");
            }
        }
        private global::System.DateTime _ComnicationDate;
        /// <summary>
        /// Flag is the only nullable column, so it is the only scalar left out of the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                ReportPropertyChanging("Flag");
                // The Nullable<Int32> overload accepts null, so clearing Flag is allowed.
                _Flag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flag");
            }
        }
        private global::System.Nullable<global::System.Int32> _Flag;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related object out of XML and SOAP output, while
        /// DataMember still includes it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension")]
        public EnterpriseUserExtension EnterpriseUserExtension
        {
            get
            {
                // Returns the related EnterpriseUserExtension through the first relationship. The
                // result is null when no related entity exists or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to load the related entity explicitly.
        /// Browsable false hides it from design-time property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseUserExtension> EnterpriseUserExtensionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension");
            }
            set
            {
                // A null assignment is ignored. A non-null one attaches the supplied reference
                // object to this entity's relationship manager, as happens when a serialized
                // entity is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension", value);
                }
            }
        }
        /// <summary>
        /// This is a second, independent link to the same target type, told apart from the first
        /// only by the relationship name ending in 1. Setting one does not affect the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension")]
        public EnterpriseUserExtension EnterpriseUserExtension1
        {
            get
            {
                // Reads through the FK_…1 relationship name. Swapping this name with the one used
                // above would exchange the two links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseUserExtension> EnterpriseUserExtension1Reference
        {
            get
            {
                // Returns the EntityReference for the second relationship, mirroring
                // EnterpriseUserExtensionReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension");
            }
            set
            {
                // As in the first reference setter, null is ignored and only a non-null reference
                // is initialized into the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension", value);
                }
            }
        }

        #endregion
    }
}
