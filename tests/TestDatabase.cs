using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    /// <summary>
    /// Shared steps of the job tests: an empty database, a new watched folder and waiting for a pass.
    /// </summary>
    static class TestDatabase
    {
        public static void Reset()
        {
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                ctx.ExecuteStoreCommand("DELETE FROM \"FileProperties\"; DELETE FROM \"LocalFiles\"; DELETE FROM \"LocalDirectories\"");
            }
            File.Delete("eventlog.xml");
        }

        public static LocalDirectory AddDirectory(bool batchLocation)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ExpressLink", "Watched-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                LocalDirectory directory = LocalDirectory.CreateLocalDirectory(Guid.NewGuid(), folder, Guid.NewGuid(), "Invoices", batchLocation);
                ctx.LocalDirectories.AddObject(directory);
                ctx.SaveChanges();
                return directory;
            }
        }

        public static LocalFile[] Files()
        {
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                return ctx.LocalFiles.Include("FileProperties").OrderBy(f => f.LocalFileName).ToArray();
            }
        }

        public static void ProcessDirectories()
        {
            TProcessDirectory processDirectory = new TProcessDirectory();
            processDirectory.Start();
            while (processDirectory.ThreadIsBusy())
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The workers that have no busy check are waited for through the status they leave.
        /// </summary>
        public static LocalFile WaitForStatus(Guid localFileId, string status)
        {
            for (int i = 0; i < 600; i++)
            {
                LocalFile localFile = Files().Single(f => f.LocalFileId == localFileId);
                if (localFile.Status == status)
                {
                    return localFile;
                }
                Thread.Sleep(100);
            }
            Assert.Fail("status never became " + status);
            return null;
        }
    }
}
