using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DMCommon4SqlServer
{
    #region Entities
    
    /// <summary>
    /// 用户资料
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="UserInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UserInfo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserInfo object.
        /// </summary>
        /// <param name="machineCode">Initial value of the MachineCode property.</param>
        /// <param name="isPopMailSSL">Initial value of the IsPopMailSSL property.</param>
        public static UserInfo CreateUserInfo(global::System.String machineCode, global::System.Int32 isPopMailSSL)
        {
            UserInfo userInfo = new UserInfo();
            userInfo.MachineCode = machineCode;
            userInfo.IsPopMailSSL = isPopMailSSL;
            return userInfo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// 系统标识码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineCode
        {
            get
            {
                return _MachineCode;
            }
            set
            {
                if (_MachineCode != value)
                {
                    ReportPropertyChanging("MachineCode");
                    _MachineCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MachineCode");
                }
            }
        }
        private global::System.String _MachineCode;
    
        /// <summary>
        /// 姓名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
            }
        }
        private global::System.String _EMail;
    
        /// <summary>
        /// 昵称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NickName
        {
            get
            {
                return _NickName;
            }
            set
            {
                ReportPropertyChanging("NickName");
                _NickName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NickName");
            }
        }
        private global::System.String _NickName;
    
        /// <summary>
        /// 手机号码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HandPhone
        {
            get
            {
                return _HandPhone;
            }
            set
            {
                ReportPropertyChanging("HandPhone");
                _HandPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HandPhone");
            }
        }
        private global::System.String _HandPhone;
    
        /// <summary>
        /// 密码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    
        /// <summary>
        /// 密码加密盐值
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SaltKey
        {
            get
            {
                return _SaltKey;
            }
            set
            {
                ReportPropertyChanging("SaltKey");
                _SaltKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SaltKey");
            }
        }
        private global::System.String _SaltKey;
    
        /// <summary>
        /// 邮件服务器
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailServer
        {
            get
            {
                return _MailServer;
            }
            set
            {
                ReportPropertyChanging("MailServer");
                _MailServer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailServer");
            }
        }
        private global::System.String _MailServer;
    
        /// <summary>
        /// 邮件密码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailPassword
        {
            get
            {
                return _EmailPassword;
            }
            set
            {
                ReportPropertyChanging("EmailPassword");
                _EmailPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailPassword");
            }
        }
        private global::System.String _EmailPassword;
    
        /// <summary>
        /// 接收邮件服务器
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PopMailServer
        {
            get
            {
                return _PopMailServer;
            }
            set
            {
                ReportPropertyChanging("PopMailServer");
                _PopMailServer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PopMailServer");
            }
        }
        private global::System.String _PopMailServer;
    
        /// <summary>
        /// 发送邮件服务端口
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailServerPort
        {
            get
            {
                return _MailServerPort;
            }
            set
            {
                ReportPropertyChanging("MailServerPort");
                _MailServerPort = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailServerPort");
            }
        }
        private global::System.String _MailServerPort;
    
        /// <summary>
        /// 接收邮件服务端口
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PopMailServerPort
        {
            get
            {
                return _PopMailServerPort;
            }
            set
            {
                ReportPropertyChanging("PopMailServerPort");
                _PopMailServerPort = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PopMailServerPort");
            }
        }
        private global::System.String _PopMailServerPort;
    
        /// <summary>
        /// 是否SSL连接
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsPopMailSSL
        {
            get
            {
                return _IsPopMailSSL;
            }
            set
            {
                ReportPropertyChanging("IsPopMailSSL");
                _IsPopMailSSL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPopMailSSL");
            }
        }
        private global::System.Int32 _IsPopMailSSL;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_SystemDocumentType_UserInfo", "SystemDocumentType")]
        public EntityCollection<SystemDocumentType> SystemDocumentType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SystemDocumentType>("DMBaseModel4SqlServer.FK_SystemDocumentType_UserInfo", "SystemDocumentType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SystemDocumentType>("DMBaseModel4SqlServer.FK_SystemDocumentType_UserInfo", "SystemDocumentType", value);
                }
            }
        }
    
        /// <summary>
        /// 用户文档
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserDocuments_UserInfo", "UserDocuments")]
        public EntityCollection<UserDocuments> UserDocuments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserDocuments>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserDocuments>("DMBaseModel4SqlServer.FK_UserDocuments_UserInfo", "UserDocuments", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserFolder_UserInfo", "UserFolder")]
        public EntityCollection<UserFolder> UserFolder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserFolder>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserFolder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserFolder>("DMBaseModel4SqlServer.FK_UserFolder_UserInfo", "UserFolder", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_SystemConfiguration_UserInfo", "SystemConfiguration")]
        public EntityCollection<SystemConfiguration> SystemConfiguration
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SystemConfiguration>("DMBaseModel4SqlServer.FK_SystemConfiguration_UserInfo", "SystemConfiguration");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SystemConfiguration>("DMBaseModel4SqlServer.FK_SystemConfiguration_UserInfo", "SystemConfiguration", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_ContacterList_UserInfo", "ContacterList")]
        public EntityCollection<ContacterList> ContacterList
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContacterList>("DMBaseModel4SqlServer.FK_ContacterList_UserInfo", "ContacterList");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContacterList>("DMBaseModel4SqlServer.FK_ContacterList_UserInfo", "ContacterList", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_UserDeviceInfo_UserInfo", "UserDeviceInfo")]
        public EntityCollection<UserDeviceInfo> UserDeviceInfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserDeviceInfo>("DMBaseModel4SqlServer.FK_UserDeviceInfo_UserInfo", "UserDeviceInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserDeviceInfo>("DMBaseModel4SqlServer.FK_UserDeviceInfo_UserInfo", "UserDeviceInfo", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
