/*
 * Wraps a Java segmentation result so managed code can build one from a byte array and bitmaps,
 * then read its bitmaps and mask bytes back. Every member finds its Java method or field in the
 * shared _members table by a "name.signature" key, and turns the returned handles into managed
 * wrappers. The n_ callbacks and their lazily cached delegates work the other way. When Java calls
 * a getter on a managed subclass, they find the managed peer and return its result to Java as a
 * new local JNI reference. Masks reads and writes the Java field directly, while GetMasks calls
 * the Java getter and copies the bytes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Imgseg
{
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentation", DoNotGenerateAcw = true)]
    public class MLImageSegmentation : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives code in the same assembly the Java class handle held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java class and managed type
        /// from _members, whatever the runtime type of the instance is.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected MLImageSegmentation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object from a byte array and two bitmaps; a null bitmap reaches Java as
        /// a null reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "")]
        public unsafe MLImageSegmentation(byte[] p0, global::Android.Graphics.Bitmap p1, global::Android.Graphics.Bitmap p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already bound to this wrapper, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed bytes into a new Java byte array, held as a local reference until
            // the finally block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray((byte[])p0);
            try
            {
                // Three JNI argument slots on the stack, in the order of the constructor
                // signature: the byte array, then the two bitmaps.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                // Creation has three steps: StartCreateInstance allocates the Java object for the
                // runtime type of this, SetHandle binds it and takes ownership of the local
                // reference, and only then does FinishCreateInstance run the Java constructor, so
                // the peer is already linked if Java calls back during construction.
                var __r = _members.InstanceMethods.StartCreateInstance("([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", this, __args);
            }
            finally
            {
                // After the call, the bytes in the Java array are copied back into p0, so any
                // change Java made to the array shows up in the caller's array; then the local
                // reference is freed. Both checks skip this step when no array was created.
                if (p0 != null)
                {
                    if (native_p0 != IntPtr.Zero)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    }
                }
                // Keeps the managed arguments reachable until the JNI call has returned, so their
                // Java references are not released while Java still uses the raw handles.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Works like the three-argument constructor with a third bitmap added; all four arguments
        /// follow the same null and array-copying rules.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "")]
        public unsafe MLImageSegmentation(byte[] p0, global::Android.Graphics.Bitmap p1, global::Android.Graphics.Bitmap p2, global::Android.Graphics.Bitmap p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray((byte[])p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([BLandroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    if (native_p0 != IntPtr.Zero)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    }
                }
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// Delegate for n_GetForeground, created on the first request to GetGetForegroundHandler
        /// and reused after that.
        /// </summary>
        static Delegate cb_getForeground;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the Foreground getter names this method; it lets Java reach a
        /// managed override of Foreground.
        /// </summary>
        static Delegate GetGetForegroundHandler()
        {
            if (cb_getForeground == null)
                cb_getForeground = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetForeground));
            return cb_getForeground;
        }

        /// <summary>
        /// Runs when Java calls getForeground on a managed peer. It looks up the wrapper without
        /// taking over the borrowed reference, reads the managed Foreground, and returns it as a
        /// new local reference that Java owns.
        /// </summary>
        static IntPtr n_GetForeground(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Foreground);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Graphics.Bitmap Foreground
        {
            [global::Android.Runtime.Register("getForeground", "()Landroid/graphics/Bitmap;", "GetGetForegroundHandler")]
            get
            {
                // Key into _members: the Java method name, a dot, then the JNI signature; it must
                // match the Java method exactly.
                const string __id = "getForeground.()Landroid/graphics/Bitmap;";
                // Calls the Java getter with no arguments; GetObject then takes ownership of the
                // returned local reference and wraps it as a Bitmap.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same caching pattern as Foreground, here for getGrayscale.
        /// </summary>
        static Delegate cb_getGrayscale;
#pragma warning disable 0169
        static Delegate GetGetGrayscaleHandler()
        {
            if (cb_getGrayscale == null)
                cb_getGrayscale = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGrayscale));
            return cb_getGrayscale;
        }

        /// <summary>
        /// Java-to-managed entry for getGrayscale; the ownership rules are the same as in
        /// n_GetForeground.
        /// </summary>
        static IntPtr n_GetGrayscale(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Grayscale);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Graphics.Bitmap Grayscale
        {
            [global::Android.Runtime.Register("getGrayscale", "()Landroid/graphics/Bitmap;", "GetGetGrayscaleHandler")]
            get
            {
                const string __id = "getGrayscale.()Landroid/graphics/Bitmap;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static getter that calls Java getInstance on the class itself, with no receiver, and
        /// wraps the returned object; every read makes a new JNI call.
        /// </summary>
        public static unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation Instance
        {
            [global::Android.Runtime.Register("getInstance", "()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentation;", "")]
            get
            {
                const string __id = "getInstance.()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentation;";
                // StaticMethods rather than InstanceMethods, because the call has no this
                // argument.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same caching pattern as Foreground, here for getOriginal.
        /// </summary>
        static Delegate cb_getOriginal;
#pragma warning disable 0169
        static Delegate GetGetOriginalHandler()
        {
            if (cb_getOriginal == null)
                cb_getOriginal = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOriginal));
            return cb_getOriginal;
        }

        /// <summary>
        /// Java-to-managed entry for getOriginal; the borrowed reference comes in and a new local
        /// reference goes out.
        /// </summary>
        static IntPtr n_GetOriginal(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Original);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Graphics.Bitmap Original
        {
            [global::Android.Runtime.Register("getOriginal", "()Landroid/graphics/Bitmap;", "GetGetOriginalHandler")]
            get
            {
                const string __id = "getOriginal.()Landroid/graphics/Bitmap;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same caching pattern as the bitmap getters, but the callback returns an array.
        /// </summary>
        static Delegate cb_getMasks;
#pragma warning disable 0169
        static Delegate GetGetMasksHandler()
        {
            if (cb_getMasks == null)
                cb_getMasks = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMasks));
            return cb_getMasks;
        }

        /// <summary>
        /// Unlike the bitmap callbacks, this copies the managed byte[] from GetMasks into a new
        /// Java array for Java to receive.
        /// </summary>
        static IntPtr n_GetMasks(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetMasks());
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the Java field masks directly, bypassing getMasks and any override of
        /// it.
        /// </summary>
        [global::Android.Runtime.Register("masks")]
        public IList<byte> Masks
        {
            get
            {
                const string __id = "masks.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // The result is a JavaArray view bound to the Java array reference, not a managed
                // copy of the bytes.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                const string __id = "masks.[B";
                // Converts value to a temporary Java array. The field keeps its own reference to
                // that array, so the local reference is deleted in finally, even if SetValue
                // throws.
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Calls Java getMasks and copies the returned Java array into a new managed byte[], taking
        /// ownership of the local reference.
        /// </summary>
        [global::Android.Runtime.Register("getMasks", "()[B", "GetGetMasksHandler")]
        public virtual unsafe byte[] GetMasks()
        {
            const string __id = "getMasks.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// A static per-class table that finds Java method and field IDs by the key strings above
        /// and caches them; all instances and the static Instance getter share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentation", typeof(MLImageSegmentation));
    }
}
