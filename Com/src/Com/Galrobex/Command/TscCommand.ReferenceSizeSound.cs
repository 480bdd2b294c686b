/*
 * Binds three void methods of the Java class TscCommand that each take two ints, in both
 * directions. Calls from C# go out through AddReference, AddSize and AddSound, which cache a
 * method ID and pass both ints as JNI arguments. When Java calls one of these on a managed
 * subclass that overrides it, the Register connector names a Get…Handler. That handler builds a
 * delegate to the static n_ entry point, which finds the managed object and calls the virtual
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {
    // addReference, addSize and addSound of com.galrobex.command.TscCommand: their cb_/id_ fields are in TscCommand.cs
    public partial class TscCommand : global::Java.Lang.Object {

        /// <summary>
        /// Called when the runtime registers an override. The delegate is created on the first call
        /// and the same instance is returned after that.
        /// </summary>
        private static Delegate GetAddReference_IIHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_AddReference_II so that managed exceptions
            // are handled at the JNI boundary instead of unwinding into Java.
            if (cb_addReference_II == null)
                cb_addReference_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_AddReference_II);
            return cb_addReference_II;
        }

		/// <summary>
		/// The entry point Java reaches: the JNI environment, the Java this, then the two int
		/// arguments in order.
		/// </summary>
		static void n_AddReference_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller, so the managed
			// wrapper must not release it.
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddReference (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("addReference", "(II)V", "GetAddReference_IIHandler")]
		public virtual unsafe void AddReference (int p0, int p1)
		{
			// The method ID is resolved lazily, on the first outgoing call.
			if (id_addReference_II == IntPtr.Zero)
				id_addReference_II = JNIEnv.GetMethodID (class_ref, "addReference", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For an exact TscCommand the call is virtual. For a managed subclass it calls
				// Java's own addReference non-virtually, so an override that calls base does not
				// bounce back into managed code.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addReference_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReference", "(II)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Caches the delegate for addSize the same way, so it is built only once.
        /// </summary>
        private static Delegate GetAddSize_IIHandler()
        {
            if (cb_addSize_II == null)
                cb_addSize_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_AddSize_II);
            return cb_addSize_II;
        }

		/// <summary>
		/// The Java-to-managed entry for addSize: it resolves the wrapper for the Java this and
		/// forwards p0 and p1 unchanged.
		/// </summary>
		static void n_AddSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSize (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("addSize", "(II)V", "GetAddSize_IIHandler")]
		public virtual unsafe void AddSize (int p0, int p1)
		{
			if (id_addSize_II == IntPtr.Zero)
				id_addSize_II = JNIEnv.GetMethodID (class_ref, "addSize", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The same routing rule as AddReference; the non-virtual path looks up its method
				// ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSize_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSize", "(II)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Caches the delegate for addSound, built on first request.
        /// </summary>
        private static Delegate GetAddSound_IIHandler()
        {
            if (cb_addSound_II == null)
                cb_addSound_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_AddSound_II);
            return cb_addSound_II;
        }

		/// <summary>
		/// The Java-to-managed entry for addSound; it forwards both ints to the virtual AddSound.
		/// </summary>
		static void n_AddSound_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSound (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("addSound", "(II)V", "GetAddSound_IIHandler")]
		public virtual unsafe void AddSound (int p0, int p1)
		{
			if (id_addSound_II == IntPtr.Zero)
				id_addSound_II = JNIEnv.GetMethodID (class_ref, "addSound", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSound_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSound", "(II)V"), __args);
			} finally {
			}
		}
    }
}
