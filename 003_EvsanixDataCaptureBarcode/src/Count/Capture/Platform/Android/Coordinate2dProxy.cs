/*
 * Binds the Java grid coordinate class and exposes its x and y through JNI getters. The managed
 * constructor creates a new Java coordinate from two integers, while the handle constructor wraps
 * one that Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java coordinate of a cell in a barcode spatial grid.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/Coordinate2d", DoNotGenerateAcw = true)]
    internal sealed class Coordinate2dProxy : Java.Lang.Object, ICoordinate2d
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/Coordinate2d", typeof(Coordinate2dProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Coordinate2dProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Coordinate2d Owner { get; set; }

        [Register(".ctor", "(II)V", "")]
        public unsafe Coordinate2dProxy(int x, int y) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the runtime constructs this wrapper for a coordinate Java already
            // created, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(x);
            __args[1] = new JniArgumentValue(y);
            // Creates the Java object with the (II)V constructor, which takes two ints. The local
            // reference is adopted as this wrapper's handle before construction finishes.
            var __r = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(II)V", this, __args);
        }

        public unsafe int X
        {
            // Each read is a JNI call, and nothing is cached on the managed side.
            [Register("getX", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getX.()I", this, null);
        }

        public unsafe int Y
        {
            [Register("getY", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getY.()I", this, null);
        }
    }
}
