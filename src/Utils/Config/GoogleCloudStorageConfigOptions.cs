/*
 * A settings bag for the storage service: a credentials file path and a bucket name.
 */
using Google.Apis.Auth.OAuth2;
using Google.Cloud.Storage.V1;

namespace EzGoalTracker.Utils.Config
{
    public class GoogleCloudStorageConfigOptions
    {
        public string GCPStorageAuthFile { get; set; }
        public string GoogleCloudStorageBucketName { get; set; }
    }
}
