/*
 * Runs the document-creation worker against one stored file and checks both outcomes. With a valid
 * sign-in ticket, the file gets a remote document whose insert and index calls appear in the
 * remote server's log. With a ticket the service never issued, the file stays untouched and one
 * error is logged. The constructor empties the database and stores a single "found" file in a
 * batch folder before each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    public class CreateDocumentTests
    {
        private readonly LocalDirectory directory;
        private readonly LocalFile localFile;

        public CreateDocumentTests()
        {
            TestDatabase.Reset();
            directory = TestDatabase.AddDirectory(true);
            localFile = LocalFile.CreateLocalFile(Guid.NewGuid(), directory.LocalDirectoryId, "scan.pdf", "found", DateTime.Now);
            // The folder info and the two properties below are what the remote log must echo back
            // in the first test.
            localFile.FolderInfo = "Invoices/2026";
            localFile.FileProperties.Add(new FileProperty { PropertyName = "Customer", PropertyValue = "Acme" });
            localFile.FileProperties.Add(new FileProperty { PropertyName = "Amount", PropertyValue = "12.50" });
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                ctx.LocalFiles.AddObject(localFile);
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void FoundFileBecomesRemoteDocument()
        {
            TestDatabase.SignIn();

            new TCreateDocument().Start();

            LocalFile created = TestDatabase.WaitForStatus(localFile.LocalFileId, "created successfully");
            Guid documentId = created.DocumentId.Value;
            string[] served = File.ReadAllLines(Environment.GetEnvironmentVariable("REMOTE_FILE_SERVER_LOG"));
            Assert.Contains("InsertDocument " + documentId + ": type " + directory.DocumentTypeId + ", folder info \"Invoices/2026\"", served);
            // Exactly one IndexDocument line may exist for the new document, and it must carry
            // both properties as name=value pairs.
            string indexed = Assert.Single(served, l => l.StartsWith("IndexDocument " + documentId + ": "));
            Assert.Contains("Customer=Acme", indexed);
            Assert.Contains("Amount=12.50", indexed);
        }

        [Fact]
        public void TicketNotIssuedLeavesFileFoundAndIsLogged()
        {
            // A fresh GUID is a ticket the service never issued, so document creation must fail.
            Usettings.Default["serviceTicket"] = Guid.NewGuid().ToString();

            new TCreateDocument().Start();

            // The worker has no busy check, so the test polls until the event log holds an event;
            // Reset removed any earlier log, so that event comes from this run.
            TestDatabase.WaitFor(() => File.Exists("eventlog.xml") && XDocument.Load("eventlog.xml").Root.Elements("Event").Any());
            XElement logged = Assert.Single(XDocument.Load("eventlog.xml").Root.Elements("Event"));
            Assert.Equal("Create Document Error", logged.Element("ErrorType").Value);
            Assert.Equal("scan.pdf", logged.Element("FileName").Value);
            LocalFile stored = TestDatabase.Files().Single();
            Assert.Equal("found", stored.Status);
            Assert.Null(stored.DocumentId);
        }
    }
}
