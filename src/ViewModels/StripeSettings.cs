/*
 * Holds a secret key and a public key as settable strings.
 */
namespace EzGoalTracker.ViewModels
{
    public class StripeSettings
    {
        public string SecretKey { get; set; }
        public string PublicKey { get; set; }
    }
}
