/*
 * Creates the default Firebase app from the service-account file Resources/credentials.json under
 * the application's base directory. FirebaseApp.Create throws when a default app already exists,
 * so this must run once per process.
 */
using FirebaseAdmin;
using Google.Apis.Auth.OAuth2;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Security;

namespace EzGoalTracker.Utils.Firebase
{
    public class FirebaseInitializer
    {
        public static void InitializeFirebase()
        {

            var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "credentials.json");
            var credential = GoogleCredential.FromFile(path);
            // The returned app is not kept; later Firebase calls find it as the default instance.
            var exp = FirebaseApp.Create(new AppOptions
            {
                Credential = credential,
            });
        }
    }
}
