// Stand-in for FirebaseAdmin's app (the package is not served here): the one default app that
// FirebaseApp.Create makes from its options, which messaging needs before it can send.
using Google.Apis.Auth.OAuth2;

namespace FirebaseAdmin;

public sealed class AppOptions
{
    public GoogleCredential Credential { get; set; }
}

public sealed class FirebaseApp
{
    private static readonly object CreateLock = new();

    internal static FirebaseApp DefaultInstance { get; private set; }

    private FirebaseApp()
    {
    }

    public static FirebaseApp Create(AppOptions options)
    {
        ArgumentNullException.ThrowIfNull(options?.Credential, nameof(options.Credential));
        lock (CreateLock)
        {
            if (DefaultInstance != null)
            {
                throw new ArgumentException("The default FirebaseApp already exists.");
            }
            return DefaultInstance = new FirebaseApp();
        }
    }
}
