// Stand-in for the Android platform (see README): Java's thread pools; work handed to one runs on
// .NET's pool.
using Android.Runtime;

namespace Java.Util.Concurrent;

[Register("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
public interface IExecutorService : IJavaObject
{
    void Execute(Java.Lang.IRunnable command);
}

[Register("java/util/concurrent/Executors", DoNotGenerateAcw = true)]
public class Executors : Java.Lang.Object
{
    public static IExecutorService NewWorkStealingPool(int parallelism) => new Pool(parallelism);

    sealed class Pool : Java.Lang.Object, IExecutorService
    {
        readonly SemaphoreSlim slots;

        public Pool(int parallelism)
        {
            // Zero parallelism is accepted here and its work never runs; Java throws
            // IllegalArgumentException below one.
            slots = new SemaphoreSlim(parallelism);
        }

        public void Execute(Java.Lang.IRunnable command)
            => Task.Run(async () =>
            {
                await slots.WaitAsync();
                try
                {
                    command.Run();
                }
                finally
                {
                    slots.Release();
                }
            });
    }
}
