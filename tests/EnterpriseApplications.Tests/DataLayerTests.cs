/*
 * Checks the Entity Framework data layer over SQLite. A document saved with one user folder and
 * one OS folder must write one row into each link table. A fresh context must then read back the
 * folders, the document type and the document itself, both through navigation properties and
 * through ExecuteStoreQuery.
 */
using System;
using System.Linq;
using DMCommon4SqlLite;

using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DataLayerTests
    {
        [SkippableFact]
        public void LocalDocumentKeepsItsFolderLinksAndReadsBackThroughStoreQuery()
        {
            using (var db = new TestDatabase())
            {
                using (var context = new DMBaseEntities4SqlLite())
                {
                    // TypeID 3 is expected to be the seeded "Word文档" type, as the check below
                    // reads it.
                    var document = new UserDocuments { DocName = "a.doc", DocPath = "/tmp/", DocSize = 3, ModifyDate = DateTime.Now, CreateDate = DateTime.Now, TypeID = 3, MachineCode = "m" };
                    document.UserFolder.Add(new UserFolder { FolderName = "topic", CreateDate = DateTime.Now, MachineCode = "m" });
                    document.OSFolder.Add(new OSFolder { FolderName = "tmp", FolderPath = "/tmp/" });
                    context.AddToUserDocuments(document);
                    context.SaveChanges();
                }
                Assert.Equal(1, db.Count("select count(*) from DocumentFolderMapping"));
                Assert.Equal(1, db.Count("select count(*) from DocumentOSFolderMapping1"));
                using (var context = new DMBaseEntities4SqlLite())
                {
                    var document = context.UserDocuments.Single();
                    Assert.Equal("topic", document.UserFolder.Single().FolderName);
                    Assert.Equal("/tmp/", document.OSFolder.Single().FolderPath);
                    Assert.Equal("Word文档", document.SystemDocumentType.TypeName);
                    // Raw SQL materialized straight into the entity type.
                    var stored = context.ExecuteStoreQuery<DMCommon4SqlLite.UserDocuments>("SELECT * FROM UserDocuments").ToList();
                    Assert.Equal("a.doc", stored.Single().DocName);
                }
            }
        }
    }
}
