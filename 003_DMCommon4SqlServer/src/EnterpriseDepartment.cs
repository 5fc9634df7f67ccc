/*
 * Defines the department entity that an Entity Framework ObjectContext tracks. It has four scalar
 * columns held in private fields and three navigation members resolved through the entity's
 * RelationshipManager. The static factory fills every non-nullable column through the public
 * setters. Each scalar setter runs, in fixed order, its partial Changing hook,
 * ReportPropertyChanging, the validated store, ReportPropertyChanged and its partial Changed hook,
 * which is how change tracking learns of edits. The navigation members keep no fields of their
 * own: each call looks up the related end by association name and role, so the tracked object
 * graph is the only state they share.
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
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseDepartment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseDepartment : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 EnterpriseDepartment 对象。
        /// </summary>
        /// <param name="departmentID">DepartmentID 属性的初始值。</param>
        /// <param name="enterpriseID">EnterpriseID 属性的初始值。</param>
        /// <param name="departmentName">DepartmentName 属性的初始值。</param>
        /// <param name="parentID">ParentID 属性的初始值。</param>
        public static EnterpriseDepartment CreateEnterpriseDepartment(global::System.Int32 departmentID, global::System.String enterpriseID, global::System.String departmentName, global::System.Int32 parentID)
        {
            // Values are assigned through the property setters, so the change hooks and
            // notifications fire during construction too. A null enterpriseID or departmentName
            // throws from SetValidValue before the object is returned.
            EnterpriseDepartment enterpriseDepartment = new EnterpriseDepartment();
            enterpriseDepartment.DepartmentID = departmentID;
            enterpriseDepartment.EnterpriseID = enterpriseID;
            enterpriseDepartment.DepartmentName = departmentName;
            enterpriseDepartment.ParentID = parentID;
            return enterpriseDepartment;
        }

        #endregion

        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DepartmentID
        {
            get
            {
                return _DepartmentID;
            }
            set
            {
                // Only the key setter compares first: assigning the value it already holds, for
                // example 5 over 5, skips the hooks and the change notifications entirely.
                if (_DepartmentID != value)
                {
                    // Runs before ReportPropertyChanging, so the partial hook sees the incoming
                    // value while the field still holds the old one.
                    OnDepartmentIDChanging(value);
                    ReportPropertyChanging("DepartmentID");
                    // The Int32 overload of SetValidValue has no null case to check and returns
                    // the value as given.
                    _DepartmentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DepartmentID");
                    OnDepartmentIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key, read and written only through DepartmentID.
        /// </summary>
        private Int32 _DepartmentID;
        /// <summary>
        /// These are optional partial hooks. If no part of this partial class gives them a body,
        /// the language drops the calls and nothing runs.
        /// </summary>
        partial void OnDepartmentIDChanging(Int32 value);
        partial void OnDepartmentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // There is no equality check here, so reassigning the current string still runs
                // both hooks and both notifications.
                OnEnterpriseIDChanging(value);
                ReportPropertyChanging("EnterpriseID");
                // Passing false marks the column non-nullable. A null value throws a
                // ConstraintException after the Changing hook and the Changing notification have
                // already run, but before the field or the Changed notification is touched.
                _EnterpriseID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EnterpriseID");
                OnEnterpriseIDChanged();
            }
        }
        private global::System.String _EnterpriseID;
        partial void OnEnterpriseIDChanging(global::System.String value);
        partial void OnEnterpriseIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                OnDepartmentNameChanging(value);
                ReportPropertyChanging("DepartmentName");
                // The same non-null rule as EnterpriseID applies: an empty string passes, and only
                // null is refused.
                _DepartmentName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DepartmentName");
                OnDepartmentNameChanged();
            }
        }
        private global::System.String _DepartmentName;
        partial void OnDepartmentNameChanging(global::System.String value);
        partial void OnDepartmentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                // ParentID is a plain Int32 with no range check, so any value, including zero or a
                // negative number, is stored.
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private Int32 _ParentID;
        partial void OnParentIDChanging(Int32 value);
        partial void OnParentIDChanged();

        #endregion

        #region 导航属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo")]
        public EnterpriseInfo EnterpriseInfo
        {
            get
            {
                // Reads the Value of the same EntityReference that EnterpriseInfoReference
                // exposes. Null means no EnterpriseInfo is currently related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo").Value;
            }
            // Assigning null here clears the relationship. By contrast, the
            // EnterpriseInfoReference setter ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseInfo> EnterpriseInfoReference
        {
            get
            {
                // The association name and role must match the strings used in EnterpriseInfo
                // above; otherwise the two members would address different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo");
            }
            set
            {
                // A null, for example from a serializer that sent no reference, leaves the current
                // reference untouched. Only a non-null value is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDocuments")]
        public EntityCollection<EnterpriseDocuments> EnterpriseDocuments
        {
            get
            {
                // Returns the live collection for this department's documents. Adding or removing
                // items changes the relationship directly, so the property needs no backing field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDocuments");
            }
            set
            {
                // As with the reference setter, a null collection is ignored rather than clearing
                // the documents.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDocuments", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseUserDepartment")]
        public EntityCollection<EnterpriseUserDepartment> EnterpriseUserDepartment
        {
            get
            {
                // Follows the same pattern as EnterpriseDocuments, but for the
                // FK_EnterpriseUserDepartment_EnterpriseDepartment association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterpriseUserDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseUserDepartment");
            }
            set
            {
                // A null assignment does nothing; a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterpriseUserDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseUserDepartment", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
