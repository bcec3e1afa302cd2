/*
 * Runs an async delegate on the thread pool and blocks the caller until it finishes.
 * TaskScheduler.Default keeps the delegate off the caller's scheduler. Unwrap turns the nested
 * task into the inner one. GetResult rethrows the original exception rather than an
 * AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public static class AsyncHelper
    {
        private static readonly TaskFactory _taskFactory = new
          TaskFactory(CancellationToken.None,
                      TaskCreationOptions.None,
                      TaskContinuationOptions.None,
                      TaskScheduler.Default);

        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
            => _taskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();

        public static void RunSync(Func<Task> func)
            => _taskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
    }
}
