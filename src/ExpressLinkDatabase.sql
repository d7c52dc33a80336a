CREATE TABLE "LocalDirectories"
(
    "LocalDirectoryId" uuid NOT NULL PRIMARY KEY,
    "LocalDirectoryName" text NOT NULL,
    "DocumentTypeId" uuid NOT NULL,
    "DocumentTypeName" text NOT NULL,
    "BatchLocation" boolean NOT NULL
);

CREATE TABLE "LocalFiles"
(
    "LocalFileId" uuid NOT NULL PRIMARY KEY,
    "LocalDirectoryId" uuid NOT NULL,
    "LocalFileName" text NOT NULL,
    "Status" text NOT NULL,
    "StatusUpdatedOn" timestamp NOT NULL,
    "DocumentId" uuid NULL,
    "AuthorizedStorageUri" text NULL,
    "FolderInfo" text NULL,
    CONSTRAINT "FK_LocalDirectories_LocalDirectoryId" FOREIGN KEY ("LocalDirectoryId") REFERENCES "LocalDirectories" ("LocalDirectoryId")
);

CREATE TABLE "FileProperties"
(
    "FilePropertyId" uuid NOT NULL PRIMARY KEY,
    "LocalFileId" uuid NOT NULL,
    "PropertyName" text NOT NULL,
    "PropertyValue" text NOT NULL,
    CONSTRAINT "FK_LocalFiles_LocalFileId" FOREIGN KEY ("LocalFileId") REFERENCES "LocalFiles" ("LocalFileId")
);
