/*
 * Declares the associations of the DMBaseModel4SqlServer model at assembly level and defines an
 * ObjectContext through which Messages entities are queried and added. Each
 * EdmRelationshipAttribute names an association, its two end roles, their multiplicities and the
 * CLR entity type at each end. Every one links a Many end to a ZeroOrOne end except
 * DocumentFolderMapping1, which is many-to-many between UserFolder and UserDocuments, and
 * EnterpriseUserExtension has two separate associations to EnterpriseComunicationLog. Entity
 * Framework reads these attributes together with EdmSchemaAttribute when it loads the assembly's
 * metadata, so the role and type names must agree with the model and the entity classes. The
 * context takes its connection from the configuration entry named DMBaseEntities4SqlServer, builds
 * the Messages set on first access, and writes added Messages only when SaveChanges runs. Warning
 * 1591 for missing XML comments is turned off for the whole file.
 */
#pragma warning disable 1591

using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "DocumentFolderMapping1", "UserFolder", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserFolder), "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_ContacterList_UserInfo", "ContacterList", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.ContacterList), "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseComunicationLog_EnterpriseUserExtension", "EnterpriseUserExtension", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserExtension), "EnterpriseComunicationLog", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseComunicationLog))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseComunicationLog_EnterpriseUserExtension1", "EnterpriseUserExtension", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserExtension), "EnterpriseComunicationLog", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseComunicationLog))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDepartment_EnterpriseInfo", "EnterpriseInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseInfo), "EnterpriseDepartment", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDepartment))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocumentProjectMapping", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocumentProjectMapping), "EnterpriseDocuments", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocumentProjectMapping_EnterpriseProject", "EnterpriseProject", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseProject), "EnterpriseDocumentProjectMapping", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocumentProjectMapping))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseDepartment), "EnterpriseDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseInfo), "EnterpriseDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserExtension), "EnterpriseDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserGrade), "EnterpriseDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserSpecialty), "EnterpriseDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterprisePush_EnterpriseDocuments", "EnterprisePush", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterprisePush), "EnterpriseDocuments", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShareUser_EnterpriseShare", "EnterpriseShareUser", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseShareUser), "EnterpriseShare", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseShare))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShareUser_EnterpriseUserExtension", "EnterpriseUserExtension", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserExtension), "EnterpriseShareUser", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseShareUser))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseShare", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseShare), "EnterpriseDocuments", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShare_EnterpriseInfo", "EnterpriseInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseInfo), "EnterpriseShare", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseShare))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseUserDepartment_EnterpriseDepartment", "EnterpriseUserDepartment", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseUserDepartment), "EnterpriseDepartment", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseDepartment))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_EnterpriseUserDepartment_EnterpriseUserExtension", "EnterpriseUserExtension", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.EnterpriseUserExtension), "EnterpriseUserDepartment", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.EnterpriseUserDepartment))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_SystemConfiguration_UserInfo", "SystemConfiguration", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.SystemConfiguration), "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_SystemDocumentType_UserInfo", "SystemDocumentType", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.SystemDocumentType), "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_UserDeviceInfo_UserInfo", "UserDeviceInfo", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserDeviceInfo), "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_UserDocuments_SystemDocumentType", "SystemDocumentType", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.SystemDocumentType), "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_UserDocuments_UserInfo", "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo), "UserDocuments", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserDocuments))]
[assembly: EdmRelationshipAttribute("DMBaseModel4SqlServer", "FK_UserFolder_UserInfo", "UserInfo", RelationshipMultiplicity.ZeroOrOne, typeof(DMCommon4SqlServer.UserInfo), "UserFolder", RelationshipMultiplicity.Many, typeof(DMCommon4SqlServer.UserFolder))]

namespace DMCommon4SqlServer
{
    /// <summary>
    /// DMBaseModel4SqlServer 的对象上下文（连接字符串 name=DMBaseEntities4SqlServer）。
    /// </summary>
    public partial class DMBaseEntities4SqlServer : ObjectContext
    {
        /// <summary>
        /// The first argument names a connection string entry in the application configuration,
        /// from which the provider and model metadata are resolved. The second sets the default
        /// container, so entity set names such as "Messages" can be passed unqualified to
        /// CreateObjectSet and AddObject. Each instance owns its own connection and change tracker.
        /// </summary>
        public DMBaseEntities4SqlServer() : base("name=DMBaseEntities4SqlServer", "DMBaseEntities4SqlServer")
        {
            // Lazy loading is switched on, so related entities reached through navigation
            // properties are queried when first accessed rather than needing an explicit Load or
            // Include; the context must still be alive when that access happens.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Entry point for querying and attaching Messages entities; LINQ queries built on it run
        /// against the database only when enumerated.
        /// </summary>
        public ObjectSet<Messages> Messages
        {
            // Created on first read and cached in the field below, so later reads on the same
            // context return the same ObjectSet; the string must match the entity set name in the
            // model.
            get { return _Messages ?? (_Messages = base.CreateObjectSet<Messages>("Messages")); }
        }
        /// <summary>
        /// Null until Messages is first read; there is one per context instance.
        /// </summary>
        private ObjectSet<Messages> _Messages;

        /// <summary>
        /// Puts the entity into the Added state on this context; no row is inserted until
        /// SaveChanges runs, and adding an entity already attached to another context fails.
        /// </summary>
        public void AddToMessages(Messages messages)
        {
            // Resolves the set by name rather than through the cached property, so it does not
            // depend on Messages having been read first.
            base.AddObject("Messages", messages);
        }
    }
}
