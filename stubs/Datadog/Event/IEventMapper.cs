// Stand-in for the logging library's core (see README): a mapper that the library runs on each
// event before it is sent; it returns the event to send, changed or not.
using Android.Runtime;

namespace Datadog.Android.Event;

[Register("com/datadog/android/event/EventMapper", "", "")]
public interface IEventMapperBase : IJavaObject
{
}

public interface IEventMapper<T> : IEventMapperBase
    where T : Java.Lang.Object
{
    T Map(T e);
}
