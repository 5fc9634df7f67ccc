-- Schema and seed of the suite's local database (DocumentmanagerBase.db).
-- The build creates bin/DocumentmanagerBase.db from this file when it is missing.
CREATE TABLE "UserDocuments" (
  "DocumentID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "DocName" TEXT NOT NULL,
  "DocPath" TEXT NOT NULL,
  "DocSize" INTEGER NOT NULL,
  "ModifyDate" DATETIME NOT NULL,
  "CreateDate" DATETIME NOT NULL,
  "Outline" TEXT,
  "Flag" INTEGER NOT NULL,
  "Author" TEXT,
  "Category" TEXT,
  "Keyword" TEXT,
  "Subject" TEXT,
  "TypeID" INTEGER NOT NULL,
  "MachineCode" TEXT NOT NULL,
  "IsUpload" INTEGER NOT NULL
);
CREATE TABLE "UserFolder" (
  "FolderID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "FolderName" TEXT NOT NULL,
  "ParentID" INTEGER NOT NULL,
  "CreateDate" DATETIME NOT NULL,
  "MachineCode" TEXT NOT NULL,
  "FolderNote" TEXT
);
CREATE TABLE "OSFolder" (
  "FolderID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "FolderName" TEXT NOT NULL,
  "ParentID" INTEGER NOT NULL,
  "FolderPath" TEXT NOT NULL,
  "MachineCode" TEXT
);
CREATE TABLE "SystemDocumentType" (
  "TypeID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "TypeName" TEXT NOT NULL,
  "Suffix" TEXT NOT NULL,
  "GroupID" INTEGER NOT NULL,
  "TypeIcon" TEXT
);
CREATE TABLE "SystemConfiguration" (
  "ConfigurationKey" TEXT PRIMARY KEY COLLATE NOCASE,
  "ConfigurationValue" TEXT
);
CREATE TABLE "UnscanFolder" (
  "UnscanId" INTEGER PRIMARY KEY AUTOINCREMENT,
  "FolderPath" TEXT NOT NULL,
  "IsChildUnscan" INTEGER NOT NULL
);
CREATE TABLE "Groups" (
  "GroupID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "GroupName" TEXT NOT NULL
);
CREATE TABLE "FileSystemLog" (
  "RecordID" UNIQUEIDENTIFIER PRIMARY KEY,
  "ObjectName" TEXT,
  "WatchTime" DATETIME,
  "EventStyle" TEXT,
  "IsProcessed" BIT
);
CREATE TABLE "MonitorFolder" (
  "FolderPath" TEXT PRIMARY KEY,
  "IsChildFolderScan" INTEGER NOT NULL
);
CREATE TABLE "ContacterList" (
  "EMail" TEXT PRIMARY KEY,
  "ContacterName" TEXT,
  "MobilePhone" TEXT,
  "Company" TEXT
);
CREATE TABLE "UserInfo" (
  "MachineCode" TEXT PRIMARY KEY,
  "EMail" TEXT,
  "MailServer" TEXT,
  "EmailPassword" TEXT
);
CREATE TABLE "Messages" (
  "MessageID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "MessageDate" DATETIME NOT NULL,
  "ContacterID" TEXT NOT NULL,
  "MessageContent" TEXT NOT NULL,
  "MessageType" INTEGER NOT NULL
);
CREATE TABLE "FileTransferLog" (
  "LogID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "LogDate" DATETIME NOT NULL,
  "TransferType" INTEGER NOT NULL,
  "DocumentName" TEXT NOT NULL,
  "DocumentPath" TEXT NOT NULL
);
CREATE TABLE "TemporaryShare" (
  "ShareID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "DocumentID" INTEGER NOT NULL
);
CREATE TABLE "TemporaryShareUsers" (
  "TSUID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "ShareID" INTEGER NOT NULL,
  "ContacterID" TEXT NOT NULL
);
CREATE TABLE "AuditLog" (
  "LogID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "DocumentID" INTEGER NOT NULL
);
CREATE TABLE "DocumentFolderMapping" (
  "DocumentID" INTEGER NOT NULL,
  "FolderID" INTEGER NOT NULL,
  PRIMARY KEY ("DocumentID", "FolderID")
);
CREATE TABLE "DocumentOSFolderMapping1" (
  "DocumentID" INTEGER NOT NULL,
  "FolderID" INTEGER NOT NULL,
  PRIMARY KEY ("DocumentID", "FolderID")
);
-- A removed folder takes its document mappings with it (the programs rebuild the folder tables).
CREATE TRIGGER "UserFolderDeleted" AFTER DELETE ON "UserFolder" BEGIN DELETE FROM "DocumentFolderMapping" WHERE "FolderID" = old."FolderID"; END;
CREATE TRIGGER "OSFolderDeleted" AFTER DELETE ON "OSFolder" BEGIN DELETE FROM "DocumentOSFolderMapping1" WHERE "FolderID" = old."FolderID"; END;
INSERT INTO "SystemConfiguration" VALUES ('IsShowChilds', '0');
INSERT INTO "SystemConfiguration" VALUES ('IsMoved', '0');
INSERT INTO "SystemConfiguration" VALUES ('ManageFolder', '');
INSERT INTO "SystemConfiguration" VALUES ('SystemDiskPictureLimit', '1');
INSERT INTO "SystemConfiguration" VALUES ('CommonPictureLimit', '1');
INSERT INTO "Groups" VALUES (1, '图片');
INSERT INTO "Groups" VALUES (2, '文档');
INSERT INTO "Groups" VALUES (3, '表格');
INSERT INTO "Groups" VALUES (4, '演示文稿');
INSERT INTO "SystemDocumentType" VALUES (1, 'JPG图片', '.jpg', 1, NULL);
INSERT INTO "SystemDocumentType" VALUES (2, 'PNG图片', '.png', 1, NULL);
INSERT INTO "SystemDocumentType" VALUES (3, 'Word文档', '.doc', 2, NULL);
INSERT INTO "SystemDocumentType" VALUES (4, 'Word 2007文档', '.docx', 2, NULL);
INSERT INTO "SystemDocumentType" VALUES (5, 'PDF文档', '.pdf', 2, NULL);
INSERT INTO "SystemDocumentType" VALUES (6, '文本文件', '.txt', 2, NULL);
INSERT INTO "SystemDocumentType" VALUES (7, 'Excel表格', '.xls', 3, NULL);
INSERT INTO "SystemDocumentType" VALUES (8, 'Excel 2007表格', '.xlsx', 3, NULL);
INSERT INTO "SystemDocumentType" VALUES (9, 'PowerPoint演示文稿', '.ppt', 4, NULL);
INSERT INTO "SystemDocumentType" VALUES (10, 'PowerPoint 2007演示文稿', '.pptx', 4, NULL);
