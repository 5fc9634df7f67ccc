/*
 * Defines the entity classes of the DMBaseModel4SqlLite Entity Framework model, covering
 * file-system and file-transfer logs, groups, mail blacklist, mailbox, mail filter and server
 * mapping records, and messages. Each class derives from EntityObject and maps to the EDM entity
 * type named in its EdmEntityType attribute. Every scalar property wraps a private field, and each
 * setter writes it between ReportPropertyChanging and ReportPropertyChanged so the object
 * context's change tracker and any listeners see the edit. StructuralObject.SetValidValue enforces
 * the nullability declared in each property's attribute. Static Create methods build new instances
 * from their required values, and Groups and MailBox reach related rows through the
 * RelationshipManager.
 */
namespace DMCommon4SqlLite
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Log row keyed by a Guid whose other four columns are all nullable.
    /// DataContract(IsReference=true) makes the data contract serializer keep object identity, so
    /// an entity reached twice in one graph is written once and referenced after that.
    /// </summary>
    [Serializable, DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="FileSystemLog")]
    public class FileSystemLog : EntityObject
    {
        /// <summary>
        /// Backing fields hold the raw values. Write them only through the properties, because
        /// assigning a field directly skips the change notifications and the object context will
        /// not see the edit.
        /// </summary>
        private Guid _RecordID;
        private string _ObjectName;
        private DateTime? _WatchTime;
        private string _EventStyle;
        private bool? _IsProcessed;

        /// <summary>
        /// Sets only the key. ObjectName, WatchTime, EventStyle and IsProcessed stay null until
        /// assigned, which their nullable mappings permit.
        /// </summary>
        public static FileSystemLog CreateFileSystemLog(Guid recordID)
        {
            FileSystemLog log = new FileSystemLog();
            log.RecordID = recordID;
            return log;
        }

        /// <summary>
        /// Entity key. The inequality guard means assigning the current key again raises no
        /// notifications, and only a real change goes through the tracker.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if (this._RecordID != value)
                {
                    this.ReportPropertyChanging("RecordID");
                    this._RecordID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Nullable string mapping. SetValidValue(value, true) accepts null. Unlike the key, this
        /// setter has no equality guard, so it reports a change even when the same text is assigned
        /// again.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ObjectName
        {
            get
            {
                return this._ObjectName;
            }
            set
            {
                this.ReportPropertyChanging("ObjectName");
                this._ObjectName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ObjectName");
            }
        }

        /// <summary>
        /// Nullable DateTime. Null means no time was recorded, which is different from
        /// DateTime.MinValue.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? WatchTime
        {
            get
            {
                return this._WatchTime;
            }
            set
            {
                this.ReportPropertyChanging("WatchTime");
                this._WatchTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WatchTime");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string EventStyle
        {
            get
            {
                return this._EventStyle;
            }
            set
            {
                this.ReportPropertyChanging("EventStyle");
                this._EventStyle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventStyle");
            }
        }

        /// <summary>
        /// Three-state flag: null, true and false are distinct values. Code that tests it must
        /// decide how to treat null, since the property never turns null into false.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public bool? IsProcessed
        {
            get
            {
                return this._IsProcessed;
            }
            set
            {
                this.ReportPropertyChanging("IsProcessed");
                this._IsProcessed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsProcessed");
            }
        }
    }

    /// <summary>
    /// Transfer log in which every column is required. LogID is the key, and the two strings reject
    /// null.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="FileTransferLog")]
    public class FileTransferLog : EntityObject
    {
        private long _LogID;
        private DateTime _LogDate;
        private int _TransferType;
        private string _DocumentName;
        private string _DocumentPath;

        /// <summary>
        /// Fills all five required values through the property setters, so the same checks apply. A
        /// null documentName or documentPath makes its setter throw, and no entity is returned.
        /// </summary>
        public static FileTransferLog CreateFileTransferLog(long logID, DateTime logDate, int transferType, string documentName, string documentPath)
        {
            return new FileTransferLog { LogID = logID, LogDate = logDate, TransferType = transferType, DocumentName = documentName, DocumentPath = documentPath };
        }

        /// <summary>
        /// Long entity key with the same equality guard as the other keys: re-assigning the current
        /// value reports nothing.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long LogID
        {
            get
            {
                return this._LogID;
            }
            set
            {
                if (this._LogID != value)
                {
                    this.ReportPropertyChanging("LogID");
                    this._LogID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LogID");
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime. An instance built with new and never assigned holds
        /// default(DateTime) here, and the mapping stores that as a real value rather than as null.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime LogDate
        {
            get
            {
                return this._LogDate;
            }
            set
            {
                this.ReportPropertyChanging("LogDate");
                this._LogDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogDate");
            }
        }

        /// <summary>
        /// Plain int with no range check in this class. Any value, including negatives, is stored
        /// and reported unchanged.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int TransferType
        {
            get
            {
                return this._TransferType;
            }
            set
            {
                this.ReportPropertyChanging("TransferType");
                this._TransferType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransferType");
            }
        }

        /// <summary>
        /// SetValidValue(value, false) throws for null because the column is declared non-nullable.
        /// An empty string is still accepted, since only null is checked.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string DocumentName
        {
            get
            {
                return this._DocumentName;
            }
            set
            {
                this.ReportPropertyChanging("DocumentName");
                this._DocumentName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DocumentName");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string DocumentPath
        {
            get
            {
                return this._DocumentPath;
            }
            set
            {
                this.ReportPropertyChanging("DocumentPath");
                this._DocumentPath = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DocumentPath");
            }
        }
    }

    /// <summary>
    /// Group row with a required name and a one-to-many link to SystemDocumentType rows through the
    /// FK_SystemDocumentType_0 relationship.
    /// </summary>
    [Serializable, EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="Groups"), DataContract(IsReference=true)]
    public class Groups : EntityObject
    {
        private long _GroupID;
        private string _GroupName;

        /// <summary>
        /// Sets both required values. A null groupName throws in the GroupName setter.
        /// </summary>
        public static Groups CreateGroups(long groupID, string groupName)
        {
            Groups groups = new Groups();
            groups.GroupID = groupID;
            groups.GroupName = groupName;
            return groups;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                if (this._GroupID != value)
                {
                    this.ReportPropertyChanging("GroupID");
                    this._GroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GroupID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this.ReportPropertyChanging("GroupName");
                this._GroupName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GroupName");
            }
        }

        /// <summary>
        /// Navigation property. DataMember keeps it in data contract serialization, while XmlIgnore
        /// and SoapIgnore drop it from XML and SOAP serialization. The relationship and role names
        /// in the attribute must match the strings used in the getter and setter.
        /// </summary>
        [DataMember, EdmRelationshipNavigationProperty("DMBaseModel4SqlLite", "FK_SystemDocumentType_0", "SystemDocumentType"), SoapIgnore, XmlIgnore]
        public EntityCollection<SystemDocumentType> SystemDocumentType
        {
            get
            {
                // The relationship name here is namespace-qualified ("DMBaseModel4SqlLite."
                // prefix), while the attribute passes the namespace separately. Both must name the
                // same association, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SystemDocumentType>("DMBaseModel4SqlLite.FK_SystemDocumentType_0", "SystemDocumentType");
            }
            // Assigning null is ignored, so the existing related collection is kept. Only a
            // non-null collection is handed to InitializeRelatedCollection.
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SystemDocumentType>("DMBaseModel4SqlLite.FK_SystemDocumentType_0", "SystemDocumentType", value);
                }
            }
        }
    }

    /// <summary>
    /// Blacklist entry with a long key, an int category and a required string value.
    /// </summary>
    [Serializable, EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailBlackList"), DataContract(IsReference=true)]
    public class MailBlackList : EntityObject
    {
        private long _BlackID;
        private int _BlackType;
        private string _BlackValue;

        /// <summary>
        /// All three values are required. A null blackValue throws in the BlackValue setter before
        /// the object initializer finishes.
        /// </summary>
        public static MailBlackList CreateMailBlackList(long blackID, int blackType, string blackValue)
        {
            return new MailBlackList { BlackID = blackID, BlackType = blackType, BlackValue = blackValue };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long BlackID
        {
            get
            {
                return this._BlackID;
            }
            set
            {
                if (this._BlackID != value)
                {
                    this.ReportPropertyChanging("BlackID");
                    this._BlackID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BlackID");
                }
            }
        }

        /// <summary>
        /// Int category with no validation in this class. The meaning of each number is not defined
        /// in this class.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int BlackType
        {
            get
            {
                return this._BlackType;
            }
            set
            {
                this.ReportPropertyChanging("BlackType");
                this._BlackType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BlackType");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string BlackValue
        {
            get
            {
                return this._BlackValue;
            }
            set
            {
                this.ReportPropertyChanging("BlackValue");
                this._BlackValue = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BlackValue");
            }
        }
    }

    /// <summary>
    /// Stored mail message with binary content. It is linked to attachment rows and to associate
    /// rows through two relationships.
    /// </summary>
    [EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailBox"), DataContract(IsReference=true), Serializable]
    public class MailBox : EntityObject
    {
        private long _MailID;
        private string _MailSubject;
        private string _MailFrom;
        private DateTime _MailDate;
        /// <summary>
        /// Raw message bytes. The property setter rejects null, but an empty array is accepted.
        /// </summary>
        private byte[] _MailContent;
        private int _IsSaved;

        /// <summary>
        /// Requires all six values. Null for mailSubject, mailFrom or mailContent makes the
        /// matching setter throw.
        /// </summary>
        public static MailBox CreateMailBox(long mailID, string mailSubject, string mailFrom, DateTime mailDate, byte[] mailContent, int isSaved)
        {
            return new MailBox { MailID = mailID, MailSubject = mailSubject, MailFrom = mailFrom, MailDate = mailDate, MailContent = mailContent, IsSaved = isSaved };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long MailID
        {
            get
            {
                return this._MailID;
            }
            set
            {
                if (this._MailID != value)
                {
                    this.ReportPropertyChanging("MailID");
                    this._MailID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MailID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string MailSubject
        {
            get
            {
                return this._MailSubject;
            }
            set
            {
                this.ReportPropertyChanging("MailSubject");
                this._MailSubject = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MailSubject");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string MailFrom
        {
            get
            {
                return this._MailFrom;
            }
            set
            {
                this.ReportPropertyChanging("MailFrom");
                this._MailFrom = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MailFrom");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime MailDate
        {
            get
            {
                return this._MailDate;
            }
            set
            {
                this.ReportPropertyChanging("MailDate");
                this._MailDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MailDate");
            }
        }

        /// <summary>
        /// Binary column. The getter goes through StructuralObject.GetValidValue instead of
        /// returning the field directly, and the setter passes false so a null array throws.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public byte[] MailContent
        {
            get
            {
                return StructuralObject.GetValidValue(this._MailContent);
            }
            set
            {
                this.ReportPropertyChanging("MailContent");
                this._MailContent = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MailContent");
            }
        }

        /// <summary>
        /// Stored as an int rather than a bool. The column accepts any integer, not only 0 and 1.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int IsSaved
        {
            get
            {
                return this._IsSaved;
            }
            set
            {
                this.ReportPropertyChanging("IsSaved");
                this._IsSaved = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsSaved");
            }
        }

        /// <summary>
        /// Attachment rows reached through FK_MailBoxAttachment_0. It follows the same rules as
        /// Groups.SystemDocumentType: null assignments are ignored, and it is excluded from XML and
        /// SOAP output.
        /// </summary>
        [DataMember, SoapIgnore, XmlIgnore, EdmRelationshipNavigationProperty("DMBaseModel4SqlLite", "FK_MailBoxAttachment_0", "MailBoxAttachment")]
        public EntityCollection<MailBoxAttachment> MailBoxAttachment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MailBoxAttachment>("DMBaseModel4SqlLite.FK_MailBoxAttachment_0", "MailBoxAttachment");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MailBoxAttachment>("DMBaseModel4SqlLite.FK_MailBoxAttachment_0", "MailBoxAttachment", value);
                }
            }
        }

        /// <summary>
        /// Associate rows reached through FK_MailBoxAssociate_0. The getter and setter use the same
        /// qualified relationship name, and null assignments are ignored.
        /// </summary>
        [SoapIgnore, EdmRelationshipNavigationProperty("DMBaseModel4SqlLite", "FK_MailBoxAssociate_0", "MailBoxAssociate"), XmlIgnore, DataMember]
        public EntityCollection<MailBoxAssociate> MailBoxAssociate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MailBoxAssociate>("DMBaseModel4SqlLite.FK_MailBoxAssociate_0", "MailBoxAssociate");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MailBoxAssociate>("DMBaseModel4SqlLite.FK_MailBoxAssociate_0", "MailBoxAssociate", value);
                }
            }
        }
    }

    /// <summary>
    /// Links one mail to another by holding two mail ids as plain longs. This class declares no
    /// navigation property of its own, so the FK_MailBoxAssociate_0 link is walked from the MailBox
    /// side.
    /// </summary>
    [EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailBoxAssociate"), DataContract(IsReference=true), Serializable]
    public class MailBoxAssociate : EntityObject
    {
        private long _AssociateID;
        private long _MainMailID;
        private long _AssociateMailID;

        /// <summary>
        /// Sets the key first and then both mail ids. Any long is accepted, because this class does
        /// not check that the ids exist.
        /// </summary>
        public static MailBoxAssociate CreateMailBoxAssociate(long associateID, long mainMailID, long associateMailID)
        {
            MailBoxAssociate associate = new MailBoxAssociate();
            associate.AssociateID = associateID;
            associate.MainMailID = mainMailID;
            associate.AssociateMailID = associateMailID;
            return associate;
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long AssociateID
        {
            get
            {
                return this._AssociateID;
            }
            set
            {
                if (this._AssociateID != value)
                {
                    this.ReportPropertyChanging("AssociateID");
                    this._AssociateID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AssociateID");
                }
            }
        }

        /// <summary>
        /// Ordinary column, not a key, so no equality guard: every assignment reports a change,
        /// even one that repeats the current value.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long MainMailID
        {
            get
            {
                return this._MainMailID;
            }
            set
            {
                this.ReportPropertyChanging("MainMailID");
                this._MainMailID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MainMailID");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long AssociateMailID
        {
            get
            {
                return this._AssociateMailID;
            }
            set
            {
                this.ReportPropertyChanging("AssociateMailID");
                this._AssociateMailID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssociateMailID");
            }
        }
    }

    /// <summary>
    /// Attachment row. The key is AttachmentID, which is declared last, not MailID.
    /// </summary>
    [Serializable, EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailBoxAttachment"), DataContract(IsReference=true)]
    public class MailBoxAttachment : EntityObject
    {
        private long _MailID;
        private string _FileName;
        private string _FilePath;
        private long _AttachmentID;

        /// <summary>
        /// Sets MailID, FileName and FilePath before the key. A null fileName or filePath throws
        /// before AttachmentID is assigned.
        /// </summary>
        public static MailBoxAttachment CreateMailBoxAttachment(long mailID, string fileName, string filePath, long attachmentID)
        {
            MailBoxAttachment attachment = new MailBoxAttachment();
            attachment.MailID = mailID;
            attachment.FileName = fileName;
            attachment.FilePath = filePath;
            attachment.AttachmentID = attachmentID;
            return attachment;
        }

        /// <summary>
        /// Holds the owning mail's id but is not the key. Unlike key setters, this setter reports a
        /// change on every assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public long MailID
        {
            get
            {
                return this._MailID;
            }
            set
            {
                this.ReportPropertyChanging("MailID");
                this._MailID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MailID");
            }
        }

        /// <summary>
        /// Required string. SetValidValue(value, false) throws for null.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                this._FileName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                this.ReportPropertyChanging("FilePath");
                this._FilePath = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FilePath");
            }
        }

        /// <summary>
        /// Entity key of the attachment row. Re-assigning the same id raises no notifications.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long AttachmentID
        {
            get
            {
                return this._AttachmentID;
            }
            set
            {
                if (this._AttachmentID != value)
                {
                    this.ReportPropertyChanging("AttachmentID");
                    this._AttachmentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AttachmentID");
                }
            }
        }
    }

    /// <summary>
    /// Filter entry with a required item name and an optional value.
    /// </summary>
    [EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailFilter"), Serializable, DataContract(IsReference=true)]
    public class MailFilter : EntityObject
    {
        private long _FilterID;
        private string _FilterItem;
        private string _FilterValue;

        /// <summary>
        /// Takes only the required values. FilterValue stays null until set, which its nullable
        /// mapping allows.
        /// </summary>
        public static MailFilter CreateMailFilter(long filterID, string filterItem)
        {
            return new MailFilter { FilterID = filterID, FilterItem = filterItem };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long FilterID
        {
            get
            {
                return this._FilterID;
            }
            set
            {
                if (this._FilterID != value)
                {
                    this.ReportPropertyChanging("FilterID");
                    this._FilterID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FilterID");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string FilterItem
        {
            get
            {
                return this._FilterItem;
            }
            set
            {
                this.ReportPropertyChanging("FilterItem");
                this._FilterItem = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FilterItem");
            }
        }

        /// <summary>
        /// Nullable string. SetValidValue(value, true) lets null through, unlike FilterItem, which
        /// passes false.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string FilterValue
        {
            get
            {
                return this._FilterValue;
            }
            set
            {
                this.ReportPropertyChanging("FilterValue");
                this._FilterValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterValue");
            }
        }
    }

    /// <summary>
    /// Per-domain mail server settings: three host strings and three int ports, all required.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="MailServerMapping")]
    public class MailServerMapping : EntityObject
    {
        private long _MappingID;
        private string _Domain;
        private string _SMTP;
        private string _POP3;
        private string _IMAP;
        private int _SMTPPort;
        private int _POP3Port;
        private int _IMAPPort;

        /// <summary>
        /// All eight values are required. Null for domain, sMTP, pOP3 or iMAP throws in that
        /// property's setter, so the mapping is never returned half-filled.
        /// </summary>
        public static MailServerMapping CreateMailServerMapping(long mappingID, string domain, string sMTP, string pOP3, string iMAP, int sMTPPort, int pOP3Port, int iMAPPort)
        {
            MailServerMapping mapping = new MailServerMapping();
            mapping.MappingID = mappingID;
            mapping.Domain = domain;
            mapping.SMTP = sMTP;
            mapping.POP3 = pOP3;
            mapping.IMAP = iMAP;
            mapping.SMTPPort = sMTPPort;
            mapping.POP3Port = pOP3Port;
            mapping.IMAPPort = iMAPPort;
            return mapping;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long MappingID
        {
            get
            {
                return this._MappingID;
            }
            set
            {
                if (this._MappingID != value)
                {
                    this.ReportPropertyChanging("MappingID");
                    this._MappingID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MappingID");
                }
            }
        }

        /// <summary>
        /// Required domain string. Only null is rejected, so neither the format nor case of the
        /// domain is checked here.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string Domain
        {
            get
            {
                return this._Domain;
            }
            set
            {
                this.ReportPropertyChanging("Domain");
                this._Domain = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Domain");
            }
        }

        /// <summary>
        /// Required host string. SetValidValue(value, false) throws on null, and nothing else about
        /// the text is validated.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string SMTP
        {
            get
            {
                return this._SMTP;
            }
            set
            {
                this.ReportPropertyChanging("SMTP");
                this._SMTP = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SMTP");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string POP3
        {
            get
            {
                return this._POP3;
            }
            set
            {
                this.ReportPropertyChanging("POP3");
                this._POP3 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("POP3");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string IMAP
        {
            get
            {
                return this._IMAP;
            }
            set
            {
                this.ReportPropertyChanging("IMAP");
                this._IMAP = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IMAP");
            }
        }

        /// <summary>
        /// Int port with no range check. For example, 587 is stored as 587, and 0 or -1 is also
        /// stored unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public int SMTPPort
        {
            get
            {
                return this._SMTPPort;
            }
            set
            {
                this.ReportPropertyChanging("SMTPPort");
                this._SMTPPort = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SMTPPort");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public int POP3Port
        {
            get
            {
                return this._POP3Port;
            }
            set
            {
                this.ReportPropertyChanging("POP3Port");
                this._POP3Port = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("POP3Port");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public int IMAPPort
        {
            get
            {
                return this._IMAPPort;
            }
            set
            {
                this.ReportPropertyChanging("IMAPPort");
                this._IMAPPort = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMAPPort");
            }
        }
    }

    /// <summary>
    /// Message row with a long key, a timestamp, a contact id held as a string, required text
    /// content and an int type.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DMBaseModel4SqlLite", Name="Messages")]
    public class Messages : EntityObject
    {
        private long _MessageID;
        private DateTime _MessageDate;
        private string _ContacterID;
        private string _MessageContent;
        private int _MessageType;

        /// <summary>
        /// Requires all five values. A null contacterID or messageContent makes its setter throw
        /// inside the object initializer.
        /// </summary>
        public static Messages CreateMessages(long messageID, DateTime messageDate, string contacterID, string messageContent, int messageType)
        {
            return new Messages { MessageID = messageID, MessageDate = messageDate, ContacterID = contacterID, MessageContent = messageContent, MessageType = messageType };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long MessageID
        {
            get
            {
                return this._MessageID;
            }
            set
            {
                if (this._MessageID != value)
                {
                    this.ReportPropertyChanging("MessageID");
                    this._MessageID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MessageID");
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime. An instance built without the factory holds default(DateTime)
        /// until MessageDate is assigned.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime MessageDate
        {
            get
            {
                return this._MessageDate;
            }
            set
            {
                this.ReportPropertyChanging("MessageDate");
                this._MessageDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MessageDate");
            }
        }

        /// <summary>
        /// Contact id stored as a required string rather than a number. Null throws, but an empty
        /// string is accepted.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string ContacterID
        {
            get
            {
                return this._ContacterID;
            }
            set
            {
                this.ReportPropertyChanging("ContacterID");
                this._ContacterID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ContacterID");
            }
        }

        /// <summary>
        /// Required text. SetValidValue(value, false) throws for null, and no length limit is
        /// applied in this class.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string MessageContent
        {
            get
            {
                return this._MessageContent;
            }
            set
            {
                this.ReportPropertyChanging("MessageContent");
                this._MessageContent = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MessageContent");
            }
        }

        /// <summary>
        /// Int type code with no range check here. Every assignment is reported, even one that
        /// repeats the same value.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int MessageType
        {
            get
            {
                return this._MessageType;
            }
            set
            {
                this.ReportPropertyChanging("MessageType");
                this._MessageType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MessageType");
            }
        }
    }
}
