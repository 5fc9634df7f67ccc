/*
 * Defines the mapping entity that links one document to one project. It holds its own key plus the
 * two IDs, each in a private field, and a reference navigation member for each side.
 * CreateEnterpriseDocumentProjectMapping sets the three non-nullable columns through their
 * setters, which follow a fixed order: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, partial Changed hook. Each navigation pair reads and
 * writes one end through the RelationshipManager, so the object property and its Reference wrapper
 * share the same related end.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DMCommon4SqlServer
{
    #region 实体

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseDocumentProjectMapping")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseDocumentProjectMapping : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 EnterpriseDocumentProjectMapping 对象。
        /// </summary>
        /// <param name="mappingID">MappingID 属性的初始值。</param>
        /// <param name="documentID">DocumentID 属性的初始值。</param>
        /// <param name="projectID">ProjectID 属性的初始值。</param>
        public static EnterpriseDocumentProjectMapping CreateEnterpriseDocumentProjectMapping(global::System.Int32 mappingID, global::System.Int32 documentID, global::System.Int32 projectID)
        {
            // All three arguments are Int32, so the factory cannot fail on null; every value, zero
            // included, is stored as passed.
            EnterpriseDocumentProjectMapping enterpriseDocumentProjectMapping = new EnterpriseDocumentProjectMapping();
            enterpriseDocumentProjectMapping.MappingID = mappingID;
            enterpriseDocumentProjectMapping.DocumentID = documentID;
            enterpriseDocumentProjectMapping.ProjectID = projectID;
            return enterpriseDocumentProjectMapping;
        }

        #endregion

        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 MappingID
        {
            get
            {
                return _MappingID;
            }
            set
            {
                // Key comparison: assigning 7 over 7 returns without hooks or notifications, while
                // any other value goes through the full sequence.
                if (_MappingID != value)
                {
                    // The Changing hook runs while _MappingID still holds the old key, so it can
                    // compare old and new.
                    OnMappingIDChanging(value);
                    ReportPropertyChanging("MappingID");
                    _MappingID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MappingID");
                    OnMappingIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, changed only through MappingID.
        /// </summary>
        private Int32 _MappingID;
        /// <summary>
        /// These are optional partial hooks; without a body elsewhere in the partial class, the
        /// calls are dropped.
        /// </summary>
        partial void OnMappingIDChanging(Int32 value);
        partial void OnMappingIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                // DocumentID has no equality guard, so writing the current value still raises both
                // notifications and both hooks.
                OnDocumentIDChanging(value);
                ReportPropertyChanging("DocumentID");
                // SetValidValue on an Int32 performs no validation and returns the value itself.
                _DocumentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentID");
                OnDocumentIDChanged();
            }
        }
        private Int32 _DocumentID;
        partial void OnDocumentIDChanging(Int32 value);
        partial void OnDocumentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                // The hook runs while _ProjectID still holds the old value, so it can compare old
                // and new.
                OnProjectIDChanging(value);
                ReportPropertyChanging("ProjectID");
                _ProjectID = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged comes after the store, so listeners read the new
                // ProjectID.
                ReportPropertyChanged("ProjectID");
                OnProjectIDChanged();
            }
        }
        private Int32 _ProjectID;
        partial void OnProjectIDChanging(Int32 value);
        partial void OnProjectIDChanged();

        #endregion

        #region 导航属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocuments")]
        public EnterpriseDocuments EnterpriseDocuments
        {
            get
            {
                // Null when no EnterpriseDocuments entity is related. This getter and
                // EnterpriseDocumentsReference resolve the same association and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocuments").Value;
            }
            // Setting null clears the link to the document; setting an entity relates this mapping
            // to it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocuments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseDocuments> EnterpriseDocumentsReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can work with the relationship
                // end, for example loading or inspecting it, and not only with the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocuments");
            }
            set
            {
                // Ignores null, so a missing value leaves the existing reference in place; only a
                // non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocuments", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject")]
        public EnterpriseProject EnterpriseProject
        {
            get
            {
                // Follows the same pattern for the project side, using the
                // FK_EnterpriseDocumentProjectMapping_EnterpriseProject association and the
                // EnterpriseProject role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseProject>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject").Value;
            }
            // Assigning null removes the project link, unlike the EnterpriseProjectReference
            // setter below.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseProject>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseProject> EnterpriseProjectReference
        {
            get
            {
                // Uses the same association and role strings as EnterpriseProject, so both members
                // address one end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseProject>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject");
            }
            set
            {
                // A null value is skipped; anything else is passed to InitializeRelatedReference
                // for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseProject>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
