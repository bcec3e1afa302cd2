/*
 * Keeps each barcode's highlight and annotation under one lock and drops them when tracking ends.
 * Views store entries keyed by barcode id through the AddOrUpdate methods. OnSessionUpdated first
 * records which tracking identifier belongs to which barcode id, then uses that map to remove both
 * entries for every identifier the session reports as removed. Clear empties all three maps
 * together.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Internals
{
    /// <summary>
    /// Keeps, by barcode id, the highlight and the annotation a view's providers gave, so a tapped
    /// highlight can be handed back to the app. Listening to the mode, it forgets a barcode's
    /// entries when its tracked barcode is removed.
    /// </summary>
    public class BarcodeArCache : IBarcodeArListener
    {
        /// <summary>
        /// Every member takes this one lock, so session updates and view-side reads and writes
        /// never interleave on the dictionaries.
        /// </summary>
        private readonly object guardLock = new();
        private readonly Dictionary<int, IBarcodeArHighlight> highlightCache = new();
        private readonly Dictionary<int, IBarcodeArAnnotation> annotationCache = new();
        /// <summary>
        /// Maps a tracked barcode's Identifier to its Barcode.Id, the key the other two maps use.
        /// Removal lists carry only identifiers, so this map is the only route from them to a cache
        /// key.
        /// </summary>
        private readonly Dictionary<int, int> trackedBarcodeCache = new();

        public void AddOrUpdateHighlight(int key, IBarcodeArHighlight item)
        {
            lock (guardLock)
            {
                highlightCache[key] = item;
            }
        }

        public void AddOrUpdateAnnotation(int key, IBarcodeArAnnotation item)
        {
            lock (guardLock)
            {
                annotationCache[key] = item;
            }
        }

        public bool TryGetHighlight(int key, out IBarcodeArHighlight? item)
        {
            lock (guardLock)
            {
                return highlightCache.TryGetValue(key, out item);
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
                trackedBarcodeCache.Clear();
                highlightCache.Clear();
                annotationCache.Clear();
            }
        }

        public void OnSessionUpdated(BarcodeAr barcodeAr, BarcodeArSession session, IFrameData frameData)
        {
            lock (guardLock)
            {
                foreach (var barcode in session.AddedTrackedBarcodes)
                {
                    // Dictionary.Add throws ArgumentException if the identifier is already
                    // present, for example when it is added again before its removal or a Clear.
                    trackedBarcodeCache.Add(barcode.Identifier, barcode.Barcode.Id);
                }

                foreach (var identifier in session.RemovedTrackedBarcodes)
                {
                    // An identifier never recorded as added is skipped. When it is found, it
                    // leaves this map and both caches lose its barcode id. If two tracked barcodes
                    // share one barcode id, they share one entry, so removing either drops it.
                    if (trackedBarcodeCache.Remove(identifier, out var key))
                    {
                        highlightCache.Remove(key);
                        annotationCache.Remove(key);
                    }
                }
            }
        }
    }
}
