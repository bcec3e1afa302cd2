/*
 * Exposes a Java barcode capture settings object through the managed IBarcodeCaptureSettings
 * interface on Android. The public members convert managed values (symbologies, composite types,
 * time spans, battery saving, scan intention) with ToNative/FromNative extensions and delegate to
 * the *Proxy members. Those members call the Java methods over JNI through the cached _members
 * table, using keys of the form "name.signature". Each call packs its arguments into a stackalloc
 * buffer. String and set handles it creates are deleted in finally blocks, and managed wrapper
 * arguments are held with GC.KeepAlive until the call returns. Property lookups treat a returned
 * Integer of -1 as "not found".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Core.Area.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Area;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using TimeSpan = System.TimeSpan;
using Evsanix.DataCapture.Common.Internals;
using SymbologyAndroid = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using CapturePresetAndroid = Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset;
using CompositeType = Evsanix.DataCapture.Barcode.Data.CompositeType;
using BatterySavingMode = Evsanix.DataCapture.Core.Source.BatterySavingMode;
using ScanIntention = Evsanix.DataCapture.Core.Source.ScanIntention;
using BatterySavingModeAndroid = Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode;
using ScanIntentionAndroid = Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
  /// <summary>
  /// DoNotGenerateAcw binds this managed type to the existing Java class named here instead of
  /// generating an Android callable wrapper, so the Java side is the real settings implementation.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", DoNotGenerateAcw = true)]
  internal sealed class BarcodeCaptureSettingsProxy :
    Java.Lang.Object,
    IBarcodeCaptureSettings,
    IOwner<BarcodeCaptureSettings>
  {
    /// <summary>
    /// Sentinel that native getProperty returns, boxed as java.lang.Integer, for an unknown key; a
    /// property whose stored value is the Integer -1 is reported the same way.
    /// </summary>
    private const int PropertyNotFound = -1;
    /// <summary>
    /// Managed-side copy of the last assigned selection; the LocationSelection getter returns this
    /// field and does not query Java, so changes made through UpdateFromJson are not reflected
    /// here.
    /// </summary>
    private ILocationSelection? locationSelection;

    public BarcodeCaptureSettings? Owner { get; set; }

      #region IBarcodeCaptureSettings interface

      public TimeSpan CodeDuplicateFilter
      {
          // Java stores the filter as a TimeInterval; AsSeconds yields a float, e.g. 0.5f becomes
          // a TimeSpan of 500 ms.
          get => TimeSpan.FromSeconds(CodeDuplicateFilterProxy.AsSeconds());
          // TotalSeconds is a double and is narrowed to float, e.g.
          // TimeSpan.FromMilliseconds(1500) is sent as 1.5f; fine fractions of long spans can lose
          // precision and negative values are passed through unchecked.
          set => CodeDuplicateFilterProxy = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
      }

      public ICollection<Symbology> EnabledSymbologies
      {
          get
          {
              // Each native symbology peer read from the Java Set is mapped back to the managed
              // enum.
              var symbologySetAndroid = EnabledSymbologiesProxy.Select(s => s.FromNative());
              // Returns a new set built on each read, so adding to or removing from it does not
              // change what is enabled; use EnableSymbologies or EnableSymbology instead.
              return new HashSet<Symbology>(symbologySetAndroid);
          }
      }

      public CompositeType EnabledCompositeTypes
      {
          // The managed flags value and the Java EnumSet are converted in both directions by the
          // extension helpers.
          get => EnabledCompositeTypesProxy.FromCompositeTypeNative();
          set => EnabledCompositeTypesProxy = value.ToNative();
      }

      public ILocationSelection? LocationSelection
      {
          get => locationSelection;
          set
          {
              locationSelection = value;
              // Assigning null passes a null handle to Java, which clears the native selection as
              // well as the cache.
              LocationSelectionProxy = value?.GetProxy();
          }
      }

      public void EnableSymbologies(ICollection<Symbology> symbologies)
      {
          // ToHashSet collapses duplicates before the collection is copied into a Java Set by the
          // Set overload below.
          var symbologySetAndroid = symbologies.Select(s => s.ToNative()).ToHashSet();
          EnableSymbologiesProxy(symbologySetAndroid);
      }

      public void EnableSymbologies(CompositeType compositeTypes)
      {
          // Routes to the native enableSymbologies(EnumSet) overload, which is distinct from the
          // Set-of-symbologies overload used above.
          EnableSymbologiesProxy(compositeTypes.ToNative());
      }


      public void EnableSymbology(Symbology symbology, bool enabled)
      {
          EnableSymbologyProxy(symbology.ToNative(), enabled);
      }

      /// <summary>
      /// Returns the raw Java object without conversion; both a Java null and the -1 sentinel yield
      /// null.
      /// </summary>
      public object? GetProperty(string name)
      {
          var result = GetPropertyProxy(name);
          if (result is Integer integer && integer.IntValue() == PropertyNotFound)
          {
              return null;
          }

          return result;
      }

      public T? GetProperty<T>(string name)
      {
          var result = GetPropertyProxy(name);
            // Unlike the non-generic overload, a null result also throws here, so a property
            // explicitly set to null cannot be read this way.
            if (result is null || (result is Integer integer && integer.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return result.ConvertFromNative<T>();
      }

      public SymbologySettings GetSymbologySettings(Symbology symbology)
      {
          // Wraps the native settings object in a new managed SymbologySettings on every call.
          return new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));
      }

      public void SetProperty(string name, object? value)
      {
          // The value is converted to a Java object first so it can travel as the java.lang.Object
          // parameter of setProperty.
          var nativeValue = value.ConvertToNative();
          SetPropertyProxy(name, nativeValue);
      }

      public bool TryGetProperty<T>(string name, out T? result)
      {
          // result stays default when the property is missing, so callers must check the return
          // value before using it.
          result = default;
          var nativeResult = GetPropertyProxy(name);
          if (nativeResult is null || (nativeResult is Integer integer && integer.IntValue() == PropertyNotFound))
          {
              return false;
          }

          // Conversion can still fail for a value of an incompatible type, in which case this
          // returns false.
          return nativeResult.TryConvertFromNative(out result);
      }

      public BatterySavingMode BatterySaving
      {
          get => BatterySavingProxy.FromNative();
          set => BatterySavingProxy = value.ToNative();
      }

      public ScanIntention ScanIntention
      {
          get => ScanIntentionProxy.FromNative();
          set => ScanIntentionProxy = value.ToNative();
      }

      #endregion

      #region Native binding

      /// <summary>
      /// One peer-members table per type caches the Java class and the method IDs looked up by
      /// "name.signature" keys in the calls below.
      /// </summary>
      private static readonly JniPeerMembers _members =
          new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", typeof(BarcodeCaptureSettingsProxy));

      /// <summary>
      /// Raw JNI handle of the Java class held by the cached peer-members table.
      /// </summary>
      internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override JniPeerMembers JniPeerMembers => _members;

      /// <summary>
      /// ThresholdClass and ThresholdType let the Java.Lang.Object base decide whether a call on a
      /// managed subclass needs nonvirtual dispatch.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override Type ThresholdType => _members.ManagedPeerType;

      /// <summary>
      /// Used by the runtime, e.g. through GetObject in FromJson, to wrap an existing Java
      /// instance; transfer says whether this wrapper takes over the reference.
      /// </summary>
      internal BarcodeCaptureSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer)
          : base(javaReference, transfer)
      {
      }

      [Register(".ctor", "()V", "")]
      public unsafe BarcodeCaptureSettingsProxy()
          : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
          // A nonzero handle here means the Java object already exists and has activated this
          // wrapper, so creating a second Java instance must be skipped.
          if (Handle != IntPtr.Zero)
          {
              return;
          }

          const string signature = "()V";
          // The order is required: StartCreateInstance allocates the Java object, SetHandle takes
          // ownership of its local reference, then FinishCreateInstance runs the Java constructor.
          var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
          SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance(signature, this, null);
      }

      [Register(".ctor", "(Ljava/util/Set;)V", "")]
      public unsafe BarcodeCaptureSettingsProxy(ICollection<CapturePresetAndroid> capturePresets)
          : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
          if (Handle != IntPtr.Zero)
          {
              return;
          }

          const string signature = "(Ljava/util/Set;)V";
          // Copies the presets into a new Java Set as a local reference, which the finally block
          // deletes once the constructor has run.
          var presetsHandle = JavaSet<CapturePresetAndroid>.ToLocalJniHandle(capturePresets);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(presetsHandle);
              var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
              SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
              _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
          }
          finally
          {
              JNIEnv.DeleteLocalRef(presetsHandle);
              // Keeps the managed collection reachable until after the JNI call completes.
              GC.KeepAlive(capturePresets);
          }
      }

      public unsafe BatterySavingModeAndroid BatterySavingProxy
      {
          [Register("getBatterySaving", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
          get
          {
              // Abstract invocation dispatches virtually on the Java object, whereas the
              // Nonvirtual calls used for other properties invoke this class's implementation
              // directly.
              var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                  "getBatterySaving.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", this, null);
              // GetObject takes ownership of the returned local reference; the null-forgiving
              // operator assumes Java never returns null here.
              return GetObject<BatterySavingModeAndroid>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          [Register("setBatterySaving", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
          set
          {
              try
              {
                  JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                  // A null mode is sent to Java as a null reference.
                  arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                  _members.InstanceMethods.InvokeAbstractVoidMethod(
                      "setBatterySaving.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", this, arguments);
              }
              finally
              {
                  // Prevents the wrapper from being collected, and its Java reference released,
                  // while native code still uses it.
                  GC.KeepAlive(value);
              }
          }
      }

      public unsafe TimeInterval CodeDuplicateFilterProxy
      {
          [Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
          get
          {
              // Nonvirtual invocation calls this class's Java method even if the runtime object is
              // a subclass that overrides it.
              var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                  "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null);
              return GetObject<TimeInterval>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          [Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
          set
          {
              try
              {
                  JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                  arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                  _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                      "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, arguments);
              }
              finally
              {
                  GC.KeepAlive(value);
              }
          }
      }

      public unsafe EnumSet EnabledCompositeTypesProxy
      {
          [Register("getEnabledCompositeTypes", "()Ljava/util/EnumSet;", "")]
          get
          {
              var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                  "getEnabledCompositeTypes.()Ljava/util/EnumSet;", this, null);
              // Java returns an EnumSet of composite type peers, which EnabledCompositeTypes folds
              // back into managed flags.
              return GetObject<EnumSet>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          [Register("setEnabledCompositeTypes", "(Ljava/util/EnumSet;)V", "")]
          set
          {
              try
              {
                  JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                  arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                  _members.InstanceMethods.InvokeAbstractVoidMethod(
                      "setEnabledCompositeTypes.(Ljava/util/EnumSet;)V", this, arguments);
              }
              finally
              {
                  GC.KeepAlive(value);
              }
          }
      }

      /// <summary>
      /// Read-only on the Java side; symbologies are changed only through the enable methods.
      /// </summary>
      public unsafe ICollection<SymbologyAndroid> EnabledSymbologiesProxy
      {
          [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
          get
          {
              var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                  "getEnabledSymbologies.()Ljava/util/Set;", this, null);
              // Wraps the returned Java Set and takes ownership of its local reference.
              return JavaSet<SymbologyAndroid>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
      }

      public unsafe ILocationSelectionProxy? LocationSelectionProxy
      {
          [Register("getLocationSelection", "()Lcom/evsanix/datacapture/core/area/LocationSelection;", "")]
          get
          {
              var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                  "getLocationSelection.()Lcom/evsanix/datacapture/core/area/LocationSelection;", this, null);
              // No null-forgiving operator here, since Java may have no selection and the managed
              // property is nullable.
              return GetObject<ILocationSelectionProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
          }
          [Register("setLocationSelection", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", "")]
          set
          {
              try
              {
                  JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                  // The proxy interface does not expose Handle, so the value must be a
                  // Java.Lang.Object subclass or the cast throws InvalidCastException.
                  arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                  _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                      "setLocationSelection.(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", this, arguments);
              }
              finally
              {
                  GC.KeepAlive(value);
              }
          }
      }

      public unsafe ScanIntentionAndroid ScanIntentionProxy
      {
          [Register("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
          get
          {
              var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                  "getScanIntention.()Lcom/evsanix/datacapture/core/source/ScanIntention;", this, null);
              return GetObject<ScanIntentionAndroid>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          [Register("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "")]
          set
          {
              try
              {
                  JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                  arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                  _members.InstanceMethods.InvokeAbstractVoidMethod(
                      "setScanIntention.(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", this, arguments);
              }
              finally
              {
                  GC.KeepAlive(value);
              }
          }
      }

      [Register("enableSymbologies", "(Ljava/util/EnumSet;)V", "")]
      public unsafe void EnableSymbologiesProxy(EnumSet compositeTypes)
      {
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              // A null set is passed to Java as a null reference.
              arguments[0] = new JniArgumentValue(compositeTypes == null ? IntPtr.Zero : compositeTypes.Handle);
              _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/EnumSet;)V", this, arguments);
          }
          finally
          {
              GC.KeepAlive(compositeTypes);
          }
      }

      [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
      public unsafe void EnableSymbologiesProxy(ICollection<SymbologyAndroid> symbologies)
      {
          // Creates a Java Set local reference copied from the collection; it is deleted in
          // finally whether or not the call throws.
          var symbologiesHandle = JavaSet<SymbologyAndroid>.ToLocalJniHandle(symbologies);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(symbologiesHandle);
              _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, arguments);
          }
          finally
          {
              JNIEnv.DeleteLocalRef(symbologiesHandle);
              GC.KeepAlive(symbologies);
          }
      }

      [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
      public unsafe void EnableSymbologyProxy(SymbologyAndroid symbology, bool enabled)
      {
          try
          {
              // Two argument slots: the symbology reference and a JNI boolean for the Z parameter.
              JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
              arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
              arguments[1] = new JniArgumentValue(enabled);
              _members.InstanceMethods.InvokeAbstractVoidMethod(
                  "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, arguments);
          }
          finally
          {
              GC.KeepAlive(symbology);
          }
      }

      /// <summary>
      /// Static factory that parses JSON on the Java side and wraps the resulting Java object
      /// through the IntPtr constructor.
      /// </summary>
      [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
      public static unsafe BarcodeCaptureSettingsProxy FromJson(string jsonData)
      {
          // The Java string is a local reference and must be deleted after the call, which the
          // finally block does.
          var jsonHandle = JNIEnv.NewString(jsonData);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(jsonHandle);
              // Uses StaticMethods because fromJson is a static Java method and has no instance to
              // dispatch on.
              var reference = _members.StaticMethods.InvokeObjectMethod(
                  "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", arguments);
              return GetObject<BarcodeCaptureSettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          finally
          {
              JNIEnv.DeleteLocalRef(jsonHandle);
          }
      }

      [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
      public unsafe Java.Lang.Object? GetPropertyProxy(string key)
      {
          var keyHandle = JNIEnv.NewString(key);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(keyHandle);
              var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                  "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, arguments);
              // Boxed Java numbers arrive as java.lang.Integer and similar, which is why the
              // callers test for Integer to detect the sentinel.
              return GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
          }
          finally
          {
              JNIEnv.DeleteLocalRef(keyHandle);
          }
      }

      [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
      public unsafe SymbologySettingsProxy GetSymbologySettingsProxy(SymbologyAndroid symbology)
      {
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
              var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                  "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;",
                  this,
                  arguments);
              // Assumes Java always returns settings for a valid symbology; the result is non-null
              // asserted.
              return GetObject<SymbologySettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
          }
          finally
          {
              GC.KeepAlive(symbology);
          }
      }

      /// <summary>
      /// Not part of IBarcodeCaptureSettings, so it is reachable only through this Android proxy
      /// type.
      /// </summary>
      [Register("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
      public unsafe void SetArucoDictionary(ArucoDictionaryProxy dictionary)
      {
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(dictionary == null ? IntPtr.Zero : dictionary.Handle);
              _members.InstanceMethods.InvokeAbstractVoidMethod(
                  "setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", this, arguments);
          }
          finally
          {
              GC.KeepAlive(dictionary);
          }
      }

      [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
      public unsafe void SetPropertyProxy(string name, Java.Lang.Object? value)
      {
          var nameHandle = JNIEnv.NewString(name);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
              arguments[0] = new JniArgumentValue(nameHandle);
              // A null value is sent as a Java null rather than being skipped.
              arguments[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
              _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                  "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, arguments);
          }
          finally
          {
              // Releases the name string's local reference and keeps the value wrapper alive until
              // the call has finished.
              JNIEnv.DeleteLocalRef(nameHandle);
              GC.KeepAlive(value);
          }
      }

      /// <summary>
      /// Applies JSON to this existing Java object in place; the cached locationSelection field is
      /// not refreshed by this call.
      /// </summary>
      [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
      public unsafe void UpdateFromJson(string jsonData)
      {
          // A local reference to the JSON string, released in finally so repeated updates do not
          // fill the local reference table.
          var jsonHandle = JNIEnv.NewString(jsonData);
          try
          {
              JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
              arguments[0] = new JniArgumentValue(jsonHandle);
              _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, arguments);
          }
          finally
          {
              JNIEnv.DeleteLocalRef(jsonHandle);
          }
      }

      #endregion
  }
}
