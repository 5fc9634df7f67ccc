/*
 * Declares the entity classes of the DMBaseModel4SqlLite model; each is an EntityObject bound to a
 * model type by EdmEntityTypeAttribute, with scalar properties backed by private fields. Every
 * setter follows one sequence: a partial Changing hook, ReportPropertyChanging so the tracker
 * records the original value, assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Key setters add an inequality guard,
 * SetValidValue's bool argument enforces nullability, and OSFolder adds a many-to-many navigation
 * collection. Serializable and DataContract(IsReference=true) let instances pass through binary
 * and data-contract serialization with shared references kept.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DMCommon4SqlLite
{
    #region Entities

    /// <summary>
    /// 文档类型
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="SystemDocumentType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SystemDocumentType : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TypeID
        {
            get
            {
                // Getters read the backing field directly and make no tracking call, so reading
                // never changes entity state.
                return _TypeID;
            }
            set
            {
                // Key setters act only on a different value, so reassigning the current key is a
                // silent no-op. A different key on an entity that is already attached and not
                // Added makes ReportPropertyChanging throw, because key properties of tracked
                // entities cannot change.
                if (_TypeID != value)
                {
                    // Runs before the tracker is notified, so an implementing partial part sees
                    // the incoming value while _TypeID still holds the old one.
                    OnTypeIDChanging(value);
                    // Must come before the assignment, because the tracker captures the original
                    // value here; reversing the order would record the new value as the original.
                    ReportPropertyChanging("TypeID");
                    // For an Int64 this returns the value unchanged; only the overloads that take
                    // a bool check for null.
                    _TypeID = StructuralObject.SetValidValue(value);
                    // Marks the property changed in the state entry and raises PropertyChanged for
                    // bound controls.
                    ReportPropertyChanged("TypeID");
                    OnTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until the setter or materialization assigns it.
        /// </summary>
        private global::System.Int64 _TypeID;
        /// <summary>
        /// This partial method has no body here. When no other part of the class implements it,
        /// calls to it and the evaluation of their arguments are removed.
        /// </summary>
        partial void OnTypeIDChanging(global::System.Int64 value);
        /// <summary>
        /// Runs last, after the tracker and PropertyChanged listeners have seen the new value, so
        /// an implementation reacts to the committed change.
        /// </summary>
        partial void OnTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TypeName
        {
            get
            {
                return _TypeName;
            }
            set
            {
                // Non-key setters have no equality guard and run the full sequence even when the
                // value is unchanged.
                OnTypeNameChanging(value);
                ReportPropertyChanging("TypeName");
                // The false argument makes SetValidValue reject null with a ConstraintException
                // because TypeName is non-nullable; an empty string passes.
                _TypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TypeName");
                OnTypeNameChanged();
            }
        }
        /// <summary>
        /// A new entity starts with null here. The null check runs only on assignment, so an
        /// untouched TypeName stays null.
        /// </summary>
        private global::System.String _TypeName;
        partial void OnTypeNameChanging(global::System.String value);
        partial void OnTypeNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Suffix
        {
            get
            {
                return _Suffix;
            }
            set
            {
                OnSuffixChanging(value);
                ReportPropertyChanging("Suffix");
                // Suffix is checked the same way: null throws, and any other string, including an
                // empty one, is stored.
                _Suffix = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Suffix");
                OnSuffixChanged();
            }
        }
        private global::System.String _Suffix;
        partial void OnSuffixChanging(global::System.String value);
        partial void OnSuffixChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                // With no guard, assigning the same group id still reports a change.
                OnGroupIDChanging(value);
                ReportPropertyChanging("GroupID");
                // Value types cannot be null, so the non-nullable GroupID needs no check; a new
                // entity carries 0 until assigned.
                _GroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupID");
                OnGroupIDChanged();
            }
        }
        private global::System.Int64 _GroupID;
        partial void OnGroupIDChanging(global::System.Int64 value);
        partial void OnGroupIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TypeIcon
        {
            get
            {
                return _TypeIcon;
            }
            set
            {
                OnTypeIconChanging(value);
                ReportPropertyChanging("TypeIcon");
                // The true argument lets null through, matching IsNullable=true on TypeIcon.
                _TypeIcon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeIcon");
                OnTypeIconChanged();
            }
        }
        private global::System.String _TypeIcon;
        partial void OnTypeIconChanging(global::System.String value);
        partial void OnTypeIconChanged();

        #endregion
    }

    /// <summary>
    /// 本机用户
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="UserInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserInfo : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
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
                // MachineCode is this entity's key. The != on strings compares ordinally and
                // case-sensitively, so changing only letter case still counts as a different key.
                if (_MachineCode != value)
                {
                    OnMachineCodeChanging(value);
                    ReportPropertyChanging("MachineCode");
                    // A null machine code throws ConstraintException here. This happens after
                    // ReportPropertyChanging but before the field or ReportPropertyChanged is
                    // touched, so _MachineCode keeps its old value.
                    _MachineCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MachineCode");
                    OnMachineCodeChanged();
                }
            }
        }
        /// <summary>
        /// Also null on a new UserInfo until its key is assigned.
        /// </summary>
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // EMail, MailServer and EmailPassword all accept null, so a UserInfo needs only
                // its MachineCode to pass these setter checks.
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
        public global::System.String MailServer
        {
            get
            {
                return _MailServer;
            }
            set
            {
                OnMailServerChanging(value);
                ReportPropertyChanging("MailServer");
                // MailServer accepts any string or null.
                _MailServer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailServer");
                OnMailServerChanged();
            }
        }
        private global::System.String _MailServer;
        partial void OnMailServerChanging(global::System.String value);
        partial void OnMailServerChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // EmailPassword follows the same unguarded, nullable pattern.
                OnEmailPasswordChanging(value);
                ReportPropertyChanging("EmailPassword");
                _EmailPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailPassword");
                OnEmailPasswordChanged();
            }
        }
        private global::System.String _EmailPassword;
        partial void OnEmailPasswordChanging(global::System.String value);
        partial void OnEmailPasswordChanged();

        #endregion
    }

    /// <summary>
    /// 联系人（以邮箱为键）
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="ContacterList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ContacterList : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                if (_EMail != value)
                {
                    OnEMailChanging(value);
                    ReportPropertyChanging("EMail");
                    // TextBox.Text.Trim() is never null, so a blank e-mail box arrives as an empty
                    // string, which this check accepts; only null is refused.
                    _EMail = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EMail");
                    OnEMailChanged();
                }
            }
        }
        /// <summary>
        /// Read back by ViewContacter for the second of its four rows.
        /// </summary>
        private global::System.String _EMail;
        partial void OnEMailChanging(global::System.String value);
        partial void OnEMailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContacterName
        {
            get
            {
                return _ContacterName;
            }
            set
            {
                // ViewContacter shows this value in its first row.
                OnContacterNameChanging(value);
                ReportPropertyChanging("ContacterName");
                // ContacterName, MobilePhone and Company accept null, while EditContacter always
                // passes trimmed strings that may be empty.
                _ContacterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContacterName");
                OnContacterNameChanged();
            }
        }
        private global::System.String _ContacterName;
        partial void OnContacterNameChanging(global::System.String value);
        partial void OnContacterNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MobilePhone
        {
            get
            {
                return _MobilePhone;
            }
            set
            {
                // MobilePhone holds any string, with no format check here.
                OnMobilePhoneChanging(value);
                ReportPropertyChanging("MobilePhone");
                _MobilePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MobilePhone");
                OnMobilePhoneChanged();
            }
        }
        private global::System.String _MobilePhone;
        partial void OnMobilePhoneChanging(global::System.String value);
        partial void OnMobilePhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                // Company likewise accepts any string or null.
                OnCompanyChanging(value);
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
                OnCompanyChanged();
            }
        }
        private global::System.String _Company;
        partial void OnCompanyChanging(global::System.String value);
        partial void OnCompanyChanged();

        #endregion
    }

    /// <summary>
    /// 文档所在的系统目录
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="OSFolder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OSFolder : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FolderID
        {
            get
            {
                return _FolderID;
            }
            set
            {
                // FolderID is the key, and the same guard as the other keys applies.
                if (_FolderID != value)
                {
                    OnFolderIDChanging(value);
                    // On an attached, unchanged OSFolder, a different FolderID throws here.
                    ReportPropertyChanging("FolderID");
                    _FolderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FolderID");
                    OnFolderIDChanged();
                }
            }
        }
        private global::System.Int64 _FolderID;
        partial void OnFolderIDChanging(global::System.Int64 value);
        partial void OnFolderIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FolderName
        {
            get
            {
                return _FolderName;
            }
            set
            {
                // FolderName, like FolderPath, rejects null through the false argument.
                OnFolderNameChanging(value);
                ReportPropertyChanging("FolderName");
                _FolderName = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                // The hook and notification sequence runs for every assignment, including writing
                // the current value back.
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                // ParentID is a non-nullable Int64, so a folder whose parent was never set holds
                // 0.
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private global::System.Int64 _ParentID;
        partial void OnParentIDChanging(global::System.Int64 value);
        partial void OnParentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FolderPath
        {
            get
            {
                return _FolderPath;
            }
            set
            {
                OnFolderPathChanging(value);
                ReportPropertyChanging("FolderPath");
                // FolderPath must not be null; a null assignment throws before the field changes.
                _FolderPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FolderPath");
                OnFolderPathChanged();
            }
        }
        private global::System.String _FolderPath;
        partial void OnFolderPathChanging(global::System.String value);
        partial void OnFolderPathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // MachineCode here is optional, unlike the UserInfo key of the same name.
                _MachineCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "DocumentOSFolderMapping1", "UserDocuments")]
        public EntityCollection<UserDocuments> UserDocuments
        {
            get
            {
                // Returns the related collection for the UserDocuments end of
                // DocumentOSFolderMapping1; the namespace-qualified relationship name must match
                // the assembly-level attribute. With the context's lazy loading on, the collection
                // fills from the store on first access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserDocuments>("DMBaseModel4SqlLite.DocumentOSFolderMapping1", "UserDocuments");
            }
            set
            {
                // A null assignment is ignored. A non-null collection, such as one produced by
                // data-contract deserialization through DataMember, is wired into the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserDocuments>("DMBaseModel4SqlLite.DocumentOSFolderMapping1", "UserDocuments", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 系统配置
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="SystemConfiguration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SystemConfiguration : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ConfigurationKey
        {
            get
            {
                return _ConfigurationKey;
            }
            set
            {
                // ConfigurationKey is the key, so each setting name identifies one row, and the
                // guard makes reassigning the same name harmless.
                if (_ConfigurationKey != value)
                {
                    OnConfigurationKeyChanging(value);
                    ReportPropertyChanging("ConfigurationKey");
                    _ConfigurationKey = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ConfigurationKey");
                    OnConfigurationKeyChanged();
                }
            }
        }
        private global::System.String _ConfigurationKey;
        /// <summary>
        /// The Changing hook receives the proposed key, which an implementing part could check
        /// before the change is reported.
        /// </summary>
        partial void OnConfigurationKeyChanging(global::System.String value);
        partial void OnConfigurationKeyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConfigurationValue
        {
            get
            {
                return _ConfigurationValue;
            }
            set
            {
                OnConfigurationValueChanging(value);
                ReportPropertyChanging("ConfigurationValue");
                // ConfigurationValue may be null, so a key can exist with no value.
                _ConfigurationValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConfigurationValue");
                OnConfigurationValueChanged();
            }
        }
        private global::System.String _ConfigurationValue;
        partial void OnConfigurationValueChanging(global::System.String value);
        partial void OnConfigurationValueChanged();

        #endregion
    }

    /// <summary>
    /// 监视目录
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="MonitorFolder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MonitorFolder : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FolderPath
        {
            get
            {
                return _FolderPath;
            }
            set
            {
                // The folder path itself is the key, so changing a tracked folder's path throws in
                // ReportPropertyChanging rather than updating the row.
                if (_FolderPath != value)
                {
                    OnFolderPathChanging(value);
                    ReportPropertyChanging("FolderPath");
                    _FolderPath = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FolderPath");
                    OnFolderPathChanged();
                }
            }
        }
        private global::System.String _FolderPath;
        partial void OnFolderPathChanging(global::System.String value);
        partial void OnFolderPathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsChildFolderScan
        {
            get
            {
                return _IsChildFolderScan;
            }
            set
            {
                OnIsChildFolderScanChanging(value);
                // ReportPropertyChanging takes the property name as a string, which must match the
                // model property exactly.
                ReportPropertyChanging("IsChildFolderScan");
                // IsChildFolderScan is an Int32 with no range check, so any int, not only 0 or 1,
                // is stored.
                _IsChildFolderScan = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsChildFolderScan");
                OnIsChildFolderScanChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on a new MonitorFolder.
        /// </summary>
        private global::System.Int32 _IsChildFolderScan;
        partial void OnIsChildFolderScanChanging(global::System.Int32 value);
        partial void OnIsChildFolderScanChanged();

        #endregion
    }

    /// <summary>
    /// 文档审计日志
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="AuditLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AuditLog : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LogID
        {
            get
            {
                return _LogID;
            }
            set
            {
                // LogID is the key, and a new AuditLog starts at 0 until it is assigned. As with
                // every key setter, the Changing hook runs only when the value really differs.
                if (_LogID != value)
                {
                    OnLogIDChanging(value);
                    ReportPropertyChanging("LogID");
                    _LogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LogID");
                    OnLogIDChanged();
                }
            }
        }
        private global::System.Int64 _LogID;
        partial void OnLogIDChanging(global::System.Int64 value);
        partial void OnLogIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                // The hook fires before notification, so a Changing implementation can still throw
                // to stop the assignment before the tracker hears of it.
                OnDocumentIDChanging(value);
                ReportPropertyChanging("DocumentID");
                // DocumentID is a plain non-nullable Int64 here, and this class declares no
                // navigation property to UserDocuments.
                _DocumentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentID");
                OnDocumentIDChanged();
            }
        }
        private global::System.Int64 _DocumentID;
        partial void OnDocumentIDChanging(global::System.Int64 value);
        partial void OnDocumentIDChanged();

        #endregion
    }

    /// <summary>
    /// 文档临时共享
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="TemporaryShare")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TemporaryShare : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShareID
        {
            get
            {
                return _ShareID;
            }
            set
            {
                // ShareID is the key and follows the same guarded pattern.
                if (_ShareID != value)
                {
                    OnShareIDChanging(value);
                    ReportPropertyChanging("ShareID");
                    // The Int64 SetValidValue performs no check, so 0 and negative ids pass.
                    _ShareID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShareID");
                    OnShareIDChanged();
                }
            }
        }
        private global::System.Int64 _ShareID;
        partial void OnShareIDChanging(global::System.Int64 value);
        partial void OnShareIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                OnDocumentIDChanging(value);
                ReportPropertyChanging("DocumentID");
                // DocumentID is set unconditionally, so change notifications are raised even for
                // an equal value.
                _DocumentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentID");
                OnDocumentIDChanged();
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Int64 _DocumentID;
        partial void OnDocumentIDChanging(global::System.Int64 value);
        partial void OnDocumentIDChanged();

        #endregion
    }

    #endregion
}
