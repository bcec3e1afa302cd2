// Stand-in for Google Play Services (see README): the result of a call that Play Services answer
// later, and the await that the binding's extensions give it.
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public class Task : Java.Lang.Object
    {
        internal Task(System.Threading.Tasks.Task<Java.Lang.Object> result)
        {
            Result = result;
        }

        internal System.Threading.Tasks.Task<Java.Lang.Object> Result { get; }
    }

    [Register("com/google/android/gms/tasks/Tasks", DoNotGenerateAcw = true)]
    public sealed class Tasks : Java.Lang.Object
    {
        Tasks()
        {
        }

        /// <summary>A call that failed with the given exception.</summary>
        public static Task ForException(Java.Lang.Throwable exception) => new Task(System.Threading.Tasks.Task.FromException<Java.Lang.Object>(exception));
    }
}

namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static TaskAwaiter<Java.Lang.Object> GetAwaiter(this Tasks.Task task) => task.Result.GetAwaiter();
    }
}
