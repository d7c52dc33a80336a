/*
 * Runs one directory-scanning pass at a time and checks what it leaves in the database, on disk
 * and in the event log. Plain folders register their files by full path. Batch folders instead
 * read XML manifests, turn each Document element into a file with folder info and properties, and
 * rename the manifest afterwards. Each test starts from an emptied database and log and adds its
 * own temporary folders.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    public class ProcessDirectoryTests
    {
        public ProcessDirectoryTests()
        {
            TestDatabase.Reset();
        }

        [Fact]
        public void PlainFolderRegistersFilesAndDeletesUploadedOnes()
        {
            // Passing false makes a plain folder, whose files are registered directly.
            LocalDirectory directory = TestDatabase.AddDirectory(false);
            string first = Path.Combine(directory.LocalDirectoryName, "First.pdf");
            string second = Path.Combine(directory.LocalDirectoryName, "Second.pdf");
            File.WriteAllText(first, "1");
            File.WriteAllText(second, "2");

            TestDatabase.ProcessDirectories();
            LocalFile[] files = TestDatabase.Files();
            // Files are stored by full path and Files() orders them by name, so the first and
            // second entries line up.
            Assert.Equal(new[] { first, second }, files.Select(f => f.LocalFileName));
            Assert.All(files, f => Assert.Equal("found", f.Status));
            Assert.All(files, f => Assert.Equal(directory.LocalDirectoryId, f.LocalDirectoryId));

            // Once the first file is marked as uploaded, the next pass deletes it from disk but
            // keeps its row; the other file and its row stay, and no row is added twice.
            files[0].Update("upload completed");
            TestDatabase.ProcessDirectories();
            Assert.False(File.Exists(first));
            Assert.True(File.Exists(second));
            Assert.Equal(2, TestDatabase.Files().Length);
        }

        [Fact]
        public void BatchManifestBecomesFilesWithFolderAndProperties()
        {
            LocalDirectory directory = TestDatabase.AddDirectory(true);
            // In this manifest the "[System] Folder" label goes to FolderInfo rather than to a
            // property, " Acme " is trimmed, and the whitespace-only Reference value is dropped,
            // leaving one property; the second Document has no index values at all.
            new XElement("Batch",
                new XElement("Document",
                    new XElement("FileName", "one.pdf"),
                    new XElement("IndexValue", new XElement("Label", "[System] Folder"), new XElement("Value", "Invoices/2026")),
                    new XElement("IndexValue", new XElement("Label", "Customer"), new XElement("Value", " Acme ")),
                    new XElement("IndexValue", new XElement("Label", "Reference"), new XElement("Value", " "))),
                new XElement("Document",
                    new XElement("FileName", "two.pdf"))).Save(Path.Combine(directory.LocalDirectoryName, "Manifest.xml"));

            TestDatabase.ProcessDirectories();
            LocalFile[] files = TestDatabase.Files();
            // Batch entries keep the bare file name from the manifest, not a path inside the
            // folder.
            Assert.Equal(new[] { "one.pdf", "two.pdf" }, files.Select(f => f.LocalFileName));
            Assert.All(files, f => Assert.Equal("found", f.Status));
            Assert.Equal("Invoices/2026", files[0].FolderInfo);
            FileProperty property = Assert.Single(files[0].FileProperties);
            Assert.Equal("Customer", property.PropertyName);
            Assert.Equal("Acme", property.PropertyValue);
            Assert.Null(files[1].FolderInfo);
            Assert.Empty(files[1].FileProperties);
            // The manifest is the only file left, renamed to its base name, an underscore, 14
            // digits and ".processed".
            string processed = Path.GetFileName(Assert.Single(Directory.GetFiles(directory.LocalDirectoryName)));
            Assert.Matches(new Regex(@"^Manifest_\d{14}\.processed$"), processed);
        }

        [Fact]
        public void RepeatedFileNameIsSkippedAndBadManifestIsLogged()
        {
            LocalDirectory directory = TestDatabase.AddDirectory(true);
            // The first pass registers one.pdf, so the second manifest repeats a name that already
            // exists.
            new XElement("Batch", new XElement("Document", new XElement("FileName", "one.pdf"))).Save(Path.Combine(directory.LocalDirectoryName, "first.xml"));
            TestDatabase.ProcessDirectories();

            new XElement("Batch", new XElement("Document", new XElement("FileName", "one.pdf"))).Save(Path.Combine(directory.LocalDirectoryName, "second.xml"));
            File.WriteAllText(Path.Combine(directory.LocalDirectoryName, "broken.xml"), "not a manifest");
            TestDatabase.ProcessDirectories();

            // The repeated name adds no row and is not logged; only the unreadable manifest
            // produces an event, and both manifests are renamed away from ".xml".
            Assert.Single(TestDatabase.Files());
            Assert.Empty(Directory.GetFiles(directory.LocalDirectoryName, "*.xml"));
            XElement logged = Assert.Single(XDocument.Load("eventlog.xml").Root.Elements("Event"));
            Assert.Equal("Batch Import Error", logged.Element("ErrorType").Value);
            Assert.Contains("broken_", logged.Element("FileName").Value);
        }

        [Fact]
        public void MissingFolderAndManifestThatCannotBeRenamedLeaveTheOtherFoldersToThePass()
        {
            // A folder still registered in the database but removed from disk must neither stop
            // the pass nor log anything.
            Directory.Delete(TestDatabase.AddDirectory(false).LocalDirectoryName);
            LocalDirectory batch = TestDatabase.AddDirectory(true);
            // Long enough that the ".processed" name passes the file system's limit.
            string manifest = Path.Combine(batch.LocalDirectoryName, "Scanned invoices of the north warehouse " + new string('x', 200) + ".xml");
            new XElement("Batch", new XElement("Document", new XElement("FileName", "one.pdf"))).Save(manifest);
            LocalDirectory plain = TestDatabase.AddDirectory(false);
            string scan = Path.Combine(plain.LocalDirectoryName, "scan.pdf");
            File.WriteAllText(scan, "1");

            TestDatabase.ProcessDirectories();

            // The plain folder is still processed, while nothing from the manifest that cannot be
            // renamed is registered; that manifest keeps its name and is the one logged event.
            Assert.Equal(new[] { scan }, TestDatabase.Files().Select(f => f.LocalFileName));
            Assert.True(File.Exists(manifest));
            XElement logged = Assert.Single(XDocument.Load("eventlog.xml").Root.Elements("Event"));
            Assert.Equal("Batch Import Error", logged.Element("ErrorType").Value);
        }
    }
}
