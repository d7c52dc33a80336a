/*
 * Turns local files whose status is "found" into remote documents on a background thread. For each
 * file it inserts a document of its directory's type, sends the file's stored properties as that
 * document's index, and on success records the returned document id and passes "created
 * successfully" to localFile.Update. Start is called on every timer tick but does nothing while a
 * pass is still running, so passes never overlap. Faults and exceptions are written to the event
 * log per file, and the loop goes on with the next file.
 */
using System;
using System.Linq;
using System.ComponentModel;
using ExpressLinkCloudEdition.RemoteFileServicesReference;

namespace ExpressLinkCloudEdition
{
    class TCreateDocument
    {

        BackgroundWorker bw = new BackgroundWorker();
        public TCreateDocument()
        {
            bw.DoWork += new DoWorkEventHandler(DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);
        }

        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        public void Start()
        {
            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            ExpressLinkDatabaseEntities dbContext = new ExpressLinkDatabaseEntities();

            RemoteFileServicesClient remoteFileServices = new RemoteFileServicesClient();
            string serviceTicket = Usettings.Default["serviceTicket"].ToString();

            var localFiles = from l in dbContext.LocalFiles
                             where l.Status == "found"
                             select l;
            foreach (LocalFile localFile in localFiles)
            {
                try
                {
                    RemoteFileServicesRFSServiceFaultContract fault;

                    Guid documentId = remoteFileServices.InsertDocument(out fault, localFile.LocalDirectory.DocumentTypeId, localFile.FolderInfo, serviceTicket);
                    // IndexDocument runs only when InsertDocument gave no fault, because it needs
                    // the new document's id; a fault from either call reaches the same check
                    // below.
                    if (fault == null)
                    {
                        RemoteFileServicesRFSProperty[] properties = (from p in localFile.FileProperties
                                                                      select new RemoteFileServicesRFSProperty { Label = p.PropertyName, Value = p.PropertyValue }).ToArray();
                        fault = remoteFileServices.IndexDocument(documentId, properties, serviceTicket);
                    }
                    // A fault leaves the status "found", so the file is tried again on the next run.
                    if (fault == null)
                    {
                        localFile.DocumentId = documentId;
                        // The id is saved before Update runs, so the link to the remote document
                        // is already stored even if Update then throws and the error is logged.
                        dbContext.SaveChanges();
                        localFile.Update("created successfully");
                    }
                    else
                    {
                        EventLog.RecordEvent(localFile.LocalDirectory.LocalDirectoryName, localFile.LocalFileName, "Create Document Error", fault.Details);
                    }
                }
                catch (Exception createException)
                {
                    EventLog.RecordEvent(localFile.LocalDirectory.LocalDirectoryName, localFile.LocalFileName, "Create Document Error", createException.ToString());
                }
            }
            dbContext.Dispose();
            remoteFileServices.Close();
        }
    }
}
