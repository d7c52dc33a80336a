/*
 * Uploads registered files to blob storage on a background thread, at most 1000 per run. Rows
 * marked "upload failed" are first passed to Update with "created successfully", the status the
 * main query selects, so they are tried again. For each selected row whose file exists, a write
 * URI is requested from the remote file service and saved. The file is then sent either in one
 * call or as 1 MiB blocks committed by a block list. The outcome is passed to Update as "upload
 * completed", "upload failed" or "file not found".
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.WindowsAzure.StorageClient;
using System.ComponentModel;
using ExpressLinkCloudEdition.RemoteFileServicesReference;

namespace ExpressLinkCloudEdition
{
    class TUploadFile
    {

        BackgroundWorker bw = new BackgroundWorker();
        public TUploadFile()
        {
            bw.DoWork += new DoWorkEventHandler(DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);
        }

        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// A call made while an upload pass is running is ignored.
        /// </summary>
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


            var failedFiles = from l in dbContext.LocalFiles
                              where l.Status == "upload failed"
                              select l;
            foreach (LocalFile failedFile in failedFiles)
            {
                failedFile.Update("created successfully");
            }

            RemoteFileServicesClient remoteFileServices = new RemoteFileServicesClient();

            var localFiles = from l in dbContext.LocalFiles
                             where l.Status == "created successfully"
                             select l;
            // Caps one pass at 1000 files; the rest wait for a later Start.
            localFiles = localFiles.Take(1000);
            foreach (LocalFile localFile in localFiles)
            {
                FileInfo fileInfo = new FileInfo(localFile.LocalFileName);
                if (fileInfo.Exists)
                {
                    FileStream fs = null;
                    try
                    {

                        RemoteFileServicesRFSServiceFaultContract fault;

                        // The returned URI is saved before any bytes are sent. If it comes back
                        // empty, nothing is uploaded and the row's status is not changed here, so
                        // the row is selected again on the next pass.
                        localFile.AuthorizedStorageUri = remoteFileServices.GetWritePermissions(out fault, (Guid)localFile.DocumentId, localFile.LocalDirectory.DocumentTypeId, fileInfo.Extension, Usettings.Default["serviceTicket"].ToString());
                        dbContext.SaveChanges();

                        if (!String.IsNullOrEmpty(localFile.AuthorizedStorageUri))
                        {
                            // Convert.ToInt32 throws for files larger than int.MaxValue bytes, and
                            // the catch below records that as a failed upload.
                            int fileSize = Convert.ToInt32(fileInfo.Length);
                            fs = fileInfo.OpenRead();
                            // A file under 1 MiB (1048576 bytes) is read whole and sent in one
                            // call. A file of exactly 1048576 bytes goes to the block path as a
                            // single block.
                            if (fileSize < 1048576)
                            {
                                CloudBlob blob = new CloudBlob(localFile.AuthorizedStorageUri);
                                byte[] blockData = new byte[fs.Length];
                                fs.Read(blockData, 0, fileSize);
                                fs.Close();

                                blob.UploadFromStream(new MemoryStream(blockData, true));
                            }
                            else
                            {
                                CloudBlockBlob blob = new CloudBlockBlob(localFile.AuthorizedStorageUri);
                                int blockBlobSize = 1048576;
                                // For example, a file of 2621440 bytes gives 3 blocks: two full
                                // blocks from the loop and a last block of 2621440 - 2097152 =
                                // 524288 bytes.
                                int totalBlocks = (int)(Math.Ceiling((double)fileSize / blockBlobSize));
                                int use_blocks = totalBlocks - 1;
                                string[] blocklist = new string[totalBlocks];
                                for (int blockCount = 0; blockCount < use_blocks; blockCount++)
                                {
                                    byte[] blockData = new byte[blockBlobSize];
                                    fs.Position = blockCount * blockBlobSize;
                                    fs.Read(blockData, 0, blockBlobSize);
                                    // Each id is the 4-byte int blockCount + 1 in Base64, so every
                                    // id has the same length, as block ids within one blob must.
                                    string blockId = Convert.ToBase64String(System.BitConverter.GetBytes(blockCount + 1));
                                    blob.PutBlock(blockId, new MemoryStream(blockData, true), null);
                                    blocklist[blockCount] = blockId;
                                }
                                int lastFileBlockSize = fileSize - use_blocks * blockBlobSize;
                                {
                                    byte[] lastBlockData = new byte[lastFileBlockSize];
                                    fs.Position = use_blocks * blockBlobSize;
                                    fs.Read(lastBlockData, 0, lastFileBlockSize);
                                    string lastBlockId = Convert.ToBase64String(System.BitConverter.GetBytes(use_blocks + 1));
                                    blob.PutBlock(lastBlockId, new MemoryStream(lastBlockData, true), null);
                                    blocklist[use_blocks] = lastBlockId;
                                }
                                fs.Close();
                                // Commits the blocks in list order; until this call, the uploaded
                                // blocks are not part of the blob.
                                blob.PutBlockList(blocklist);
                            }
                            localFile.Update("upload completed");
                        }
                    }
                    catch (Exception uploadException)
                    {
                        // Closes the stream if it was opened before the failure.
                        if (fs != null)
                        {
                            fs.Close();
                        }
                        localFile.Update("upload failed");
                        EventLog.RecordEvent(localFile.LocalDirectory.LocalDirectoryName, localFile.LocalFileName, "Upload File Error", uploadException.ToString());
                    }
                }
                else
                {
                    localFile.Update("file not found");
                }
            }
            dbContext.Dispose();
            remoteFileServices.Close();
        }
    }
}
