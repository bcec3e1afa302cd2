/*
 * Runs enqueued work one item at a time. Each Enqueue attaches a continuation to the previously
 * enqueued task, or starts on the thread pool when there is none or it has been collected. The
 * lock means two callers can never attach to the same predecessor. Each item is registered by Id
 * with its CancellationTokenSource so that CancelTask can cancel it before it starts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public class STTaskQueue
    {
        private readonly object _locker = new object();

        /// <summary>
        /// Weak, so a finished tail task does not hold its wrapper forever. Once collected, the
        /// next Enqueue starts a fresh Task.Run.
        /// </summary>
        private WeakReference<STCancellableTask> _lastTask;

        /// <summary>
        /// Only the first item for each Id is stored, so with the default Id of 0 later items go
        /// unregistered. Entries are removed only by CancelTask.
        /// </summary>
        private readonly Dictionary<int, STCancellableTask> TaskCollection = new Dictionary<int, STCancellableTask>();

        public Task Enqueue(Action action, CancellationTokenSource cancellationTokenSource = null, int Id = 0)
        {
            // Wraps the Action as a Func<bool> so it uses the generic overload. The Task<bool> is
            // returned as a plain Task.
            return Enqueue(() =>
            {
                action();
                return true;
            }, cancellationTokenSource, Id);
        }

        public Task<T> Enqueue<T>(Func<T> function, CancellationTokenSource cancellationTokenSource = null, int Id = 0)
        {
            lock (_locker)
            {
                Task<T> task;
                if (_lastTask != null && _lastTask.TryGetTarget(out STCancellableTask lastTask))
                {
                    // A continuation runs regardless of how the previous task ended. The token of
                    // this item cancels it, and a cancelled item still waits for the previous one.
                    task = lastTask.Task.ContinueWith(_ => function(), cancellationTokenSource?.Token ?? CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously | TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
                }
                else
                {
                    // If the token is already cancelled, the function never runs.
                    task = Task.Run(function, cancellationTokenSource?.Token ?? CancellationToken.None);
                }

                var t = new STCancellableTask(task, cancellationTokenSource);
                // Captures t, which keeps the wrapper alive until its task ends even though
                // _lastTask refers to it only weakly.
                task.ContinueWith(_ => GC.KeepAlive(t), TaskContinuationOptions.ExecuteSynchronously);

                Add(t, Id);
                _lastTask = new WeakReference<STCancellableTask>(t);

                return task;
            }
        }

        public Task Enqueue(Func<Task> asyncAction, CancellationTokenSource cancellationTokenSource = null, int Id = 0)
        {
            lock (_locker)
            {
                Task task;
                if (_lastTask != null && _lastTask.TryGetTarget(out STCancellableTask lastTask))
                {
                    // Unwrap makes the task complete when the async work finishes, not when it
                    // merely starts, so the next item waits for all of it.
                    task = lastTask.Task.ContinueWith(_ => asyncAction(), cancellationTokenSource?.Token ?? CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously | TaskContinuationOptions.LazyCancellation, TaskScheduler.Current).Unwrap();
                }
                else
                {
                    // This Task.Run overload unwraps the inner task by itself.
                    task = Task.Run(asyncAction, cancellationTokenSource?.Token ?? CancellationToken.None);
                }

                var t = new STCancellableTask(task, cancellationTokenSource);
                task.ContinueWith(_ => GC.KeepAlive(t), TaskContinuationOptions.ExecuteSynchronously);

                Add(t, Id);
                _lastTask = new WeakReference<STCancellableTask>(t);

                return task;
            }
        }

        public Task<T> Enqueue<T>(Func<Task<T>> asyncFunction, CancellationTokenSource cancellationTokenSource = null, int Id = 0)
        {
            lock (_locker)
            {
                Task<T> task;
                if (_lastTask != null && _lastTask.TryGetTarget(out STCancellableTask lastTask))
                {
                    task = lastTask.Task.ContinueWith(_ => asyncFunction(), cancellationTokenSource?.Token ?? CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously | TaskContinuationOptions.LazyCancellation, TaskScheduler.Current).Unwrap();
                }
                else
                {
                    task = Task.Run(asyncFunction, cancellationTokenSource?.Token ?? CancellationToken.None);
                }

                var t = new STCancellableTask(task, cancellationTokenSource);
                task.ContinueWith(_ => GC.KeepAlive(t), TaskContinuationOptions.ExecuteSynchronously);

                Add(t, Id);
                _lastTask = new WeakReference<STCancellableTask>(t);

                return task;
            }
        }

        void Add(STCancellableTask ct, int Id)
        {
            // For a duplicate Id, the new item is not recorded, so CancelTask for that Id reaches
            // only the first one.
            if (!TaskCollection.ContainsKey(Id))
            {
                Console.WriteLine("Now adding Task Id-->" + Id);
                TaskCollection.Add(Id, ct);
            }
        }

        /// <summary>
        /// An unknown Id does nothing. Cancelling stops only an item that has not started yet,
        /// which still waits for its predecessor. The queue does not interrupt an item that is
        /// already running.
        /// </summary>
        public Task CancelTask(int taskId)
        {
            if (TaskCollection.TryGetValue(taskId, out var ct))
            {
                if (ct != null)
                {
                    // Passing false runs every registered callback and gathers any exceptions
                    // instead of stopping at the first one.
                    ct.CancellationTokenSource?.Cancel(false);
          
                        TaskCollection.Remove(taskId);
                  
                }
            }

            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Pairs a queued task with its optional token source, which is null when the caller supplied
    /// none.
    /// </summary>
    class STCancellableTask
    {
        public CancellationTokenSource CancellationTokenSource { get; }

        public Task Task { get; }

        public STCancellableTask(Task task, CancellationTokenSource cancellationTokenSource)
        {
            Task = task;
            CancellationTokenSource = cancellationTokenSource;
        }
    }
}
