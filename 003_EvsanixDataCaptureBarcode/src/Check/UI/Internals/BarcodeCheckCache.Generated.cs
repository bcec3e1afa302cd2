/*
 * Keeps highlights and annotations keyed by barcode Id and drops them when their tracked barcodes
 * leave the session. As a BarcodeCheck listener, OnSessionUpdated records each added tracked
 * barcode's identifier against its Barcode.Id. When that barcode is later removed, it uses this
 * mapping to delete the entries stored under the Id. One lock guards all three dictionaries, so
 * session updates and caller lookups can run on different threads.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight;

namespace Evsanix.DataCapture.Barcode.Check.UI.Internals;

public class BarcodeCheckCache : IBarcodeCheckListener
{
    private readonly object guardLock = new();
    private readonly Dictionary<int, IBarcodeCheckHighlight> highlightCache = new();
    private readonly Dictionary<int, IBarcodeCheckAnnotation> annotationCache = new();
    /// <summary>
    /// Maps a tracked-barcode identifier to the Barcode.Id that keys the other two dictionaries.
    /// </summary>
    private readonly Dictionary<int, int> trackedBarcodeCache = new();
    
    public void AddOrUpdateHighlight(int key, IBarcodeCheckHighlight item)
    {
        lock (guardLock)
        {
            // An existing entry under the same key is replaced.
            highlightCache[key] = item;
        }
    }

    public void AddOrUpdateAnnotation(int key, IBarcodeCheckAnnotation item)
    {
        lock (guardLock)
        {
            annotationCache[key] = item;
        }
    }

    public bool TryGetHighlight(int key, out IBarcodeCheckHighlight? item)
    {
        lock (guardLock)
        {
            return highlightCache.TryGetValue(key, out item);
        }
    }
    
    public bool TryGetAnnotation(int key, out IBarcodeCheckAnnotation? item)
    {
        lock (guardLock)
        {
            return annotationCache.TryGetValue(key, out item);
        }
    }
    
    public bool RemoveHighlight(int key)
    {
        lock (guardLock)
        {
            return highlightCache.Remove(key);
        }
    }

    public bool RemoveAnnotation(int key)
    {
        lock (guardLock)
        {
            return annotationCache.Remove(key);
        }
    }

    public void Clear()
    {
        lock (guardLock)
        {
            // All three dictionaries are cleared under one lock, so no reader sees them partly
            // emptied.
            trackedBarcodeCache.Clear();
            highlightCache.Clear();
            annotationCache.Clear();
        }
    }

    public void OnSessionUpdated(BarcodeCheck barcodeCheck, BarcodeCheckSession session, Evsanix.DataCapture.Core.Data.IFrameData frameData)
    {
        lock (guardLock)
        {
            foreach (var barcode in session.AddedTrackedBarcodes)
            {
                // Dictionary.Add throws if the identifier is already present, which ends this
                // update at that point.
                trackedBarcodeCache.Add(barcode.Identifier, barcode.Barcode.Id);
            }

            foreach (var barcodeId in session.RemovedTrackedBarcodes)
            {
                // Unknown identifiers are skipped. For example, if identifier 7 was recorded with
                // Id 42, removing 7 deletes the highlight and annotation stored under 42.
                if (trackedBarcodeCache.Remove(barcodeId, out var key))
                {
                    highlightCache.Remove(key);
                    annotationCache.Remove(key);
                }
            }
        }
    }
}
