using System;
using System.IO;
using System.Linq;
using System.Threading;
using ExpressLinkCloudEdition.RemoteFileServicesReference;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    /// <summary>
    /// Shared steps of the job tests: an empty database, a new watched folder and waiting for a pass.
    /// </summary>
    static class TestDatabase
    {
        /// <summary>
        /// Each test class calls this first: under Mono, a WCF client that reads the configuration
        /// before anything else does in the test domain leaves every later read without App.config.
        /// </summary>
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

        public static void SignIn()
        {
            string serviceTicket;
            Assert.True(new RemoteFileServicesClient().Login(out serviceTicket, "tester@example.com", "secret"));
            Usettings.Default["serviceTicket"] = serviceTicket;
        }

        /// <summary>
        /// The workers that have no busy check are waited for through what they leave behind.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 600; i++)
            {
                try
                {
                    if (condition())
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                }
                Thread.Sleep(100);
            }
            Assert.Fail("timed out");
        }

        public static LocalFile WaitForStatus(Guid localFileId, string status)
        {
            WaitFor(() => Files().Single(f => f.LocalFileId == localFileId).Status == status);
            return Files().Single(f => f.LocalFileId == localFileId);
        }
    }
}
