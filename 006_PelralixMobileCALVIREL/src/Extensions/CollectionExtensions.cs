/*
 * Extension methods that turn any sequence into a Json.NET JSON string or into an
 * ObservableCollection. The ObservableCollection copies the items once, so later changes to the
 * source are not reflected in it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pelralix.Mobile.CALVIREL.Extensions
{
    public static class CollectionExtensions
    {
        public static string ToJson<T>(this IEnumerable<T> collection)
        {
            return JsonConvert.SerializeObject(collection);
        }

        public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> collection)
        {
            return new ObservableCollection<T>(collection);
        }
    }
}
