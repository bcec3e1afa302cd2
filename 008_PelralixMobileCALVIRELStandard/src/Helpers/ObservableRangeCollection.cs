/*
 * Extends ObservableCollection with bulk add, insert, remove and replace operations. Each one
 * changes the protected Items list directly, so no per-item events fire. It then raises the Count
 * and indexer property changes once and ends with a single CollectionChanged event. Every
 * operation calls CheckReentrancy before mutating, which guards against changes made from inside a
 * CollectionChanged handler.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers;

public class ObservableRangeCollection<T> : ObservableCollection<T>
{
    public ObservableRangeCollection() : base()
    {

    }

    public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
    {

    }

    public ObservableRangeCollection(List<T> list) : base(list)
    {

    }

    public void AddRange(IEnumerable<T> items, bool notifyReset = true)
    {
        if (items == null)
            throw new ArgumentNullException(nameof(items));

        // The items are turned into a list once, so a lazy sequence is enumerated a single time
        // and its count can be checked.
        var itemsList = items as IList<T> ?? items.ToList();

        // An empty range returns without raising any event.
        if (itemsList.Count == 0)
            return;

        CheckReentrancy();

        // The start index is captured before adding, so the Add event reports where the new items
        // begin. For example, with 3 existing items, adding 2 reports index 3.
        var index = Items.Count;

        foreach (var item in itemsList)
            Items.Add(item);

        RaiseCountAndIndexerChanged();

        if (notifyReset)
        {
            // Reset is the default because many views handle one Reset more cheaply than a
            // multi-item Add.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            return;
        }

        OnCollectionChanged(
            new NotifyCollectionChangedEventArgs(
                NotifyCollectionChangedAction.Add,
                (System.Collections.IList)itemsList,
                index));
    }

    public void ReplaceRange(IEnumerable<T> collection)
    {
        if (collection == null)
        {
            throw new ArgumentNullException(nameof(collection));
        }

        // Unlike AddRange, an empty collection still clears the list and raises Reset.
        var collectionList = collection as IList<T> ?? collection.ToList();

        CheckReentrancy();

        Items.Clear();
        foreach (T item in collectionList)
        {
            Items.Add(item);
        }

        RaiseCountAndIndexerChanged();
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public void RemoveRange(IEnumerable<T> items, bool notifyReset = true)
    {
        if (items == null)
            throw new ArgumentNullException(nameof(items));

        CheckReentrancy();

        bool removedAny = false;

        // The input is copied with ToList first, so the caller may pass this collection itself
        // without breaking the loop. Each entry removes only the first equal element, so a value
        // listed twice removes two occurrences.
        foreach (var item in items.ToList())
        {
            var index = Items.IndexOf(item);
            if (index >= 0)
            {
                Items.RemoveAt(index);
                removedAny = true;
            }
        }

        // Nothing changes and no event fires when none of the items were found.
        if (!removedAny)
            return;

        RaiseCountAndIndexerChanged();

        if (notifyReset)
        {
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            return;
        }

        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public void InsertRange(int index, IEnumerable<T> items, bool notifyReset = true)
    {
        if (items == null)
            throw new ArgumentNullException(nameof(items));

        var itemsList = items as IList<T> ?? items.ToList();

        if (itemsList.Count == 0)
            return;

        CheckReentrancy();

        int i = index;
        // The insert position advances with each item, so the order is kept. Inserting [a,b] at 1
        // into [x,y] gives [x,a,b,y].
        foreach (var item in itemsList)
            Items.Insert(i++, item);

        RaiseCountAndIndexerChanged();

        if (notifyReset)
        {
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
                System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            return;
        }

        OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
            System.Collections.Specialized.NotifyCollectionChangedAction.Add,
            (System.Collections.IList)itemsList,
            index));
    }

    public void ClearAndAddRange(IEnumerable<T> items)
    {
        if (items == null)
            throw new ArgumentNullException(nameof(items));

        var itemsList = items as IList<T> ?? items.ToList();
        
        CheckReentrancy();
        Items.Clear();
        foreach (var item in itemsList)
            Items.Add(item);
            
        RaiseCountAndIndexerChanged();
        // Single notification for both clear and add
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(
            NotifyCollectionChangedAction.Reset));
    }

    /// <summary>
    /// "Item[]" is the property name that bindings watch for indexer changes, so indexed bindings
    /// refresh along with Count.
    /// </summary>
    private void RaiseCountAndIndexerChanged()
    {
        OnPropertyChanged(new PropertyChangedEventArgs("Count"));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
    }
}
