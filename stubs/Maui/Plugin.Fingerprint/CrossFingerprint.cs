// Stand-in for the Plugin.Fingerprint package (see README): this device has no fingerprint or face
// sensor, so every authentication answers NotAvailable, as the plugin does on such a device.
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    public enum AuthenticationType { None, Fingerprint, Face }

    public enum FingerprintAuthenticationResultStatus
    {
        Unknown, Succeeded, FallbackRequested, Failed, Canceled, TooManyAttempts, UnknownError, NotAvailable, Denied
    }

    public class AuthenticationRequestConfiguration(string title, string reason)
    {
        public string Title { get; } = title;
        public string Reason { get; } = reason;
        public bool AllowAlternativeAuthentication { get; set; }
    }

    public enum FingerprintAvailability
    {
        Available, NoImplementation, NoApi, NoPermission, NoSensor, NoFingerprint, Unknown, Denied
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
        public FingerprintAuthenticationResultStatus Status { get; init; }
    }

    public class FingerprintImplementation
    {
        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig)
            => Task.FromResult(new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.NotAvailable });

        /// <summary>
        /// The token is dropped because the answer comes at once.
        /// </summary>
        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken)
            => AuthenticateAsync(authRequestConfig);

        /// <summary>The device has no sensor.</summary>
        public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(FingerprintAvailability.NoSensor);

        public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.None);

        public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(false);
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        /// <summary>
        /// The resolver is stored and never read here, whereas the plugin calls it each time it
        /// shows a prompt.
        /// </summary>
        static Func<object> _currentActivityResolver;

        public static FingerprintImplementation Current { get; } = new();

        /// <summary>The activity that a biometric prompt would be shown over.</summary>
        public static void SetCurrentActivityResolver(Func<object> resolver) => _currentActivityResolver = resolver;
    }
}
