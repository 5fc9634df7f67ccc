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
    /// 没有文档信息
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="TemporaryShareUsers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TemporaryShareUsers : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 TemporaryShareUsers 对象.
        /// </summary>
        /// <param name="tSUID">TSUID 属性的初始值.</param>
        /// <param name="shareID">ShareID 属性的初始值.</param>
        /// <param name="contacterID">ContacterID 属性的初始值.</param>
        public static TemporaryShareUsers CreateTemporaryShareUsers(global::System.Int64 tSUID, global::System.Int64 shareID, global::System.String contacterID)
        {
            TemporaryShareUsers temporaryShareUsers = new TemporaryShareUsers();
            temporaryShareUsers.TSUID = tSUID;
            temporaryShareUsers.ShareID = shareID;
            temporaryShareUsers.ContacterID = contacterID;
            return temporaryShareUsers;
        }

        #endregion
    

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TSUID
        {
            get
            {
                return _TSUID;
            }
            set
            {
                if (_TSUID != value)
                {
                    OnTSUIDChanging(value);
                    ReportPropertyChanging("TSUID");
                    _TSUID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TSUID");
                    OnTSUIDChanged();
                }
            }
        }
        private global::System.Int64 _TSUID;
        partial void OnTSUIDChanging(global::System.Int64 value);
        partial void OnTSUIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShareID
        {
            get
            {
                return _ShareID;
            }
            set
            {
                OnShareIDChanging(value);
                ReportPropertyChanging("ShareID");
                _ShareID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShareID");
                OnShareIDChanged();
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
                _ContacterID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContacterID");
                OnContacterIDChanged();
            }
        }
        private global::System.String _ContacterID;
        partial void OnContacterIDChanging(global::System.String value);
        partial void OnContacterIDChanged();

        #endregion
    }

    /// <summary>
    /// 废纸篓
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="TrashBox")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TrashBox : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 TrashBox 对象.
        /// </summary>
        /// <param name="mailID">MailID 属性的初始值.</param>
        /// <param name="mailSubject">MailSubject 属性的初始值.</param>
        /// <param name="mailTo">MailTo 属性的初始值.</param>
        /// <param name="mailDate">MailDate 属性的初始值.</param>
        /// <param name="mailContent">MailContent 属性的初始值.</param>
        public static TrashBox CreateTrashBox(global::System.Int64 mailID, global::System.String mailSubject, global::System.String mailTo, global::System.DateTime mailDate, global::System.Byte[] mailContent)
        {
            TrashBox trashBox = new TrashBox();
            trashBox.MailID = mailID;
            trashBox.MailSubject = mailSubject;
            trashBox.MailTo = mailTo;
            trashBox.MailDate = mailDate;
            trashBox.MailContent = mailContent;
            return trashBox;
        }

        #endregion
    

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MailID
        {
            get
            {
                return _MailID;
            }
            set
            {
                if (_MailID != value)
                {
                    OnMailIDChanging(value);
                    ReportPropertyChanging("MailID");
                    _MailID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MailID");
                    OnMailIDChanged();
                }
            }
        }
        private global::System.Int64 _MailID;
        partial void OnMailIDChanging(global::System.Int64 value);
        partial void OnMailIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MailSubject
        {
            get
            {
                return _MailSubject;
            }
            set
            {
                OnMailSubjectChanging(value);
                ReportPropertyChanging("MailSubject");
                _MailSubject = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MailSubject");
                OnMailSubjectChanged();
            }
        }
        private global::System.String _MailSubject;
        partial void OnMailSubjectChanging(global::System.String value);
        partial void OnMailSubjectChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MailTo
        {
            get
            {
                return _MailTo;
            }
            set
            {
                OnMailToChanging(value);
                ReportPropertyChanging("MailTo");
                _MailTo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MailTo");
                OnMailToChanged();
            }
        }
        private global::System.String _MailTo;
        partial void OnMailToChanging(global::System.String value);
        partial void OnMailToChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MailDate
        {
            get
            {
                return _MailDate;
            }
            set
            {
                OnMailDateChanging(value);
                ReportPropertyChanging("MailDate");
                _MailDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MailDate");
                OnMailDateChanged();
            }
        }
        private global::System.DateTime _MailDate;
        partial void OnMailDateChanging(global::System.DateTime value);
        partial void OnMailDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] MailContent
        {
            get
            {
                return StructuralObject.GetValidValue(_MailContent);
            }
            set
            {
                OnMailContentChanging(value);
                ReportPropertyChanging("MailContent");
                _MailContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MailContent");
                OnMailContentChanged();
            }
        }
        private global::System.Byte[] _MailContent;
        partial void OnMailContentChanging(global::System.Byte[] value);
        partial void OnMailContentChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "FK_TrashBoxAttachment_0", "TrashBoxAttachment")]
        public EntityCollection<TrashBoxAttachment> TrashBoxAttachment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TrashBoxAttachment>("DMBaseModel4SqlLite.FK_TrashBoxAttachment_0", "TrashBoxAttachment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TrashBoxAttachment>("DMBaseModel4SqlLite.FK_TrashBoxAttachment_0", "TrashBoxAttachment", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 上传文件附件目录
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="TrashBoxAttachment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TrashBoxAttachment : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 TrashBoxAttachment 对象.
        /// </summary>
        /// <param name="attachmentID">AttachmentID 属性的初始值.</param>
        /// <param name="mailID">MailID 属性的初始值.</param>
        /// <param name="fileName">FileName 属性的初始值.</param>
        /// <param name="filePath">FilePath 属性的初始值.</param>
        public static TrashBoxAttachment CreateTrashBoxAttachment(global::System.Int64 attachmentID, global::System.Int64 mailID, global::System.String fileName, global::System.String filePath)
        {
            TrashBoxAttachment trashBoxAttachment = new TrashBoxAttachment();
            trashBoxAttachment.AttachmentID = attachmentID;
            trashBoxAttachment.MailID = mailID;
            trashBoxAttachment.FileName = fileName;
            trashBoxAttachment.FilePath = filePath;
            return trashBoxAttachment;
        }

        #endregion
    

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AttachmentID
        {
            get
            {
                return _AttachmentID;
            }
            set
            {
                if (_AttachmentID != value)
                {
                    OnAttachmentIDChanging(value);
                    ReportPropertyChanging("AttachmentID");
                    _AttachmentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AttachmentID");
                    OnAttachmentIDChanged();
                }
            }
        }
        private global::System.Int64 _AttachmentID;
        partial void OnAttachmentIDChanging(global::System.Int64 value);
        partial void OnAttachmentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MailID
        {
            get
            {
                return _MailID;
            }
            set
            {
                OnMailIDChanging(value);
                ReportPropertyChanging("MailID");
                _MailID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MailID");
                OnMailIDChanged();
            }
        }
        private global::System.Int64 _MailID;
        partial void OnMailIDChanging(global::System.Int64 value);
        partial void OnMailIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnFileNameChanging(value);
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
                OnFileNameChanged();
            }
        }
        private global::System.String _FileName;
        partial void OnFileNameChanging(global::System.String value);
        partial void OnFileNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                OnFilePathChanging(value);
                ReportPropertyChanging("FilePath");
                _FilePath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FilePath");
                OnFilePathChanged();
            }
        }
        private global::System.String _FilePath;
        partial void OnFilePathChanging(global::System.String value);
        partial void OnFilePathChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="UnscanFolder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UnscanFolder : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 UnscanFolder 对象.
        /// </summary>
        /// <param name="unscanId">UnscanId 属性的初始值.</param>
        /// <param name="folderPath">FolderPath 属性的初始值.</param>
        /// <param name="isChildUnscan">IsChildUnscan 属性的初始值.</param>
        public static UnscanFolder CreateUnscanFolder(global::System.Int64 unscanId, global::System.String folderPath, global::System.Int32 isChildUnscan)
        {
            UnscanFolder unscanFolder = new UnscanFolder();
            unscanFolder.UnscanId = unscanId;
            unscanFolder.FolderPath = folderPath;
            unscanFolder.IsChildUnscan = isChildUnscan;
            return unscanFolder;
        }

        #endregion
    

        #region Primitive Properties
    
        /// <summary>
        ///没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UnscanId
        {
            get
            {
                return _UnscanId;
            }
            set
            {
                if (_UnscanId != value)
                {
                    OnUnscanIdChanging(value);
                    ReportPropertyChanging("UnscanId");
                    _UnscanId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UnscanId");
                    OnUnscanIdChanged();
                }
            }
        }
        private global::System.Int64 _UnscanId;
        partial void OnUnscanIdChanging(global::System.Int64 value);
        partial void OnUnscanIdChanged();
    
        /// <summary>
        /// 没有元数据文档可用。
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
                _FolderPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FolderPath");
                OnFolderPathChanged();
            }
        }
        private global::System.String _FolderPath;
        partial void OnFolderPathChanging(global::System.String value);
        partial void OnFolderPathChanged();
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsChildUnscan
        {
            get
            {
                return _IsChildUnscan;
            }
            set
            {
                OnIsChildUnscanChanging(value);
                ReportPropertyChanging("IsChildUnscan");
                _IsChildUnscan = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsChildUnscan");
                OnIsChildUnscanChanged();
            }
        }
        private global::System.Int32 _IsChildUnscan;
        partial void OnIsChildUnscanChanging(global::System.Int32 value);
        partial void OnIsChildUnscanChanged();

        #endregion
    }

    /// <summary>
    /// 文档所有栏位信息
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="UserDocuments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserDocuments : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 UserDocuments 对象.
        /// </summary>
        /// <param name="documentID">DocumentID 属性的初始值.</param>
        /// <param name="docName">DocName 属性的初始值.</param>
        /// <param name="docPath">DocPath 属性的初始值.</param>
        /// <param name="docSize">DocSize 属性的初始值.</param>
        /// <param name="modifyDate">ModifyDate 属性的初始值.</param>
        /// <param name="createDate">CreateDate 属性的初始值.</param>
        /// <param name="flag">Flag 属性的初始值.</param>
        /// <param name="typeID">TypeID 属性的初始值.</param>
        /// <param name="machineCode">MachineCode 属性的初始值.</param>
        /// <param name="isUpload">IsUpload 属性的初始值.</param>
        public static UserDocuments CreateUserDocuments(global::System.Int64 documentID, global::System.String docName, global::System.String docPath, global::System.Int64 docSize, global::System.DateTime modifyDate, global::System.DateTime createDate, global::System.Int64 flag, global::System.Int64 typeID, global::System.String machineCode, global::System.Int32 isUpload)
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
        /// 文件ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DocumentID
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
                    _DocumentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DocumentID");
                    OnDocumentIDChanged();
                }
            }
        }
        private global::System.Int64 _DocumentID;
        partial void OnDocumentIDChanging(global::System.Int64 value);
        partial void OnDocumentIDChanged();
    
        /// <summary>
        /// 文件名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _DocName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocName");
                OnDocNameChanged();
            }
        }
        private global::System.String _DocName;
        partial void OnDocNameChanging(global::System.String value);
        partial void OnDocNameChanged();
    
        /// <summary>
        /// 文件全路径
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _DocPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocPath");
                OnDocPathChanged();
            }
        }
        private global::System.String _DocPath;
        partial void OnDocPathChanging(global::System.String value);
        partial void OnDocPathChanged();
    
        /// <summary>
        /// 文件大小
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DocSize
        {
            get
            {
                return _DocSize;
            }
            set
            {
                OnDocSizeChanging(value);
                ReportPropertyChanging("DocSize");
                _DocSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocSize");
                OnDocSizeChanged();
            }
        }
        private global::System.Int64 _DocSize;
        partial void OnDocSizeChanging(global::System.Int64 value);
        partial void OnDocSizeChanged();
    
        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _ModifyDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifyDate");
                OnModifyDateChanged();
            }
        }
        private global::System.DateTime _ModifyDate;
        partial void OnModifyDateChanging(global::System.DateTime value);
        partial void OnModifyDateChanged();
    
        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// 简要
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Outline = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Outline");
                OnOutlineChanged();
            }
        }
        private global::System.String _Outline;
        partial void OnOutlineChanging(global::System.String value);
        partial void OnOutlineChanged();
    
        /// <summary>
        /// 文件状态标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                OnFlagChanging(value);
                ReportPropertyChanging("Flag");
                _Flag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flag");
                OnFlagChanged();
            }
        }
        private global::System.Int64 _Flag;
        partial void OnFlagChanging(global::System.Int64 value);
        partial void OnFlagChanged();
    
        /// <summary>
        /// 作者
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Author = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.String _Author;
        partial void OnAuthorChanging(global::System.String value);
        partial void OnAuthorChanged();
    
        /// <summary>
        /// 类别
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Category = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Category");
                OnCategoryChanged();
            }
        }
        private global::System.String _Category;
        partial void OnCategoryChanging(global::System.String value);
        partial void OnCategoryChanged();
    
        /// <summary>
        /// 关键词
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Keyword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Keyword");
                OnKeywordChanged();
            }
        }
        private global::System.String _Keyword;
        partial void OnKeywordChanging(global::System.String value);
        partial void OnKeywordChanged();
    
        /// <summary>
        /// 主题
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        private global::System.String _Subject;
        partial void OnSubjectChanging(global::System.String value);
        partial void OnSubjectChanged();
    
        /// <summary>
        /// 文档类型ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                OnTypeIDChanging(value);
                ReportPropertyChanging("TypeID");
                _TypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeID");
                OnTypeIDChanged();
            }
        }
        private global::System.Int64 _TypeID;
        partial void OnTypeIDChanging(global::System.Int64 value);
        partial void OnTypeIDChanged();
    
        /// <summary>
        /// 所属客户端标识，主要用户本地采集文档
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _MachineCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
    
        /// <summary>
        /// 是否上传成功
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsUpload
        {
            get
            {
                return _IsUpload;
            }
            set
            {
                OnIsUploadChanging(value);
                ReportPropertyChanging("IsUpload");
                _IsUpload = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUpload");
                OnIsUploadChanged();
            }
        }
        private global::System.Int32 _IsUpload;
        partial void OnIsUploadChanging(global::System.Int32 value);
        partial void OnIsUploadChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "FK_AuditLog_0", "AuditLog")]
        public EntityCollection<AuditLog> AuditLog
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AuditLog>("DMBaseModel4SqlLite.FK_AuditLog_0", "AuditLog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AuditLog>("DMBaseModel4SqlLite.FK_AuditLog_0", "AuditLog", value);
                }
            }
        }
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "FK_UserDocuments_0", "UserInfo")]
        public UserInfo UserInfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlLite.FK_UserDocuments_0", "UserInfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlLite.FK_UserDocuments_0", "UserInfo").Value = value;
            }
        }
        /// <summary>
        /// 浏览器 <see cref="P:DMCommon4SqlLite.UserDocuments.UserInfo" /> 引用的包装器。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserInfo> UserInfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserInfo>("DMBaseModel4SqlLite.FK_UserDocuments_0", "UserInfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserInfo>("DMBaseModel4SqlLite.FK_UserDocuments_0", "UserInfo", value);
                }
            }
        }
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "DocumentFolderMapping", "UserFolder")]
        public EntityCollection<UserFolder> UserFolder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserFolder>("DMBaseModel4SqlLite.DocumentFolderMapping", "UserFolder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserFolder>("DMBaseModel4SqlLite.DocumentFolderMapping", "UserFolder", value);
                }
            }
        }
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "DocumentOSFolderMapping1", "OSFolder")]
        public EntityCollection<OSFolder> OSFolder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OSFolder>("DMBaseModel4SqlLite.DocumentOSFolderMapping1", "OSFolder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OSFolder>("DMBaseModel4SqlLite.DocumentOSFolderMapping1", "OSFolder", value);
                }
            }
        }
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "FK_UserDocuments_1", "SystemDocumentType")]
        public SystemDocumentType SystemDocumentType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlLite.FK_UserDocuments_1", "SystemDocumentType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlLite.FK_UserDocuments_1", "SystemDocumentType").Value = value;
            }
        }
        /// <summary>
        /// 浏览器 <see cref="P:DMCommon4SqlLite.UserDocuments.SystemDocumentType" /> 引用的包装器。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SystemDocumentType> SystemDocumentTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SystemDocumentType>("DMBaseModel4SqlLite.FK_UserDocuments_1", "SystemDocumentType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SystemDocumentType>("DMBaseModel4SqlLite.FK_UserDocuments_1", "SystemDocumentType", value);
                }
            }
        }
    
        /// <summary>
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "FK_TemporaryShare_0", "TemporaryShare")]
        public EntityCollection<TemporaryShare> TemporaryShare
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TemporaryShare>("DMBaseModel4SqlLite.FK_TemporaryShare_0", "TemporaryShare");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TemporaryShare>("DMBaseModel4SqlLite.FK_TemporaryShare_0", "TemporaryShare", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 文件夹
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlLite", Name="UserFolder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserFolder : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 创建 UserFolder 对象.
        /// </summary>
        /// <param name="folderID">FolderID 属性的初始值.</param>
        /// <param name="folderName">FolderName 属性的初始值.</param>
        /// <param name="parentID">ParentID 属性的初始值.</param>
        /// <param name="createDate">CreateDate 属性的初始值.</param>
        /// <param name="machineCode">MachineCode 属性的初始值.</param>
        public static UserFolder CreateUserFolder(global::System.Int64 folderID, global::System.String folderName, global::System.Int64 parentID, global::System.DateTime createDate, global::System.String machineCode)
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
        /// 文档夹ID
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
                if (_FolderID != value)
                {
                    OnFolderIDChanging(value);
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
        /// 文档夹名称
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
        /// 父文档夹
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
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private global::System.Int64 _ParentID;
        partial void OnParentIDChanging(global::System.Int64 value);
        partial void OnParentIDChanged();
    
        /// <summary>
        /// 创建日期
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// 机器码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _MachineCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineCode");
                OnMachineCodeChanged();
            }
        }
        private global::System.String _MachineCode;
        partial void OnMachineCodeChanging(global::System.String value);
        partial void OnMachineCodeChanged();
    
        /// <summary>
        /// 备注
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _FolderNote = StructuralObject.SetValidValue(value, true);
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
        /// 没有文档信息
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlLite", "DocumentFolderMapping", "UserDocuments")]
        public EntityCollection<UserDocuments> UserDocuments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserDocuments>("DMBaseModel4SqlLite.DocumentFolderMapping", "UserDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserDocuments>("DMBaseModel4SqlLite.DocumentFolderMapping", "UserDocuments", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591
