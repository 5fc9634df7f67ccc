/*
 * Defines the Entity Framework object context for the DMBaseModel4SqlLite model, together with the
 * assembly-level relationship metadata the model depends on. The context reads its connection
 * string by name from the application configuration. It exposes one lazily created ObjectSet per
 * entity set for querying, and AddTo methods put new entities in the Added state. Nothing reaches
 * the store until SaveChanges is called on the same instance, so callers create a context, query
 * or add, save, and dispose it, as the forms do in using blocks.
 */
#pragma warning disable 1591

using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_AuditLog_0", "UserDocuments", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.UserDocuments), "AuditLog", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.AuditLog), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_UserDocuments_0", "UserInfo", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.UserInfo), "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.UserDocuments), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_UserDocuments_1", "SystemDocumentType", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.SystemDocumentType), "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.UserDocuments), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_TemporaryShare_0", "UserDocuments", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.UserDocuments), "TemporaryShare", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.TemporaryShare), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_SystemDocumentType_0", "Groups", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.Groups), "SystemDocumentType", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.SystemDocumentType), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_TrashBoxAttachment_0", "TrashBox", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.TrashBox), "TrashBoxAttachment", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.TrashBoxAttachment), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_MailBoxAssociate_0", "MailBox", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.MailBox), "MailBoxAssociate", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.MailBoxAssociate), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "FK_MailBoxAttachment_0", "MailBox", RelationshipMultiplicity.One, typeof(DMCommon4SqlLite.MailBox), "MailBoxAttachment", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.MailBoxAttachment), true)]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "DocumentFolderMapping", "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.UserDocuments), "UserFolder", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.UserFolder))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlLite", "DocumentOSFolderMapping1", "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.UserDocuments), "OSFolder", RelationshipMultiplicity.Many, typeof(DMCommon4SqlLite.OSFolder))]

namespace DMCommon4SqlLite
{
    /// <summary>
    /// DMBaseModel4SqlLite 的对象上下文（连接字符串 name=DMBaseEntities4SqlLite）。
    /// </summary>
    public partial class DMBaseEntities4SqlLite : ObjectContext
    {
        /// <summary>
        /// The first argument tells the context to look up the connectionStrings entry named
        /// DMBaseEntities4SqlLite. The second is the default container name, against which
        /// unqualified entity set names such as ContacterList are resolved.
        /// </summary>
        public DMBaseEntities4SqlLite() : base("name=DMBaseEntities4SqlLite", "DMBaseEntities4SqlLite")
        {
            // With lazy loading on, a navigation collection such as OSFolder.UserDocuments loads
            // on first access, which needs this context still open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<UserDocuments> UserDocuments
        {
            // The set is created on the first read and cached in the backing field, so repeated
            // reads on one context return the same ObjectSet. The string must match an entity set
            // name in the container, or creation fails at run time rather than at build time.
            get { return _UserDocuments ?? (_UserDocuments = base.CreateObjectSet<UserDocuments>("UserDocuments")); }
        }
        private ObjectSet<UserDocuments> _UserDocuments;

        public ObjectSet<UserFolder> UserFolder
        {
            get { return _UserFolder ?? (_UserFolder = base.CreateObjectSet<UserFolder>("UserFolder")); }
        }
        private ObjectSet<UserFolder> _UserFolder;

        public ObjectSet<OSFolder> OSFolder
        {
            get { return _OSFolder ?? (_OSFolder = base.CreateObjectSet<OSFolder>("OSFolder")); }
        }
        private ObjectSet<OSFolder> _OSFolder;

        public ObjectSet<SystemDocumentType> SystemDocumentType
        {
            get { return _SystemDocumentType ?? (_SystemDocumentType = base.CreateObjectSet<SystemDocumentType>("SystemDocumentType")); }
        }
        private ObjectSet<SystemDocumentType> _SystemDocumentType;

        public ObjectSet<SystemConfiguration> SystemConfiguration
        {
            get { return _SystemConfiguration ?? (_SystemConfiguration = base.CreateObjectSet<SystemConfiguration>("SystemConfiguration")); }
        }
        private ObjectSet<SystemConfiguration> _SystemConfiguration;

        public ObjectSet<UnscanFolder> UnscanFolder
        {
            get { return _UnscanFolder ?? (_UnscanFolder = base.CreateObjectSet<UnscanFolder>("UnscanFolder")); }
        }
        private ObjectSet<UnscanFolder> _UnscanFolder;

        public ObjectSet<Groups> Groups
        {
            get { return _Groups ?? (_Groups = base.CreateObjectSet<Groups>("Groups")); }
        }
        private ObjectSet<Groups> _Groups;

        public ObjectSet<FileSystemLog> FileSystemLog
        {
            get { return _FileSystemLog ?? (_FileSystemLog = base.CreateObjectSet<FileSystemLog>("FileSystemLog")); }
        }
        private ObjectSet<FileSystemLog> _FileSystemLog;

        public ObjectSet<MonitorFolder> MonitorFolder
        {
            get { return _MonitorFolder ?? (_MonitorFolder = base.CreateObjectSet<MonitorFolder>("MonitorFolder")); }
        }
        private ObjectSet<MonitorFolder> _MonitorFolder;

        /// <summary>
        /// Keyed by EMail; EditContacter adds to it through AddToContacterList rather than through
        /// this property.
        /// </summary>
        public ObjectSet<ContacterList> ContacterList
        {
            get { return _ContacterList ?? (_ContacterList = base.CreateObjectSet<ContacterList>("ContacterList")); }
        }
        private ObjectSet<ContacterList> _ContacterList;

        public ObjectSet<UserInfo> UserInfo
        {
            get { return _UserInfo ?? (_UserInfo = base.CreateObjectSet<UserInfo>("UserInfo")); }
        }
        private ObjectSet<UserInfo> _UserInfo;

        public ObjectSet<Messages> Messages
        {
            get { return _Messages ?? (_Messages = base.CreateObjectSet<Messages>("Messages")); }
        }
        private ObjectSet<Messages> _Messages;

        /// <summary>
        /// TransferRecord reads this set sorted by LogDate descending, and it must enumerate before
        /// the context is disposed.
        /// </summary>
        public ObjectSet<FileTransferLog> FileTransferLog
        {
            get { return _FileTransferLog ?? (_FileTransferLog = base.CreateObjectSet<FileTransferLog>("FileTransferLog")); }
        }
        private ObjectSet<FileTransferLog> _FileTransferLog;

        /// <summary>
        /// AddObject puts the entity into the named set in the Added state. The insert happens only
        /// on the next SaveChanges, and a context disposed before that discards it.
        /// </summary>
        public void AddToUserDocuments(UserDocuments userDocuments)
        {
            base.AddObject("UserDocuments", userDocuments);
        }

        public void AddToUserFolder(UserFolder userFolder)
        {
            base.AddObject("UserFolder", userFolder);
        }

        public void AddToOSFolder(OSFolder oSFolder)
        {
            base.AddObject("OSFolder", oSFolder);
        }

        public void AddToFileSystemLog(FileSystemLog fileSystemLog)
        {
            base.AddObject("FileSystemLog", fileSystemLog);
        }

        public void AddToMonitorFolder(MonitorFolder monitorFolder)
        {
            base.AddObject("MonitorFolder", monitorFolder);
        }

        public void AddToMessages(Messages messages)
        {
            base.AddObject("Messages", messages);
        }

        /// <summary>
        /// EditContacter fills every field, including the EMail key, before calling this.
        /// </summary>
        public void AddToContacterList(ContacterList contacterList)
        {
            base.AddObject("ContacterList", contacterList);
        }

        public void AddToTemporaryShare(TemporaryShare temporaryShare)
        {
            base.AddObject("TemporaryShare", temporaryShare);
        }

        public void AddToTemporaryShareUsers(TemporaryShareUsers temporaryShareUsers)
        {
            base.AddObject("TemporaryShareUsers", temporaryShareUsers);
        }
    }
}
