using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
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
