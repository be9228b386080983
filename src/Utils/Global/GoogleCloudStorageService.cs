/*
 * Stores, deletes and shares files in one Google Cloud Storage bucket using a single credential
 * loaded at construction. GetObject returns a time-limited signed URL for reading a file.
 * CreateObject and RemoveObject each open a fresh StorageClient per call and report the outcome in
 * a dynamic response object. The constructor sets the bucket name and credential path itself, so
 * every method uses those values.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using Google.Cloud.Storage.V1;
using Google.Apis.Auth.OAuth2;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.ObjectStorage;

namespace EzGoalTracker.Utils.Global
{
    public class GoogleCloudStorageService : IObjectStorageService
    {
        private readonly GoogleCloudStorageConfigOptions _options;
        private readonly ILogger<GoogleCloudStorageService> _logger;
        /// <summary>
        /// Loaded once and reused by every call; GetObject can sign only when this wraps a
        /// service-account credential.
        /// </summary>
        private readonly GoogleCredential _googleCredential;

        public GoogleCloudStorageService(IOptions<GoogleCloudStorageConfigOptions> options, ILogger<GoogleCloudStorageService> logger)
        {
            _options = options.Value;
            _logger = logger;
            // These assignments replace whatever values were bound from configuration.
            _options.GoogleCloudStorageBucketName = "example-storage-bucket";
            _options.GCPStorageAuthFile = "gcp-storage-credentials.json";
            try
            {
                var environmentVariable = System.Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
                var isProduction = environmentVariable == Microsoft.Extensions.Hosting.Environments.Production;

                // Both branches load the same relative path, which is resolved against the process
                // working directory.
                if (isProduction)
                {
                    _googleCredential = GoogleCredential.FromFile(_options.GCPStorageAuthFile);
                }
                else
                {
                    _googleCredential = GoogleCredential.FromFile(_options.GCPStorageAuthFile);
                }

            }
            catch (System.Exception ex)
            {
                // A missing or unreadable credential file is logged and rethrown, so the service
                // cannot be constructed without a credential.
                _logger.LogError(ex.Message ?? "");
                throw;
            }
        }
        public string GetObject(string fileNameToRead, int timeOutInMinutes = 30)
        {
            try
            {
                // Signing needs the service account's private key; any other credential kind makes
                // this cast null.
                var credentials = _googleCredential.UnderlyingCredential as ServiceAccountCredential;
                var urlSigner = UrlSigner.FromServiceAccountCredential(credentials);
                // The URL expires timeOutInMinutes after signing; with the default of 30, a link
                // signed at 10:00 stops working at 10:30.
                var getUrl = urlSigner.Sign(_options.GoogleCloudStorageBucketName, fileNameToRead, TimeSpan.FromMinutes(timeOutInMinutes));
                _logger.LogInformation("Signed url obtained for file " + fileNameToRead);
                return getUrl.ToString();
            }
            catch(System.Exception e)
            {
                _logger.LogError("Error occured while obtaining signed url for file " + fileNameToRead + ": " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Unlike GetObject, upload and delete never throw: failures come back as a response with
        /// statusCode 400 and the exception message.
        /// </summary>
        public async Task<ExpandoObject> CreateObject(string fileNameToSave, IFormFile fileToUpload)
        {
            dynamic response = new ExpandoObject();
            try
            {
                _logger.LogInformation("Uploading: file " + fileNameToSave + " to storage " + _options.GoogleCloudStorageBucketName);
                using (var memoryStream = new MemoryStream())
                {
                    await fileToUpload.CopyToAsync(memoryStream);
                    // Rewinding is required because the copy leaves the position at the end, and
                    // uploading from there would send zero bytes.
                    memoryStream.Position = 0;

                    using (var storage = StorageClient.Create(_googleCredential))
                    {
                        // The stored content type is taken from the uploaded form file's header
                        // value.
                        var firebaseStorageResponse = await storage.UploadObjectAsync(_options.GoogleCloudStorageBucketName, fileNameToSave, fileToUpload.ContentType, memoryStream);
                        _logger.LogInformation("Uploaded: file " + fileNameToSave + " to storage " + _options.GoogleCloudStorageBucketName);
                        response.statusCode = 200;
                        response.message = "File uploaded successfully.";
                        // MediaLink is the API's download link for the object and, unlike
                        // GetObject's result, carries no signature.
                        response.Url = firebaseStorageResponse.MediaLink;
                        return response;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("Error while uploading file " + fileNameToSave + ": " + ex.Message);
                response.statusCode = 400;
                response.message = "Error while uploading file " + fileNameToSave + ": " + ex.Message;
                return response;
            }
        }

        public async Task<ExpandoObject> RemoveObject(string fileNameToDelete)
        {
            dynamic response = new ExpandoObject();
            try
            {
                using (var storage = StorageClient.Create(_googleCredential))
                {
                    // Deleting a name that does not exist makes the client throw, which ends in
                    // the catch and a 400 response.
                    await storage.DeleteObjectAsync(_options.GoogleCloudStorageBucketName, fileNameToDelete);
                }
                _logger.LogInformation("File " + fileNameToDelete + " deleted");
                response.statusCode = 200;
                response.message = "File " + fileNameToDelete + " deleted.";
                return response;
            }
            catch (Exception ex)
            {
                _logger.LogError("Error occured while deleting file " + fileNameToDelete + ": " + ex.Message);
                response.statusCode = 400;
                response.message = "Error occured while deleting file " + fileNameToDelete + ": " + ex.Message;
                return response;
            }
        }
    }
}
