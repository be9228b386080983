/*
 * Wraps an S3-compatible store reached through a configured service URL, with one client built at
 * construction serving every call. Uploads buffer the form file in memory, put it under the given
 * key and return an hour-long pre-signed HTTPS link. Deletes drop a key, and GetObject only signs
 * a link. Upload and delete return a dynamic ExpandoObject holding statusCode 200 or 500 rather
 * than throwing.
 */
using Amazon.S3;
using Amazon.S3.Model;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;

namespace EzGoalTracker.Utils.ObjectStorage
{
    public class ObjectStorageService : IObjectStorageService
    {
        /// <summary>
        /// Holds the configuration key for the bucket, not the bucket name; a missing value falls
        /// back to "DefaultBucket" in the constructor.
        /// </summary>
        private const string BucketName = "ObjectStorageConnection:BucketName";
        private readonly AmazonS3Config _config;
        private readonly AmazonS3Client _client;
        private readonly string _bucketName;

        public ObjectStorageService(IConfiguration iConfiguration)
        {

            _config = new AmazonS3Config()
            {
                ServiceURL = iConfiguration["ObjectStorageConnection:ObjectURL"],
                DisableHostPrefixInjection = true,
                ForcePathStyle = true
            };
            // Endpoint and credentials are read once, so later configuration changes are not seen
            // by this instance.
            _client = new AmazonS3Client(iConfiguration["ObjectStorageConnection:ClientAccessKey"], iConfiguration["ObjectStorageConnection:ClientSecretKey"], _config);
            _bucketName = iConfiguration[BucketName] ?? "DefaultBucket";
        }


        /// <summary>
        /// Builds a pre-signed HTTPS link that is valid for the given number of minutes. The link is signed locally
        /// with no call to storage, so it is produced even if the key does not exist.
        /// </summary>
        public string GetObject(string filePath, int timeOutInMinutes = 30)
        {
            Console.WriteLine(timeOutInMinutes);
            return _client.GetPreSignedURL(new GetPreSignedUrlRequest
            {
                BucketName = _bucketName,
                Key = filePath,
                Expires = DateTime.UtcNow.AddMinutes(timeOutInMinutes),
                Protocol = Protocol.HTTPS
            });
        }

        public async Task<ExpandoObject> CreateObject(string filePathAndName, IFormFile file)
        {
            dynamic responseType = new ExpandoObject();
            try
            {
                using (var newMemoryStream = new MemoryStream())
                {
                    // The whole upload is copied into memory first, so memory use grows with file
                    // size.
                    await file.CopyToAsync(newMemoryStream);
                    var uploadRequest = new PutObjectRequest
                    {
                        BucketName = _bucketName,
                        Key = filePathAndName,
                        ContentType = file.ContentType,
                        InputStream = newMemoryStream
                    };
                    await _client.PutObjectAsync(uploadRequest);
                    // This link lasts one hour regardless of GetObject's 30-minute default, and it
                    // is returned as data.
                    var result = _client.GetPreSignedURL(new GetPreSignedUrlRequest
                    {
                        BucketName = _bucketName,
                        Key = filePathAndName,
                        Expires = DateTime.UtcNow.AddHours(1),
                        Protocol = Protocol.HTTPS
                    });
                    responseType.data = result;

                }
                responseType.statusCode = 200;
                return responseType;
            }
            catch (Exception ex)
            {
                responseType.statusCode = 500;
                responseType.message = ex.Message;
                return responseType;
            }
        }


        public async Task<ExpandoObject> RemoveObject(string filePathAndName)
        {
            dynamic responseType = new ExpandoObject();
            try
            {
                var deleteRequest = new DeleteObjectRequest
                {
                    BucketName = _bucketName,
                    Key = filePathAndName
                };
                await _client.DeleteObjectAsync(deleteRequest);

                responseType.statusCode = 200;
                // Success carries title while failure carries message, so callers read different
                // members depending on the outcome.
                responseType.title = "File removed successfully";

                return responseType;
            }
            catch (Exception ex)
            {
                responseType.statusCode = 500;
                responseType.message = ex.Message;
                return responseType;
            }
        }
    }
}
