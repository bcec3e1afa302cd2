/*
 * Exposes a Java BarcodeSpatialGrid to managed code. Each public managed method calls a matching
 * JNI-registered Proxy method, which invokes the Java method abstractly through the shared
 * _members table, and then wraps what comes back. Grid elements become BarcodeSpatialGridElement
 * objects, with null kept as null, and coordinates become Coordinate2d objects. Rows and Columns
 * return counts straight from Java, and ToJson returns the string Java produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSpatialGridProxy : Object,
                                            IBarcodeSpatialGrid, IOwner<BarcodeSpatialGrid>
    {
        /// <summary>
        /// Resolves the Java class and method IDs for all calls below; each Proxy method names its
        /// Java method by a name-plus-signature string.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", typeof(BarcodeSpatialGridProxy));

        public BarcodeSpatialGrid Owner { get; set; }
        
        public BarcodeSpatialGridElement ElementAt(int row, int column)
        {
            // When Java returns no element, the proxy comes back null, and this method returns
            // null rather than a wrapper.
            var elementProxy = ElementAtProxy(row, column);
            if (elementProxy != null) {
                return new BarcodeSpatialGridElement(elementProxy);
            }
            return null;
        }
        
        public int Columns()
        {
            return ColumnsProxy();
        }
        
        public int Rows()
        {
            return RowsProxy();
        }
        
        public IList<BarcodeSpatialGridElement> Column(int index)
        {
            // Wraps each element in place and keeps nulls, so the result has the same length and
            // positions as the Java list. For example, a column of three cells whose middle one is
            // null gives [element, null, element].
            return ColumnProxy(index).Select<BarcodeSpatialGridElementProxy?, BarcodeSpatialGridElement?>(elementProxy => {
                if (elementProxy != null) {
                    return new BarcodeSpatialGridElement(elementProxy);
                }
                return null;
            }).ToList();
        }

        public IList<BarcodeSpatialGridElement> Row(int index)
        {
            // Applies the same per-element wrapping as Column to the list Java returns for the
            // row.
            return RowProxy(index).Select<BarcodeSpatialGridElementProxy?, BarcodeSpatialGridElement?>(elementProxy => {
                if (elementProxy != null) {
                    return new BarcodeSpatialGridElement(elementProxy);
                }
                return null;
            }).ToList();
        }
        
        public IList<Coordinate2d> CoordinatesForElement(BarcodeSpatialGridElement element)
        {
            // A null element throws NullReferenceException when Implementation is read, and an
            // implementation that is not a BarcodeSpatialGridElementProxy throws
            // InvalidCastException.
            return CoordinatesForElementProxy((BarcodeSpatialGridElementProxy?)element.Implementation).Select<Coordinate2dProxy?, Coordinate2d?>(coordinateProxy => {
                // Unlike Row and Column, there is no null check here: every entry, null or not,
                // goes to the Coordinate2d constructor.
                return new Coordinate2d(coordinateProxy);
            }).ToList();
        }

        /// <summary>
        /// Handle of the Java class reference resolved by _members.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap an existing Java handle, with transfer saying who owns the
        /// reference.
        /// </summary>
        internal BarcodeSpatialGridProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("column", "(I)Ljava/util/List;", "")]
        public unsafe IList<BarcodeSpatialGridElementProxy> ColumnProxy(int index)
        {
            // Reserves one argument slot on the stack, valid only for the duration of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(index);
            // An abstract call dispatches virtually, so the implementation of the Java object's
            // actual class runs.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("column.(I)Ljava/util/List;", this, args);
            // The list wrapper takes ownership of the returned local reference.
            return JavaList<BarcodeSpatialGridElementProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("columns", "()I", "")]
        public unsafe int ColumnsProxy()
        {
            // Count read directly from Java; Columns returns it without any range or sign check.
            var result = _members.InstanceMethods.InvokeAbstractInt32Method("columns.()I", this, null);
            return result;
        }

        [Register("coordinatesForElement", "(Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement;)Ljava/util/List;", "")]
        public unsafe IList<Coordinate2dProxy> CoordinatesForElementProxy(BarcodeSpatialGridElementProxy element)
        {
            // The try/finally keeps element reachable through the native call, even if that call
            // throws.
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null element is sent to Java as a zero handle.
                args[0] = new JniArgumentValue(element == null ? IntPtr.Zero : element.Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("coordinatesForElement.(Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement;)Ljava/util/List;", this, args);
                return JavaList<Coordinate2dProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(element);
            }
        }

        [Register("elementAt", "(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement;", "")]
        public unsafe BarcodeSpatialGridElementProxy ElementAtProxy(int row, int column)
        {
            // Arguments are row then column, matching the (II) signature, and out-of-range values
            // reach Java unchecked.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(row);
            args[1] = new JniArgumentValue(column);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("elementAt.(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement;", this, args);
            // For a zero handle GetObject returns null, and ElementAt relies on this to return
            // null.
            return GetObject<BarcodeSpatialGridElementProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("row", "(I)Ljava/util/List;", "")]
        public unsafe IList<BarcodeSpatialGridElementProxy> RowProxy(int index)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(index);
            // Follows the same pattern as ColumnProxy, calling the Java row method instead of
            // column.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("row.(I)Ljava/util/List;", this, args);
            return JavaList<BarcodeSpatialGridElementProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("rows", "()I", "")]
        public unsafe int RowsProxy()
        {
            // Rows returns this value unchanged.
            var result = _members.InstanceMethods.InvokeAbstractInt32Method("rows.()I", this, null);
            return result;
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            // Abstract call to the Java toJson, whose result is a java.lang.String local
            // reference.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
            // GetString converts the Java string to a managed one and, with TransferLocalRef,
            // releases the local reference.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
