// Stand-in for Firebase Cloud Messaging (a push service; the FirebaseAdmin package is not served
// here): SendAsync refuses a message without a device token, writes to the console what it would
// deliver, and answers a new message id, as the service does.
namespace FirebaseAdmin.Messaging;

public sealed class Notification
{
    public string Title { get; set; }

    public string Body { get; set; }
}

public sealed class Message
{
    public Notification Notification { get; set; }

    public string Token { get; set; }

    public IReadOnlyDictionary<string, string> Data { get; set; }
}

public sealed class FirebaseMessaging
{
    private static FirebaseMessaging defaultInstance;

    /// <summary>The messaging of the default app; null until FirebaseApp.Create has made it.</summary>
    public static FirebaseMessaging DefaultInstance =>
        FirebaseApp.DefaultInstance == null ? null : defaultInstance ??= new FirebaseMessaging();

    public Task<string> SendAsync(Message message)
    {
        ArgumentNullException.ThrowIfNull(message);
        if (string.IsNullOrEmpty(message.Token))
        {
            throw new ArgumentException("A message needs the device token it is sent to.");
        }
        var id = $"messages/{Guid.NewGuid():N}";
        var data = string.Join(", ", (message.Data ?? new Dictionary<string, string>()).Select(d => $"{d.Key}={d.Value}"));
        Console.WriteLine($"[push stand-in] {id} to {message.Token}: {message.Notification?.Title}: {message.Notification?.Body} [{data}]");
        return Task.FromResult(id);
    }
}
