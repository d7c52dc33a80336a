// Stand-in for the old Microsoft.WindowsAzure.StorageClient library, which is not served: only the
// members TUploadFile calls, each handing on to WindowsAzure.Storage's CloudBlockBlob built on the URI.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.WindowsAzure.StorageClient
{
    public class CloudBlob
    {
        protected readonly Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob blob;

        public CloudBlob(string blobAddress)
        {
            blob = new Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob(new Uri(blobAddress));
        }

        public void UploadFromStream(Stream source)
        {
            blob.UploadFromStream(source);
        }
    }

    public class CloudBlockBlob : CloudBlob
    {
        public CloudBlockBlob(string blobAddress) : base(blobAddress)
        {
        }

        public void PutBlock(string blockId, Stream blockData, string contentMD5)
        {
            blob.PutBlock(blockId, blockData, contentMD5);
        }

        public void PutBlockList(IEnumerable<string> blockList)
        {
            blob.PutBlockList(blockList);
        }
    }
}
