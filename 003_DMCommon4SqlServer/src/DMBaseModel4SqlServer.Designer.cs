using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DMCommon4SqlServer {
    #region Complex Types
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseShare")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseShare : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseShare object.
        /// </summary>
        /// <param name="enterpriseShareId">Initial value of the EnterpriseShareId property.</param>
        /// <param name="enterpriseID">Initial value of the EnterpriseID property.</param>
        /// <param name="readTimes">Initial value of the ReadTimes property.</param>
        /// <param name="documentName">Initial value of the DocumentName property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="machineCode">Initial value of the MachineCode property.</param>
        /// <param name="documentID">Initial value of the DocumentID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static EnterpriseShare CreateEnterpriseShare(global::System.Int32 enterpriseShareId, global::System.String enterpriseID, global::System.Int32 readTimes, global::System.String documentName, global::System.DateTime startDate, global::System.DateTime endDate, global::System.String machineCode, global::System.Int32 documentID, global::System.DateTime createDate) {
            EnterpriseShare enterpriseShare = new EnterpriseShare();
            enterpriseShare.EnterpriseShareId = enterpriseShareId;
            enterpriseShare.EnterpriseID = enterpriseID;
            enterpriseShare.ReadTimes = readTimes;
            enterpriseShare.DocumentName = documentName;
            enterpriseShare.StartDate = startDate;
            enterpriseShare.EndDate = endDate;
            enterpriseShare.MachineCode = machineCode;
            enterpriseShare.DocumentID = documentID;
            enterpriseShare.CreateDate = createDate;
            return enterpriseShare;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EnterpriseShareId {
            get {
                return _EnterpriseShareId;
            }
            set {
                if (_EnterpriseShareId != value) {
                    OnEnterpriseShareIdChanging(value);
                    ReportPropertyChanging("EnterpriseShareId");
                    _EnterpriseShareId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnterpriseShareId");
                    OnEnterpriseShareIdChanged();
                }
            }
        }
        private global::System.Int32 _EnterpriseShareId;
        partial void OnEnterpriseShareIdChanging(global::System.Int32 value);
        partial void OnEnterpriseShareIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EnterpriseID {
            get {
                return _EnterpriseID;
            }
            set {
                OnEnterpriseIDChanging(value);
                ReportPropertyChanging("EnterpriseID");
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
        public global::System.Int32 ReadTimes {
            get {
                return _ReadTimes;
            }
            set {
                OnReadTimesChanging(value);
                ReportPropertyChanging("ReadTimes");
                _ReadTimes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReadTimes");
                OnReadTimesChanged();
            }
        }
        private global::System.Int32 _ReadTimes;
        partial void OnReadTimesChanging(global::System.Int32 value);
        partial void OnReadTimesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DocumentName {
            get {
                return _DocumentName;
            }
            set {
                OnDocumentNameChanging(value);
                ReportPropertyChanging("DocumentName");
                _DocumentName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocumentName");
                OnDocumentNameChanged();
            }
        }
        private global::System.String _DocumentName;
        partial void OnDocumentNameChanging(global::System.String value);
        partial void OnDocumentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate {
            get {
                return _StartDate;
            }
            set {
                OnStartDateChanging(value);
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
                OnStartDateChanged();
            }
        }
        private global::System.DateTime _StartDate;
        partial void OnStartDateChanging(global::System.DateTime value);
        partial void OnStartDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndDate {
            get {
                return _EndDate;
            }
            set {
                OnEndDateChanging(value);
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
                OnEndDateChanged();
            }
        }
        private global::System.DateTime _EndDate;
        partial void OnEndDateChanging(global::System.DateTime value);
        partial void OnEndDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineCode {
            get {
                return _MachineCode;
            }
            set {
                OnMachineCodeChanging(value);
                ReportPropertyChanging("MachineCode");
                _MachineCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DocumentID {
            get {
                return _DocumentID;
            }
            set {
                OnDocumentIDChanging(value);
                ReportPropertyChanging("DocumentID");
                _DocumentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentID");
                OnDocumentIDChanged();
            }
        }
        private global::System.Int32 _DocumentID;
        partial void OnDocumentIDChanging(global::System.Int32 value);
        partial void OnDocumentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo")]
        public EnterpriseInfo EnterpriseInfo {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseInfo> EnterpriseInfoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShareUser")]
        public EntityCollection<EnterpriseShareUser> EnterpriseShareUser {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterpriseShareUser>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShareUser");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterpriseShareUser>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShareUser", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseDocuments")]
        public EnterpriseDocuments EnterpriseDocuments {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseDocuments").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseDocuments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseDocuments> EnterpriseDocumentsReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseDocuments");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseDocuments>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseDocuments", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseShareUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseShareUser : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseShareUser object.
        /// </summary>
        /// <param name="enterpriseShareUserId">Initial value of the EnterpriseShareUserId property.</param>
        /// <param name="enterpriseShareId">Initial value of the EnterpriseShareId property.</param>
        /// <param name="userExtesionID">Initial value of the UserExtesionID property.</param>
        /// <param name="isDownload">Initial value of the IsDownload property.</param>
        public static EnterpriseShareUser CreateEnterpriseShareUser(global::System.Int32 enterpriseShareUserId, global::System.Int32 enterpriseShareId, global::System.Int32 userExtesionID, global::System.Byte isDownload) {
            EnterpriseShareUser enterpriseShareUser = new EnterpriseShareUser();
            enterpriseShareUser.EnterpriseShareUserId = enterpriseShareUserId;
            enterpriseShareUser.EnterpriseShareId = enterpriseShareId;
            enterpriseShareUser.UserExtesionID = userExtesionID;
            enterpriseShareUser.IsDownload = isDownload;
            return enterpriseShareUser;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EnterpriseShareUserId {
            get {
                return _EnterpriseShareUserId;
            }
            set {
                if (_EnterpriseShareUserId != value) {
                    OnEnterpriseShareUserIdChanging(value);
                    ReportPropertyChanging("EnterpriseShareUserId");
                    _EnterpriseShareUserId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnterpriseShareUserId");
                    OnEnterpriseShareUserIdChanged();
                }
            }
        }
        private global::System.Int32 _EnterpriseShareUserId;
        partial void OnEnterpriseShareUserIdChanging(global::System.Int32 value);
        partial void OnEnterpriseShareUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EnterpriseShareId {
            get {
                return _EnterpriseShareId;
            }
            set {
                OnEnterpriseShareIdChanging(value);
                ReportPropertyChanging("EnterpriseShareId");
                _EnterpriseShareId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnterpriseShareId");
                OnEnterpriseShareIdChanged();
            }
        }
        private global::System.Int32 _EnterpriseShareId;
        partial void OnEnterpriseShareIdChanging(global::System.Int32 value);
        partial void OnEnterpriseShareIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserExtesionID {
            get {
                return _UserExtesionID;
            }
            set {
                OnUserExtesionIDChanging(value);
                ReportPropertyChanging("UserExtesionID");
                _UserExtesionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserExtesionID");
                OnUserExtesionIDChanged();
            }
        }
        private global::System.Int32 _UserExtesionID;
        partial void OnUserExtesionIDChanging(global::System.Int32 value);
        partial void OnUserExtesionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsDownload {
            get {
                return _IsDownload;
            }
            set {
                OnIsDownloadChanging(value);
                ReportPropertyChanging("IsDownload");
                _IsDownload = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDownload");
                OnIsDownloadChanged();
            }
        }
        private global::System.Byte _IsDownload;
        partial void OnIsDownloadChanging(global::System.Byte value);
        partial void OnIsDownloadChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShare")]
        public EnterpriseShare EnterpriseShare {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShare").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShare").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseShare> EnterpriseShareReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShare");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShare", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension")]
        public EnterpriseUserExtension EnterpriseUserExtension {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseUserExtension> EnterpriseUserExtensionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseUserApplication")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseUserApplication : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseUserApplication object.
        /// </summary>
        /// <param name="applicatoinID">Initial value of the ApplicatoinID property.</param>
        /// <param name="machineCode">Initial value of the MachineCode property.</param>
        /// <param name="flag">Initial value of the flag property.</param>
        /// <param name="enterpriseID">Initial value of the EnterpriseID property.</param>
        public static EnterpriseUserApplication CreateEnterpriseUserApplication(global::System.Int32 applicatoinID, global::System.String machineCode, global::System.Byte flag, global::System.String enterpriseID) {
            EnterpriseUserApplication enterpriseUserApplication = new EnterpriseUserApplication();
            enterpriseUserApplication.ApplicatoinID = applicatoinID;
            enterpriseUserApplication.MachineCode = machineCode;
            enterpriseUserApplication.flag = flag;
            enterpriseUserApplication.EnterpriseID = enterpriseID;
            return enterpriseUserApplication;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicatoinID {
            get {
                return _ApplicatoinID;
            }
            set {
                if (_ApplicatoinID != value) {
                    OnApplicatoinIDChanging(value);
                    ReportPropertyChanging("ApplicatoinID");
                    _ApplicatoinID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicatoinID");
                    OnApplicatoinIDChanged();
                }
            }
        }
        private global::System.Int32 _ApplicatoinID;
        partial void OnApplicatoinIDChanging(global::System.Int32 value);
        partial void OnApplicatoinIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineCode {
            get {
                return _MachineCode;
            }
            set {
                OnMachineCodeChanging(value);
                ReportPropertyChanging("MachineCode");
                _MachineCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName {
            get {
                return _UserName;
            }
            set {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMail {
            get {
                return _EMail;
            }
            set {
                OnEMailChanging(value);
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
                OnEMailChanged();
            }
        }
        private global::System.String _EMail;
        partial void OnEMailChanging(global::System.String value);
        partial void OnEMailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NickName {
            get {
                return _NickName;
            }
            set {
                OnNickNameChanging(value);
                ReportPropertyChanging("NickName");
                _NickName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NickName");
                OnNickNameChanged();
            }
        }
        private global::System.String _NickName;
        partial void OnNickNameChanging(global::System.String value);
        partial void OnNickNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte flag {
            get {
                return _flag;
            }
            set {
                OnflagChanging(value);
                ReportPropertyChanging("flag");
                _flag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flag");
                OnflagChanged();
            }
        }
        private global::System.Byte _flag;
        partial void OnflagChanging(global::System.Byte value);
        partial void OnflagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EnterpriseID {
            get {
                return _EnterpriseID;
            }
            set {
                OnEnterpriseIDChanging(value);
                ReportPropertyChanging("EnterpriseID");
                _EnterpriseID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EnterpriseID");
                OnEnterpriseIDChanged();
            }
        }
        private global::System.String _EnterpriseID;
        partial void OnEnterpriseIDChanging(global::System.String value);
        partial void OnEnterpriseIDChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseUserDepartment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseUserDepartment : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseUserDepartment object.
        /// </summary>
        /// <param name="mappingID">Initial value of the MappingID property.</param>
        /// <param name="userExtensionID">Initial value of the UserExtensionID property.</param>
        /// <param name="departmentID">Initial value of the DepartmentID property.</param>
        public static EnterpriseUserDepartment CreateEnterpriseUserDepartment(global::System.Int32 mappingID, global::System.Int32 userExtensionID, global::System.Int32 departmentID) {
            EnterpriseUserDepartment enterpriseUserDepartment = new EnterpriseUserDepartment();
            enterpriseUserDepartment.MappingID = mappingID;
            enterpriseUserDepartment.UserExtensionID = userExtensionID;
            enterpriseUserDepartment.DepartmentID = departmentID;
            return enterpriseUserDepartment;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MappingID {
            get {
                return _MappingID;
            }
            set {
                if (_MappingID != value) {
                    OnMappingIDChanging(value);
                    ReportPropertyChanging("MappingID");
                    _MappingID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MappingID");
                    OnMappingIDChanged();
                }
            }
        }
        private global::System.Int32 _MappingID;
        partial void OnMappingIDChanging(global::System.Int32 value);
        partial void OnMappingIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserExtensionID {
            get {
                return _UserExtensionID;
            }
            set {
                OnUserExtensionIDChanging(value);
                ReportPropertyChanging("UserExtensionID");
                _UserExtensionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserExtensionID");
                OnUserExtensionIDChanged();
            }
        }
        private global::System.Int32 _UserExtensionID;
        partial void OnUserExtensionIDChanging(global::System.Int32 value);
        partial void OnUserExtensionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DepartmentID {
            get {
                return _DepartmentID;
            }
            set {
                OnDepartmentIDChanging(value);
                ReportPropertyChanging("DepartmentID");
                _DepartmentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartmentID");
                OnDepartmentIDChanged();
            }
        }
        private global::System.Int32 _DepartmentID;
        partial void OnDepartmentIDChanging(global::System.Int32 value);
        partial void OnDepartmentIDChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseDepartment")]
        public EnterpriseDepartment EnterpriseDepartment {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseDepartment").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseDepartment").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseDepartment> EnterpriseDepartmentReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseDepartment");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseDepartment", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension")]
        public EnterpriseUserExtension EnterpriseUserExtension {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnterpriseUserExtension> EnterpriseUserExtensionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension", value);
                }
            }
        }

        #endregion

    }

    #endregion

}

#pragma warning disable 1591

namespace DMCommon4SqlServer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="UserDocuments")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class UserDocuments : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserDocuments object.
        /// </summary>
        /// <param name="documentID">Initial value of the DocumentID property.</param>
        /// <param name="docName">Initial value of the DocName property.</param>
        /// <param name="docPath">Initial value of the DocPath property.</param>
        /// <param name="docSize">Initial value of the DocSize property.</param>
        /// <param name="modifyDate">Initial value of the ModifyDate property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="flag">Initial value of the Flag property.</param>
        /// <param name="typeID">Initial value of the TypeID property.</param>
        /// <param name="machineCode">Initial value of the MachineCode property.</param>
        /// <param name="isUpload">Initial value of the IsUpload property.</param>
        public static UserDocuments CreateUserDocuments(int documentID, global::System.String docName, global::System.String docPath, int docSize, global::System.DateTime modifyDate, global::System.DateTime createDate, int flag, int typeID, global::System.String machineCode, int isUpload)
        {
            UserDocuments userDocuments = new UserDocuments();
            userDocuments.DocumentID = documentID;
            userDocuments.DocName = docName;
            userDocuments.DocPath = docPath;
            userDocuments.DocSize = docSize;
            userDocuments.ModifyDate = modifyDate;
            userDocuments.CreateDate = createDate;
            userDocuments.Flag = flag;
            userDocuments.TypeID = typeID;
            userDocuments.MachineCode = machineCode;
            userDocuments.IsUpload = isUpload;
            return userDocuments;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                if (_DocumentID != value)
                {
                    OnDocumentIDChanging(value);
                    ReportPropertyChanging("DocumentID");
                    _DocumentID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DocumentID");
                    OnDocumentIDChanged();
                }
            }
        }
        private int _DocumentID;
        partial void OnDocumentIDChanging(int value);
        partial void OnDocumentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DocName
        {
            get
            {
                return _DocName;
            }
            set
            {
                OnDocNameChanging(value);
                ReportPropertyChanging("DocName");
                _DocName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocName");
                OnDocNameChanged();
            }
        }
        private global::System.String _DocName;
        partial void OnDocNameChanging(global::System.String value);
        partial void OnDocNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DocPath
        {
            get
            {
                return _DocPath;
            }
            set
            {
                OnDocPathChanging(value);
                ReportPropertyChanging("DocPath");
                _DocPath = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocPath");
                OnDocPathChanged();
            }
        }
        private global::System.String _DocPath;
        partial void OnDocPathChanging(global::System.String value);
        partial void OnDocPathChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocSize
        {
            get
            {
                return _DocSize;
            }
            set
            {
                OnDocSizeChanging(value);
                ReportPropertyChanging("DocSize");
                _DocSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocSize");
                OnDocSizeChanged();
            }
        }
        private int _DocSize;
        partial void OnDocSizeChanging(int value);
        partial void OnDocSizeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifyDate
        {
            get
            {
                return _ModifyDate;
            }
            set
            {
                OnModifyDateChanging(value);
                ReportPropertyChanging("ModifyDate");
                _ModifyDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifyDate");
                OnModifyDateChanged();
            }
        }
        private global::System.DateTime _ModifyDate;
        partial void OnModifyDateChanging(global::System.DateTime value);
        partial void OnModifyDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Outline
        {
            get
            {
                return _Outline;
            }
            set
            {
                OnOutlineChanging(value);
                ReportPropertyChanging("Outline");
                _Outline = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Outline");
                OnOutlineChanged();
            }
        }
        private global::System.String _Outline;
        partial void OnOutlineChanging(global::System.String value);
        partial void OnOutlineChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                OnFlagChanging(value);
                ReportPropertyChanging("Flag");
                _Flag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flag");
                OnFlagChanged();
            }
        }
        private int _Flag;
        partial void OnFlagChanging(int value);
        partial void OnFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Author
        {
            get
            {
                return _Author;
            }
            set
            {
                OnAuthorChanging(value);
                ReportPropertyChanging("Author");
                _Author = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.String _Author;
        partial void OnAuthorChanging(global::System.String value);
        partial void OnAuthorChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Category
        {
            get
            {
                return _Category;
            }
            set
            {
                OnCategoryChanging(value);
                ReportPropertyChanging("Category");
                _Category = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Category");
                OnCategoryChanged();
            }
        }
        private global::System.String _Category;
        partial void OnCategoryChanging(global::System.String value);
        partial void OnCategoryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Keyword
        {
            get
            {
                return _Keyword;
            }
            set
            {
                OnKeywordChanging(value);
                ReportPropertyChanging("Keyword");
                _Keyword = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Keyword");
                OnKeywordChanged();
            }
        }
        private global::System.String _Keyword;
        partial void OnKeywordChanging(global::System.String value);
        partial void OnKeywordChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                OnSubjectChanging(value);
                ReportPropertyChanging("Subject");
                _Subject = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        private global::System.String _Subject;
        partial void OnSubjectChanging(global::System.String value);
        partial void OnSubjectChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                OnTypeIDChanging(value);
                ReportPropertyChanging("TypeID");
                _TypeID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeID");
                OnTypeIDChanged();
            }
        }
        private int _TypeID;
        partial void OnTypeIDChanging(int value);
        partial void OnTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineCode
        {
            get
            {
                return _MachineCode;
            }
            set
            {
                OnMachineCodeChanging(value);
                ReportPropertyChanging("MachineCode");
                _MachineCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsUpload
        {
            get
            {
                return _IsUpload;
            }
            set
            {
                OnIsUploadChanging(value);
                ReportPropertyChanging("IsUpload");
                _IsUpload = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUpload");
                OnIsUploadChanged();
            }
        }
        private int _IsUpload;
        partial void OnIsUploadChanging(int value);
        partial void OnIsUploadChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserDocuments_SystemDocumentType", "SystemDocumentType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SystemDocumentType SystemDocumentType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlServer.FK_UserDocuments_SystemDocumentType", "SystemDocumentType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlServer.FK_UserDocuments_SystemDocumentType", "SystemDocumentType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SystemDocumentType> SystemDocumentTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlServer.FK_UserDocuments_SystemDocumentType", "SystemDocumentType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SystemDocumentType>("DMBaseModel4SqlServer.FK_UserDocuments_SystemDocumentType", "SystemDocumentType", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserDocuments_UserInfo", "UserInfo")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserInfo UserInfo
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserInfo").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<UserInfo> UserInfoReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserInfo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "DocumentFolderMapping1", "UserFolder")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<UserFolder> UserFolder_1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserFolder>("DMBaseModel4SqlServer.DocumentFolderMapping1", "UserFolder");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserFolder>("DMBaseModel4SqlServer.DocumentFolderMapping1", "UserFolder", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="UserFolder")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class UserFolder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserFolder object.
        /// </summary>
        /// <param name="folderID">Initial value of the FolderID property.</param>
        /// <param name="folderName">Initial value of the FolderName property.</param>
        /// <param name="parentID">Initial value of the ParentID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="machineCode">Initial value of the MachineCode property.</param>
        public static UserFolder CreateUserFolder(int folderID, global::System.String folderName, int parentID, global::System.DateTime createDate, global::System.String machineCode)
        {
            UserFolder userFolder = new UserFolder();
            userFolder.FolderID = folderID;
            userFolder.FolderName = folderName;
            userFolder.ParentID = parentID;
            userFolder.CreateDate = createDate;
            userFolder.MachineCode = machineCode;
            return userFolder;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FolderID
        {
            get
            {
                return _FolderID;
            }
            set
            {
                if (_FolderID != value)
                {
                    OnFolderIDChanging(value);
                    ReportPropertyChanging("FolderID");
                    _FolderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FolderID");
                    OnFolderIDChanged();
                }
            }
        }
        private int _FolderID;
        partial void OnFolderIDChanging(int value);
        partial void OnFolderIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FolderName
        {
            get
            {
                return _FolderName;
            }
            set
            {
                OnFolderNameChanging(value);
                ReportPropertyChanging("FolderName");
                _FolderName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FolderName");
                OnFolderNameChanged();
            }
        }
        private global::System.String _FolderName;
        partial void OnFolderNameChanging(global::System.String value);
        partial void OnFolderNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                _ParentID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private int _ParentID;
        partial void OnParentIDChanging(int value);
        partial void OnParentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineCode
        {
            get
            {
                return _MachineCode;
            }
            set
            {
                OnMachineCodeChanging(value);
                ReportPropertyChanging("MachineCode");
                _MachineCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FolderNote
        {
            get
            {
                return _FolderNote;
            }
            set
            {
                OnFolderNoteChanging(value);
                ReportPropertyChanging("FolderNote");
                _FolderNote = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FolderNote");
                OnFolderNoteChanged();
            }
        }
        private global::System.String _FolderNote;
        partial void OnFolderNoteChanging(global::System.String value);
        partial void OnFolderNoteChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserFolder_UserInfo", "UserInfo")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserInfo UserInfo
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserInfo").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<UserInfo> UserInfoReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserInfo>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserInfo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "DocumentFolderMapping1", "UserDocuments")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<UserDocuments> UserDocuments_1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserDocuments>("DMBaseModel4SqlServer.DocumentFolderMapping1", "UserDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserDocuments>("DMBaseModel4SqlServer.DocumentFolderMapping1", "UserDocuments", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
