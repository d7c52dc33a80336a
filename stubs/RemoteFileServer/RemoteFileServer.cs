// Stand-in for the file cabinet's remote file service (WCF), which can't be had here. It answers the
// four operations the program calls, with the same contract namespace, names and Actions: it issues
// tickets, keeps documents with their type, folder info and properties in memory, and grants a
// write-only SAS URI for each document's blob in blob storage (Azurite). Each call's result is printed.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using ExpressLinkCloudEdition.RemoteFileServicesReference;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace RemoteFileServer
{
    [ServiceContract(Namespace = "https://www.filecabinet.example", Name = "RemoteFileServices")]
    public interface IRemoteFileServices
    {
        [OperationContract(Action = "https://www.filecabinet.example/RemoteFileServices/Login", ReplyAction = "https://www.filecabinet.example/RemoteFileServices/LoginResponse")]
        bool Login(out string serviceticket, string emailaddress, string password);

        [OperationContract(Action = "https://www.filecabinet.example/RemoteFileServices/InsertDocument", ReplyAction = "https://www.filecabinet.example/RemoteFileServices/InsertDocumentResponse")]
        Guid InsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, Guid documenttypeid, string folderinfo, string serviceticket);

        [OperationContract(Action = "https://www.filecabinet.example/RemoteFileServices/IndexDocument", ReplyAction = "https://www.filecabinet.example/RemoteFileServices/IndexDocumentResponse")]
        [return: MessageParameter(Name = "servicefault")]
        RemoteFileServicesRFSServiceFaultContract IndexDocument(Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket);

        [OperationContract(Action = "https://www.filecabinet.example/RemoteFileServices/GetWritePermissions", ReplyAction = "https://www.filecabinet.example/RemoteFileServices/GetWritePermissionsResponse")]
        string GetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, Guid documentid, Guid documenttypeid, string extension, string serviceticket);
    }

    class Document
    {
        public Guid DocumentTypeId;
        public string FolderInfo;
        public RemoteFileServicesRFSProperty[] Properties = new RemoteFileServicesRFSProperty[0];
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    class RemoteFileServer : IRemoteFileServices
    {
        private readonly HashSet<string> tickets = new HashSet<string>();
        private readonly Dictionary<Guid, Document> documents = new Dictionary<Guid, Document>();
        private readonly CloudBlobContainer container;

        public RemoteFileServer(CloudBlobContainer container)
        {
            this.container = container;
        }

        public bool Login(out string serviceticket, string emailaddress, string password)
        {
            serviceticket = null;
            if (!String.IsNullOrEmpty(emailaddress) && !String.IsNullOrEmpty(password))
            {
                serviceticket = Guid.NewGuid().ToString();
                tickets.Add(serviceticket);
            }
            Console.WriteLine("Login {0}: {1}", emailaddress, serviceticket ?? "refused");
            return serviceticket != null;
        }

        public Guid InsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, Guid documenttypeid, string folderinfo, string serviceticket)
        {
            servicefault = Check(serviceticket, null);
            if (servicefault != null)
            {
                return Guid.Empty;
            }
            Guid documentid = Guid.NewGuid();
            documents[documentid] = new Document { DocumentTypeId = documenttypeid, FolderInfo = folderinfo };
            Console.WriteLine("InsertDocument {0}: type {1}, folder info \"{2}\"", documentid, documenttypeid, folderinfo);
            return documentid;
        }

        public RemoteFileServicesRFSServiceFaultContract IndexDocument(Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket)
        {
            RemoteFileServicesRFSServiceFaultContract servicefault = Check(serviceticket, documentid);
            if (servicefault == null)
            {
                documents[documentid].Properties = properties ?? new RemoteFileServicesRFSProperty[0];
                Console.WriteLine("IndexDocument {0}: {1}", documentid, String.Join("; ", documents[documentid].Properties.Select(p => p.Label + "=" + p.Value)));
            }
            return servicefault;
        }

        public string GetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, Guid documentid, Guid documenttypeid, string extension, string serviceticket)
        {
            servicefault = Check(serviceticket, documentid);
            if (servicefault != null)
            {
                return null;
            }
            CloudBlockBlob blob = container.GetBlockBlobReference(documentid + extension);
            string sas = blob.GetSharedAccessSignature(new SharedAccessBlobPolicy
            {
                Permissions = SharedAccessBlobPermissions.Write,
                SharedAccessExpiryTime = DateTimeOffset.UtcNow.AddHours(1)
            });
            Console.WriteLine("GetWritePermissions {0}: {1}", documentid, blob.Uri);
            return blob.Uri.AbsoluteUri + sas;
        }

        /// <summary>
        /// The fault for a ticket this server did not issue or a document it does not hold; null when both are good.
        /// </summary>
        private RemoteFileServicesRFSServiceFaultContract Check(string serviceticket, Guid? documentid)
        {
            string details = null;
            if (serviceticket == null || !tickets.Contains(serviceticket))
            {
                details = "The service ticket is not valid.";
            }
            else if (documentid != null && !documents.ContainsKey(documentid.Value))
            {
                details = "There is no document " + documentid + ".";
            }
            if (details == null)
            {
                return null;
            }
            Console.WriteLine("Fault: {0}", details);
            return new RemoteFileServicesRFSServiceFaultContract { FaultType = "ServiceFault", Details = details };
        }

        static void Main()
        {
            CloudBlobContainer container = CloudStorageAccount.Parse(ConfigurationManager.AppSettings["StorageConnectionString"]).CreateCloudBlobClient().GetContainerReference("documents");
            // Readable by anyone, so a person can list and fetch what was uploaded.
            container.CreateIfNotExists(BlobContainerPublicAccessType.Container);
            ServiceHost host = new ServiceHost(new RemoteFileServer(container));
            host.AddServiceEndpoint(typeof(IRemoteFileServices), new BasicHttpBinding(), ConfigurationManager.AppSettings["Address"]);
            host.Open();
            Console.WriteLine("Remote file service stand-in listening on {0}", ConfigurationManager.AppSettings["Address"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
