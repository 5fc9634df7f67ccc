/*
 * Defines entity classes for the DMBaseModel4SqlServer conceptual model as Entity Framework
 * EntityObject subclasses, each mapped by EdmEntityTypeAttribute to a model type of the same name
 * and serializable through both [Serializable] and data contracts that preserve object references.
 * Each scalar property setter follows one sequence: a partial Changing hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue, the field write,
 * ReportPropertyChanged, then a partial Changed hook. The change tracker and any hook
 * implementations therefore see every accepted assignment in that order. Key properties run this
 * sequence only when the value differs, while the non-key Messages properties run it on every
 * assignment. Messages is the only entity here with non-key columns; the others expose just their
 * key.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DMCommon4SqlServer
{
    #region Entities

    /// <summary>
    /// 企业
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseInfo : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EnterpriseID
        {
            // Returns the backing field as is; on a new instance that is 0 until a key is
            // assigned.
            get
            {
                return _EnterpriseID;
            }
            set
            {
                // Assigning the current value returns here, so no hook runs and the change tracker
                // hears nothing; only an actual key change goes through the sequence below.
                if (_EnterpriseID != value)
                {
                    // Runs first with the incoming value while the field still holds the old one;
                    // with no implementation in another part of this partial class the compiler
                    // removes the call.
                    OnEnterpriseIDChanging(value);
                    // Must precede the write so an attached context can capture the original value
                    // before it is replaced.
                    ReportPropertyChanging("EnterpriseID");
                    // The Int32 overload passes the value through unchanged; only the string
                    // overloads further down enforce non-null.
                    _EnterpriseID = StructuralObject.SetValidValue(value);
                    // Comes after the write so the tracker and property-changed listeners observe
                    // the new value.
                    ReportPropertyChanged("EnterpriseID");
                    // Last step; an implementation here sees the field and tracking state already
                    // updated.
                    OnEnterpriseIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for EnterpriseID, read and written only through the property above.
        /// </summary>
        private global::System.Int32 _EnterpriseID;
        /// <summary>
        /// Optional extension points; any implementing part must match these signatures exactly,
        /// and the Changing hook can stop the assignment only by throwing.
        /// </summary>
        partial void OnEnterpriseIDChanging(global::System.Int32 value);
        partial void OnEnterpriseIDChanged();

        #endregion
    }

    /// <summary>
    /// 企业用户
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseUserExtension")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseUserExtension : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // Same equality guard as EnterpriseID: an unchanged UserID skips every hook and
                // notification.
                if (_UserID != value)
                {
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                    // Reached only after a real change to UserID, because of the guard above.
                    OnUserIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 on a new EnterpriseUserExtension.
        /// </summary>
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        #endregion
    }

    /// <summary>
    /// 企业项目
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseProject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseProject : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                // ProjectID follows the identical guarded sequence; only a differing value reaches
                // the Changing hook and the tracker calls.
                if (_ProjectID != value)
                {
                    OnProjectIDChanging(value);
                    ReportPropertyChanging("ProjectID");
                    _ProjectID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProjectID");
                    OnProjectIDChanged();
                }
            }
        }
        private global::System.Int32 _ProjectID;
        partial void OnProjectIDChanging(global::System.Int32 value);
        partial void OnProjectIDChanged();

        #endregion
    }

    /// <summary>
    /// 用户级别
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseUserGrade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseUserGrade : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GradeID
        {
            get
            {
                return _GradeID;
            }
            set
            {
                if (_GradeID != value)
                {
                    OnGradeIDChanging(value);
                    ReportPropertyChanging("GradeID");
                    // Validation is a pass-through for this Int32 key, so zero or negative GradeID
                    // values are stored as given.
                    _GradeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GradeID");
                    OnGradeIDChanged();
                }
            }
        }
        private global::System.Int32 _GradeID;
        partial void OnGradeIDChanging(global::System.Int32 value);
        partial void OnGradeIDChanged();

        #endregion
    }

    /// <summary>
    /// 用户专业
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseUserSpecialty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseUserSpecialty : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SpecialtyID
        {
            get
            {
                return _SpecialtyID;
            }
            set
            {
                // SpecialtyID setter; an equal value exits without side effects.
                if (_SpecialtyID != value)
                {
                    OnSpecialtyIDChanging(value);
                    ReportPropertyChanging("SpecialtyID");
                    _SpecialtyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SpecialtyID");
                    OnSpecialtyIDChanged();
                }
            }
        }
        private global::System.Int32 _SpecialtyID;
        partial void OnSpecialtyIDChanging(global::System.Int32 value);
        partial void OnSpecialtyIDChanged();

        #endregion
    }

    /// <summary>
    /// 文档推送
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterprisePush")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterprisePush : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PushID
        {
            get
            {
                return _PushID;
            }
            set
            {
                if (_PushID != value)
                {
                    OnPushIDChanging(value);
                    // Reported under the literal name "PushID", which must match the model
                    // property name for the tracker to find it.
                    ReportPropertyChanging("PushID");
                    _PushID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PushID");
                    OnPushIDChanged();
                }
            }
        }
        private global::System.Int32 _PushID;
        partial void OnPushIDChanging(global::System.Int32 value);
        partial void OnPushIDChanged();

        #endregion
    }

    /// <summary>
    /// 文档类型
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="SystemDocumentType")]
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
        public global::System.Int32 TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                if (_TypeID != value)
                {
                    OnTypeIDChanging(value);
                    ReportPropertyChanging("TypeID");
                    _TypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeID");
                    OnTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TypeID; 0 until assigned.
        /// </summary>
        private global::System.Int32 _TypeID;
        partial void OnTypeIDChanging(global::System.Int32 value);
        partial void OnTypeIDChanged();

        #endregion
    }

    /// <summary>
    /// 系统配置
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="SystemConfiguration")]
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
                // Null on a new instance, since a string field starts as null and only the setter
                // validates it.
                return _ConfigurationKey;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different object is still skipped.
                if (_ConfigurationKey != value)
                {
                    OnConfigurationKeyChanging(value);
                    ReportPropertyChanging("ConfigurationKey");
                    // Passing false marks the key non-nullable: a null assignment makes
                    // SetValidValue throw after the Changing hook and ReportPropertyChanging have
                    // already run.
                    _ConfigurationKey = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ConfigurationKey");
                    OnConfigurationKeyChanged();
                }
            }
        }
        private global::System.String _ConfigurationKey;
        partial void OnConfigurationKeyChanging(global::System.String value);
        partial void OnConfigurationKeyChanged();

        #endregion
    }

    /// <summary>
    /// 联系人
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="ContacterList")]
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
                // The EMail key uses the same by-content comparison as ConfigurationKey.
                if (_EMail != value)
                {
                    OnEMailChanging(value);
                    ReportPropertyChanging("EMail");
                    // Null is rejected here as with ConfigurationKey; when that throws, the field
                    // keeps its old value.
                    _EMail = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EMail");
                    OnEMailChanged();
                }
            }
        }
        private global::System.String _EMail;
        partial void OnEMailChanging(global::System.String value);
        partial void OnEMailChanged();

        #endregion
    }

    /// <summary>
    /// 用户设备
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="UserDeviceInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserDeviceInfo : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                // Only a changed DeviceID triggers the hooks and change tracking.
                if (_DeviceID != value)
                {
                    OnDeviceIDChanging(value);
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DeviceID");
                    OnDeviceIDChanged();
                }
            }
        }
        private global::System.Int32 _DeviceID;
        partial void OnDeviceIDChanging(global::System.Int32 value);
        partial void OnDeviceIDChanged();

        #endregion
    }

    /// <summary>
    /// 留言
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="Messages")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Messages : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MessageID
        {
            get
            {
                // The key is Int64, unlike the Int32 and string keys of the other entities in this
                // file.
                return _MessageID;
            }
            set
            {
                // Same guard as the other keys; an unchanged MessageID raises nothing.
                if (_MessageID != value)
                {
                    OnMessageIDChanging(value);
                    ReportPropertyChanging("MessageID");
                    _MessageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MessageID");
                    OnMessageIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for MessageID; 0 until assigned.
        /// </summary>
        private global::System.Int64 _MessageID;
        partial void OnMessageIDChanging(global::System.Int64 value);
        partial void OnMessageIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MessageDate
        {
            get
            {
                // Returns the stored DateTime with no conversion of time zone or kind.
                return _MessageDate;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the current
                // value, runs both hooks and both tracker notifications.
                OnMessageDateChanging(value);
                ReportPropertyChanging("MessageDate");
                _MessageDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageDate");
                OnMessageDateChanged();
            }
        }
        /// <summary>
        /// A new Messages starts with default(DateTime) here until MessageDate is set.
        /// </summary>
        private global::System.DateTime _MessageDate;
        partial void OnMessageDateChanging(global::System.DateTime value);
        partial void OnMessageDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContacterID
        {
            get
            {
                return _ContacterID;
            }
            set
            {
                OnContacterIDChanging(value);
                ReportPropertyChanging("ContacterID");
                // False makes null invalid: assigning null to ContacterID throws, leaving the
                // previous value in place.
                _ContacterID = StructuralObject.SetValidValue(value, false);
                // Reached only when the value was non-null, since a throw above ends the setter.
                ReportPropertyChanged("ContacterID");
                OnContacterIDChanged();
            }
        }
        /// <summary>
        /// Null on a new instance until ContacterID is assigned, even though the model marks the
        /// column non-nullable.
        /// </summary>
        private global::System.String _ContacterID;
        partial void OnContacterIDChanging(global::System.String value);
        partial void OnContacterIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MessageContent
        {
            get
            {
                return _MessageContent;
            }
            set
            {
                OnMessageContentChanging(value);
                ReportPropertyChanging("MessageContent");
                // MessageContent rejects null the same way as ContacterID.
                _MessageContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MessageContent");
                OnMessageContentChanged();
            }
        }
        /// <summary>
        /// Backing store for MessageContent; null until the setter succeeds with a non-null value.
        /// </summary>
        private global::System.String _MessageContent;
        partial void OnMessageContentChanging(global::System.String value);
        partial void OnMessageContentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MessageType
        {
            get
            {
                return _MessageType;
            }
            set
            {
                // Runs on every assignment, as with the other non-key properties.
                OnMessageTypeChanging(value);
                ReportPropertyChanging("MessageType");
                // MessageType is an Int32 passed through unchanged; no range of values is enforced
                // here.
                _MessageType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageType");
                OnMessageTypeChanged();
            }
        }
        /// <summary>
        /// Backing store for MessageType; 0 on a new instance.
        /// </summary>
        private global::System.Int32 _MessageType;
        partial void OnMessageTypeChanging(global::System.Int32 value);
        partial void OnMessageTypeChanged();

        #endregion
    }

    #endregion
}
