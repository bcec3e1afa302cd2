/*
 * Lets one caller wait, up to a timeout, for a logout signal: Begin arms a fresh completion
 * source, Complete sets it, and WaitAsync returns on completion or timeout, or at once if Begin
 * never ran.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Helpers
{
    public static class LogoutCompletionHelper
    {
        static TaskCompletionSource<bool> _tcs;

        public static void Begin()
        {
            _tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        public static void Complete()
        {
            _tcs?.TrySetResult(true);
        }

        public static async Task WaitAsync(int timeoutMs = 5000)
        {
            if (_tcs == null)
                return;

            var delay = Task.Delay(timeoutMs);
            await Task.WhenAny(_tcs.Task, delay);
        }
    }
}
