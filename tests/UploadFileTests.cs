/*
 * Runs the upload worker over files registered in a plain folder and checks each file's final
 * status, the blobs left in local development storage, and the event log. AddFile writes random
 * content, optionally creates the remote document with the signed-in ticket, and stores the file
 * row. StoredBlob and Download then read back what was uploaded so it can be compared byte for
 * byte with the local file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ExpressLinkCloudEdition.RemoteFileServicesReference;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    public class UploadFileTests
    {
        private readonly LocalDirectory directory;
        private readonly RemoteFileServicesClient remoteFileServices;

        public UploadFileTests()
        {
            TestDatabase.Reset();
            // Signing in comes before any AddFile call, because both its InsertDocument call and
            // the worker use the stored ticket.
            TestDatabase.SignIn();
            directory = TestDatabase.AddDirectory(false);
            remoteFileServices = new RemoteFileServicesClient();
        }

        private LocalFile AddFile(string name, int size, string status, bool withDocument)
        {
            string path = Path.Combine(directory.LocalDirectoryName, name);
            // A size of zero writes nothing, so the row points at a file that does not exist.
            if (size > 0)
            {
                byte[] content = new byte[size];
                new Random(size).NextBytes(content);
                File.WriteAllBytes(path, content);
            }
            LocalFile localFile = LocalFile.CreateLocalFile(Guid.NewGuid(), directory.LocalDirectoryId, path, status, DateTime.Now);
            if (withDocument)
            {
                RemoteFileServicesRFSServiceFaultContract fault;
                localFile.DocumentId = remoteFileServices.InsertDocument(out fault, directory.DocumentTypeId, null, Usettings.Default.serviceTicket);
                Assert.Null(fault);
            }
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                ctx.LocalFiles.AddObject(localFile);
                ctx.SaveChanges();
            }
            return localFile;
        }

        private static CloudBlockBlob StoredBlob(LocalFile localFile)
        {
            // The query part of the stored URI is dropped, and the blob is addressed with the
            // development account's own credentials instead.
            Uri blobUri = new Uri(localFile.AuthorizedStorageUri.Split('?')[0]);
            return new CloudBlockBlob(blobUri, CloudStorageAccount.DevelopmentStorageAccount.Credentials);
        }

        private static byte[] Download(CloudBlockBlob blob)
        {
            using (MemoryStream content = new MemoryStream())
            {
                blob.DownloadToStream(content);
                return content.ToArray();
            }
        }

        [Fact]
        public void SmallAndLargeFilesAreUploaded()
        {
            LocalFile small = AddFile("small.pdf", 300 * 1024, "created successfully", true);
            // The large file is 1000 bytes past 2621440, and the last assertion expects its blob
            // to be committed as three blocks.
            LocalFile large = AddFile("large.tif", 2621440 + 1000, "created successfully", true);

            new TUploadFile().Start();

            foreach (LocalFile localFile in new[] { small, large })
            {
                LocalFile uploaded = TestDatabase.WaitForStatus(localFile.LocalFileId, "upload completed");
                Assert.Contains(localFile.DocumentId.ToString(), uploaded.AuthorizedStorageUri);
                Assert.Equal(File.ReadAllBytes(localFile.LocalFileName), Download(StoredBlob(uploaded)));
            }
            CloudBlockBlob largeBlob = StoredBlob(TestDatabase.Files().Single(f => f.LocalFileId == large.LocalFileId));
            // DownloadBlockList lists committed blocks by default, so this counts the blocks the
            // large upload put in its block list.
            Assert.Equal(3, largeBlob.DownloadBlockList().Count());
        }

        [Fact]
        public void MissingFilesFailedUploadsAndFilesWithoutDocumentEndAsTheCodeSays()
        {
            LocalFile gone = AddFile("gone.pdf", 0, "created successfully", true);
            LocalFile retried = AddFile("retried.pdf", 1000, "upload failed", true);
            LocalFile noDocument = AddFile("nodocument.pdf", 1000, "created successfully", false);

            new TUploadFile().Start();

            // A missing file ends as "file not found" with no event, and a file already marked
            // "upload failed" is tried again and completes. A file with no document ends as
            // "upload failed" and is the single logged event, named by its full path.
            TestDatabase.WaitForStatus(gone.LocalFileId, "file not found");
            TestDatabase.WaitForStatus(retried.LocalFileId, "upload completed");
            TestDatabase.WaitForStatus(noDocument.LocalFileId, "upload failed");
            TestDatabase.WaitFor(() => File.Exists("eventlog.xml") && XDocument.Load("eventlog.xml").Root.Elements("Event").Any());
            XElement logged = Assert.Single(XDocument.Load("eventlog.xml").Root.Elements("Event"));
            Assert.Equal("Upload File Error", logged.Element("ErrorType").Value);
            Assert.Equal(noDocument.LocalFileName, logged.Element("FileName").Value);
        }

        [Fact]
        public void RejectedBlockUploadLeavesTheFileClosed()
        {
            LocalFile rejected = AddFile("rejected.tif", 2 * 1048576, "created successfully", true);
            // The test takes the document id plus the file's extension in the "documents"
            // container as the upload's target; holding a lease on that blob makes storage refuse
            // the worker's writes.
            CloudBlockBlob leased = CloudStorageAccount.DevelopmentStorageAccount.CreateCloudBlobClient().GetContainerReference("documents").GetBlockBlobReference(rejected.DocumentId + ".tif");
            leased.UploadText("");
            leased.AcquireLease(null, null);

            new TUploadFile().Start();

            TestDatabase.WaitForStatus(rejected.LocalFileId, "upload failed");
            // Opening with FileShare.None throws if any handle to the file is still open, so this
            // passes only if the failed upload closed it.
            new FileStream(rejected.LocalFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }
    }
}
