/*
 * Puts the platform-neutral annotation interface on top of the JNI binding by translating between
 * managed types and their Android proxies. CreateProxy builds the Java object from the
 * Implementation of the barcode and of each button. It also keeps the managed buttons, and
 * Listener keeps the managed listener, so reads return the caller's objects.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;

using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using global::Android.Runtime;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;

internal sealed partial class BarcodeCheckPopoverAnnotationProxy : global::Java.Lang.Object, IBarcodeCheckPopoverAnnotation, IOwner<BarcodeCheckPopoverAnnotation>, IBarcodeCheckAnnotationProxy {
  #pragma warning disable CS0169, CS0649, CA1823
  /// <summary>
  /// Only the Listener setter writes this field and only CreateProxy writes buttons; both are read
  /// back without calling Java.
  /// </summary>
  private IBarcodeCheckPopoverAnnotationListener listener;
  private ReadOnlyCollection<BarcodeCheckPopoverAnnotationButton> buttons;
  #pragma warning restore CS0169, CS0649, CA1823

  public BarcodeCheckPopoverAnnotation Owner
  {
    get;
    set;
  }

  public static BarcodeCheckPopoverAnnotationProxy CreateProxy(Barcode barcode, IList<BarcodeCheckPopoverAnnotationButton> buttons)
  {
    // Each Implementation is cast to its Android proxy type, so any other type throws
    // InvalidCastException; ToArray passes Java a fixed copy of the buttons.
    var proxy = new BarcodeCheckPopoverAnnotationProxy(global::Android.App.Application.Context, (BarcodeProxy)barcode.Implementation, buttons.Select(b => (BarcodeCheckPopoverAnnotationButtonProxy)b.Implementation).ToArray())
    {
      // ReadOnlyCollection wraps the caller's list without copying, so later changes to it show in
      // Buttons but never reach Java.
      buttons = new ReadOnlyCollection<BarcodeCheckPopoverAnnotationButton>(buttons),
    };
    return proxy;
  }

  #region IBarcodeCheckPopoverAnnotation

  public IBarcodeCheckPopoverAnnotationListener? Listener
  {
    get => listener;
    set
    {
      // Java gets a redirector that holds value and the Owner current at this moment, so Owner
      // should be set first; null clears the Java listener.
      ListenerProxy = value != null ? new BarcodeCheckPopoverAnnotationListenerRedirector(value, Owner) : null;
      listener = value;
    }
  }

  public BarcodeCheckAnnotationTrigger AnnotationTrigger
  {
    // Converted on every read and write; nothing is cached.
    get => AnnotationTriggerProxy.FromNative();
    set => AnnotationTriggerProxy = value.ToNative();
  }

  public IReadOnlyCollection<BarcodeCheckPopoverAnnotationButton> Buttons => buttons;

  /// <summary>
  /// Each read builds a new Barcode around the Java barcode.
  /// </summary>
  public Barcode Barcode => new Barcode(BarcodeProxy);

  #endregion

  BarcodeCheckPopoverAnnotationButton IBarcodeCheckPopoverAnnotation.GetButton(int index)
  {
    // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from ReadOnlyCollection.
    return buttons[index];
  }
}
