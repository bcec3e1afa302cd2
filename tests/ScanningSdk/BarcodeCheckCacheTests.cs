/*
 * Hand-built sessions go through BarcodeCheckCache.OnSessionUpdated, and the cache's lookups by
 * barcode id then show which highlights and annotations remain. Small classes implement the SDK's
 * session, tracked-barcode and barcode interfaces, so sessions can be built in plain C#. The
 * second test builds a Java barcode object instead, wraps it in the proxy, and reads a circle
 * highlight's icon.
 */
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Internals;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;
using Java.Interop;
using BarcodeProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy;
using Point = Evsanix.DataCapture.Core.Common.Geometry.Point;

namespace Pelralix.Mobile.CALVIREL.Tests.ScanningSdk;

// A check view keeps the highlight and annotation its providers gave for each barcode, so a tapped
// highlight can be handed back; it listens to the mode and forgets a barcode once it is no longer
// tracked.
public class BarcodeCheckCacheTests
{
    sealed class Highlight : IBarcodeCheckHighlight;

    sealed class Annotation : IBarcodeCheckAnnotation;

    sealed class SessionData(IReadOnlyList<TrackedBarcode> added, IReadOnlyList<int> removed) : IBarcodeCheckSession
    {
        public BarcodeCheckSession Owner { get; set; }
        public IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes => added;
        public IReadOnlyList<int> RemovedTrackedBarcodes => removed;
        /// <summary>
        /// The map is rebuilt from the added list on each read and keyed by tracked identifier, so
        /// a session that adds nothing has an empty map.
        /// </summary>
        public IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes => added.ToDictionary(b => b.Identifier);
        public void Reset() { }
    }

    sealed class Tracked(int identifier, int barcodeId) : ITrackedBarcode
    {
        public TrackedBarcode Owner { get; set; }
        public int Identifier => identifier;
        /// <summary>
        /// The barcode id passed here is what the cache's highlight and annotation keys use; it is
        /// not the tracked identifier.
        /// </summary>
        public Barcode Barcode { get; } = new(new Scanned(barcodeId));
        public Quadrilateral Location => default;
        public Point GetAnchorPosition(Anchor anchor) => default;
    }

    sealed class Scanned(int id) : IBarcode
    {
        public Barcode Owner { get; set; }
        public int Id => id;
        public Symbology Symbology => Symbology.Ean13Upca;
        public string Data => "4006381333931";
        public byte[] RawData => [];
        public string AddOnData => null;
        public string CompositeData => null;
        public byte[] CompositeRawData => [];
        public IList<EncodingRange> EncodingRanges => [];
        public Quadrilateral Location => default;
        public bool Gs1DataCarrier => false;
        public CompositeFlag CompositeFlag => default;
        public bool ColorInverted => false;
        public int SymbolCount => 0;
        public uint FrameId => 0;
    }

    /// <summary>
    /// The removed identifiers are a params array, so Session([], 1) adds nothing and removes
    /// tracked identifier 1.
    /// </summary>
    static BarcodeCheckSession Session(IReadOnlyList<TrackedBarcode> added, params int[] removed) =>
        new(new SessionData(added, removed));

    [Fact]
    public void ABarcodeNoLongerTrackedLosesItsHighlightAndAnnotationWhileTheOthersKeepTheirs()
    {
        var cache = new BarcodeCheckCache();
        // Tracked 1 carries barcode 10 and tracked 2 carries barcode 20; sender and the last
        // argument are null here.
        cache.OnSessionUpdated(null, Session([new TrackedBarcode(new Tracked(1, 10)), new TrackedBarcode(new Tracked(2, 20))]), null);
        var kept = new Highlight();
        cache.AddOrUpdateHighlight(10, new Highlight());
        cache.AddOrUpdateAnnotation(10, new Annotation());
        cache.AddOrUpdateHighlight(20, kept);
        cache.AddOrUpdateAnnotation(20, new Annotation());

        // This session removes tracked identifier 1, yet the asserts below look up barcode id 10.
        // They pass only if the first session linked tracked 1 to barcode 10.
        cache.OnSessionUpdated(null, Session([], 1), null);

        Assert.False(cache.TryGetHighlight(10, out _));
        Assert.False(cache.TryGetAnnotation(10, out _));
        Assert.True(cache.TryGetHighlight(20, out var highlight));
        Assert.Same(kept, highlight);
        Assert.True(cache.TryGetAnnotation(20, out _));
    }

    // A circle highlight that a provider hands the view starts with the icon of its preset, as the
    // native side gives it, before anything sets one.
    [Fact]
    public void ANewCircleHighlightGivesTheNativeIconBeforeAnyIsSet()
    {
        // The Java barcode gets only its symbology field, set from the native Ean13Upca constant's
        // handle.
        var scanned = JavaObjects.New("com/evsanix/datacapture/barcode/data/Barcode",
            ("Symbology", Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology.Ean13Upca.Handle));
        var barcode = new Barcode((BarcodeProxy)JavaObjects.Peer(scanned, typeof(BarcodeProxy)));

        var highlight = new BarcodeCheckCircleHighlight(barcode, BarcodeCheckCircleHighlightPreset.Icon);

        Assert.NotNull(highlight.Icon);
        // A second read gives the same object, so the icon is kept after it is first fetched.
        Assert.Same(highlight.Icon, highlight.Icon);
    }
}
