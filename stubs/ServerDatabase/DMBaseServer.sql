-- Stand-in for the enterprise server database (SQL Server in the product): the one table the suite
-- uses, as a SQLite file. The build creates bin/DMBaseServer.db from this file when it is missing.
CREATE TABLE "Messages" (
  "MessageID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "MessageDate" DATETIME NOT NULL,
  "ContacterID" TEXT NOT NULL,
  "MessageContent" TEXT NOT NULL,
  "MessageType" INTEGER NOT NULL
);
