/*
 * Scans every configured local directory on a background thread and records the files it finds as
 * LocalFile rows with status "found". Directories flagged BatchLocation are read through XML
 * manifests: each manifest is renamed, parsed, and its Document entries are added in pages of
 * 1000, with their IndexValue pairs stored as FileProperty rows. Other directories register each
 * file by its full path, saving once per file, and delete any file whose row already reads "upload
 * completed". Start launches a scan only when the worker is idle, and ThreadIsBusy lets callers
 * poll it.
 */
using System.IO;
using System.Linq;
using System.ComponentModel;
using System;

namespace ExpressLinkCloudEdition
{
    class TProcessDirectory
    {
        /// <summary>
        /// This is the single worker that runs DoWork, and its IsBusy flag is what keeps two scans
        /// from overlapping.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();
        public TProcessDirectory()
        {
            bw.DoWork += new DoWorkEventHandler(DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);
        }
        /// <summary>
        /// A call made while a scan is still running is dropped rather than queued, so the caller
        /// must poll ThreadIsBusy or call again later.
        /// </summary>
        public void Start()
        {
            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Nothing is done on completion, so an exception that escapes DoWork arrives in e.Error,
        /// which this handler does not read.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }


        public bool ThreadIsBusy()
        {
            return bw.IsBusy;
        }

        /// <summary>
        /// Runs on the worker thread. The outer context serves the directory list and the non-batch
        /// branch, while each manifest page gets its own short-lived context.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            ExpressLinkDatabaseEntities dbContext = new ExpressLinkDatabaseEntities();
            var directories = from LocalDirectory d in dbContext.LocalDirectories
                              select d;

            foreach (var dir in directories)
            {
                if (dir.BatchLocation == true)
                {
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dir.LocalDirectoryName);
                    // A missing directory yields an empty list and is passed over silently. Only
                    // files ending in .xml are treated as manifests.
                    FileInfo[] files = dirInfo.Exists ? dirInfo.GetFiles("*.xml") : new FileInfo[0];
                    foreach (FileInfo file in files)
                    {

                        BatchFile batchFile = new BatchFile();
                        batchFile.SourceDirectoryId = dir.LocalDirectoryId;
                        FileInfo batchFileInfo = new FileInfo(file.FullName);
                        // Checked again because the file may have been moved or removed between
                        // the listing and this point.
                        if (batchFileInfo.Exists)
                        {
                            // Renaming before parsing takes the manifest out of the "*.xml" scan,
                            // so a later run never imports it twice, even if parsing fails. The
                            // timestamp keeps repeat manifests of the same name from colliding.
                            // Only the extension is replaced; the rest of the path keeps its case.
                            string processedFilePath = Path.ChangeExtension(file.FullName, null) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".processed";
                            try
                            {
                                file.MoveTo(processedFilePath);
                                batchFile.ImportFilePath = processedFilePath;
                                System.Xml.Linq.XDocument Batch = System.Xml.Linq.XDocument.Load(batchFile.ImportFilePath);
                                var descendants = from d in Batch.Descendants("Document")
                                                  select d;
                                // Document elements are counted anywhere in the tree, not only at
                                // the top level. A manifest with none gives zero pages and saves
                                // nothing.
                                int totalRecords = descendants.Count();

                                int batchSize = 1000;
                                // Rounds up so that a partial last page is kept. For example, 2500
                                // entries give ceil(2.5) = 3 pages, which skip 0, 1000 and 2000
                                // entries, with the last page taking 500.
                                int batchCount = (int)(Math.Ceiling(Convert.ToDouble(totalRecords) / Convert.ToDouble(batchSize)));
                                for (int currentBatch = 0; currentBatch < batchCount; currentBatch++)
                                {
                                    int skip = currentBatch * batchSize;
                                    // Sorting by FileName on every page gives Skip and Take the
                                    // same order each time, so pages neither overlap nor leave
                                    // entries out. The descendants query is evaluated again for
                                    // each page.
                                    var pageDocuments = from d in descendants.OrderBy(o => (string)o.Element("FileName")).Skip(skip).Take(batchSize)
                                                        select d;
                                    // A fresh context per page limits tracked entities to one
                                    // page's worth. Each page is saved on its own, so pages
                                    // already saved stay in the database if a later page throws.
                                    using (ExpressLinkDatabaseEntities dbD = new ExpressLinkDatabaseEntities())
                                    {
                                        foreach (var document in pageDocuments)
                                        {
                                            // Value is read from the element directly, so an entry
                                            // with no FileName element throws here, and the catch
                                            // below abandons the rest of that manifest. The text
                                            // is stored as written, not combined with the
                                            // directory path.
                                            string fileName = document.Element("FileName").Value;
                                            // Rows already saved and rows added earlier in this
                                            // page are both found here, so a repeated FileName is
                                            // skipped.
                                            var duplicateLocalFile = dbD.LocalFiles.FirstOrDefault(l => l.LocalFileName == fileName)
                                                ?? dbD.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(s => s.Entity).OfType<LocalFile>().FirstOrDefault(l => l.LocalFileName == fileName);

                                            if (duplicateLocalFile == null)
                                            {
                                                LocalFile localFile = new LocalFile();
                                                localFile.LocalFileName = fileName;
                                                var indexValues = from n in document.Descendants("IndexValue")
                                                                  select new
                                                                  {
                                                                      // Label is required in the same way. A missing Value
                                                                      // becomes an empty string and is dropped by the
                                                                      // check below, as is a whitespace-only value, since
                                                                      // values are trimmed.
                                                                      IndexLabel = n.Element("Label").Value
                                                                      ,
                                                                      IndexValue = n.Element("Value") == null ? "" : n.Element("Value").Value.Trim()
                                                                  };
                                                foreach (var i in indexValues)
                                                {
                                                    if (!String.IsNullOrEmpty(i.IndexValue))
                                                    {
                                                        // The "[System] Folder" label is stored as the
                                                        // file's FolderInfo instead of as a property. Any
                                                        // other non-empty label becomes a FileProperty,
                                                        // including repeated labels.
                                                        if (i.IndexLabel == "[System] Folder")
                                                        {
                                                            localFile.FolderInfo = i.IndexValue;
                                                        }
                                                        else
                                                        {
                                                            FileProperty fileProperty = new FileProperty();
                                                            fileProperty.PropertyName = i.IndexLabel;
                                                            fileProperty.PropertyValue = i.IndexValue;
                                                            localFile.FileProperties.Add(fileProperty);
                                                        }
                                                    }
                                                }

                                                localFile.Status = "found";
                                                localFile.StatusUpdatedOn = DateTime.Now;
                                                localFile.LocalDirectoryId = batchFile.SourceDirectoryId;
                                                dbD.LocalFiles.AddObject(localFile);
                                            }
                                        }
                                        dbD.SaveChanges();
                                    }
                                }
                            }
                            catch (Exception readEx)
                            {
                                // Errors are logged and the loop moves on to the next manifest.
                                // A renamed manifest keeps its ".processed" name, so it is not
                                // retried automatically; one that could not be renamed is.
                                EventLog.RecordEvent("DirectoryId: " + (batchFile.SourceDirectoryId).ToString(), "Batch Import File: " + batchFile.ImportFilePath, "Batch Import Error", readEx.ToString());
                            }
                        }
                    }
                }
                else
                {
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dir.LocalDirectoryName);
                    // Without the manifest filter, every file in the directory is taken whatever
                    // its extension, and subdirectories are not searched.
                    FileInfo[] files = dirInfo.Exists ? dirInfo.GetFiles() : new FileInfo[0];

                    foreach (FileInfo fi in files)
                    {
                        // Matches on the full path, which is what this branch stores as
                        // LocalFileName.
                        var duplicateLocalFile = (from f in dbContext.LocalFiles
                                                  where f.LocalFileName == fi.FullName
                                                  select f).FirstOrDefault();


                        if (duplicateLocalFile == null)
                        {
                            LocalFile localFile = new LocalFile();
                            localFile.LocalDirectoryId = dir.LocalDirectoryId;
                            localFile.LocalFileName = fi.FullName;
                            localFile.Status = "found";
                            localFile.StatusUpdatedOn = DateTime.Now;
                            dbContext.LocalFiles.AddObject(localFile);
                            // The row is saved at once, so the duplicate query for the next file
                            // in the loop already sees it.
                            dbContext.SaveChanges();
                        }
                        else
                        {
                            // A file whose row reads "upload completed" is removed from disk, but
                            // the row remains, so the file is not registered again. Rows in any
                            // other status leave the file alone.
                            if (duplicateLocalFile.Status == "upload completed")
                            {
                                try
                                {
                                    fi.Delete();
                                }
                                catch (Exception readEx)
                                {
                                    // A failed delete is logged and attempted again on the next
                                    // scan, because the row still reads "upload completed".
                                    EventLog.RecordEvent("DirectoryId: " + (fi.Directory).ToString(), "Batch Import File: " + fi.FullName, "Batch Import Error", readEx.ToString());
                                }
                            }
                        }
                    }
                }

            }
            dbContext.Dispose();
        }
    }
    /// <summary>
    /// Carries the manifest's current path and its owning directory id, so new rows and error log
    /// entries can refer to them.
    /// </summary>
    public class BatchFile
    {
        public string ImportFilePath { get; set; }
        public Guid SourceDirectoryId { get; set; }
    }
}
