/*
 * Exposes a set of Java printer-command methods on TscCommand to C#, each wrapper forwarding its
 * arguments through JNI to the Java method with the matching lowercase name and signature. Calls
 * run in two directions. Managed code calls a public virtual method, which packs the arguments
 * into a stack buffer and invokes the Java method on the object's Handle. Java code calling into a
 * managed subclass reaches a static n_ callback, found through the delegate getter named in the
 * RegisterAttribute; the callback rewraps the JNI pointers as managed objects and calls the
 * virtual method. Method IDs and delegates live in static fields shared by every instance and are
 * filled lazily on first use; all the methods return void.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {
    public partial class TscCommand : global::Java.Lang.Object {

		/// <summary>
		/// The attribute ties AddCodePage to the Java method addCodePage, which takes a
		/// TscCommand$CODEPAGE and returns void. It also names the static getter the runtime asks
		/// for a callback when a Java-side call must reach a managed override.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addCodePage", "(Lcom/galrobex/command/TscCommand$CODEPAGE;)V", "GetAddCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_Handler")]
		public virtual unsafe void AddCodePage (global::Com.Galrobex.Command.TscCommand.CODEPAGE p0)
		{
			// The method ID is looked up once against class_ref and kept in a static field; every
			// later call on any instance reuses it, so the string lookup is paid only on the first
			// call.
			if (id_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_ == IntPtr.Zero)
				id_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_ = JNIEnv.GetMethodID (class_ref, "addCodePage", "(Lcom/galrobex/command/TscCommand$CODEPAGE;)V");
			// The try/finally keeps p0 reachable until the JNI call has returned, even if that
			// call throws.
			try {
				// stackalloc puts the one-element argument array on the current stack frame, so it
				// needs no cleanup and is gone when the method returns; this is why the method is
				// marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from the wrapper carries the object's JNI handle, not the managed
				// object, so the wrapper itself has to be kept alive separately.
				__args [0] = new JValue (p0);
				// When the runtime type is exactly the bound type, a normal virtual call lets Java
				// dispatch to any Java override. For a managed subclass the call is made
				// non-virtually on ThresholdClass instead, because a virtual call would come back
				// into the subclass's managed override; if that override calls base, it would
				// recurse without end.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addCodePage_Lcom_galrobex_command_TscCommand_CODEPAGE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCodePage", "(Lcom/galrobex/command/TscCommand$CODEPAGE;)V"), __args);
			} finally {
				// KeepAlive stops the garbage collector from finalizing p0, and so releasing its
				// handle, while Java is still reading the argument.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Returns the delegate Java uses to enter n_AddCutter. It is built on the first request
        /// and stored in a static field, so the same delegate stays reachable for as long as the
        /// native registration uses it.
        /// </summary>
        private static Delegate GetAddCutter_Lcom_galrobex_command_EscCommand_ENABLE_Handler()
        {
            // Null means the delegate has not been built yet. The Action type's parameters line up
            // with the native callback: the JNI environment, the Java this reference, then the
            // ENABLE argument as a raw reference.
            if (cb_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
                cb_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCutter_Lcom_galrobex_command_EscCommand_ENABLE_);
            return cb_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
        }

		/// <summary>
		/// Entry point for Java calls to addCutter on a managed subclass: it turns the raw
		/// references back into wrappers and dispatches through the virtual AddCutter, so a C#
		/// override runs.
		/// </summary>
		static void n_AddCutter_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the wrapper does not take ownership of the reference Java passed
			// in; JNI releases that local reference itself when the native call returns.
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is rewrapped the same way, as a managed EscCommand.ENABLE borrowed only
			// for the length of the call.
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method, rather than straight to Java, is what lets a
			// managed override replace the Java behaviour.
			__this.AddCutter (p0);
		}

		/// <summary>
		/// This wrapper takes the ENABLE type nested in EscCommand, not a TscCommand type, so its
		/// JNI signature names EscCommand$ENABLE. The signature here, in the lookup below and in
		/// the non-virtual fallback must stay identical, or the lookup will not find the method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddCutter_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddCutter (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// Uses the same lazy ID cache as the other wrappers, held in a field specific to this
			// name and signature.
			if (id_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch works as in AddCodePage: a virtual call for the exact bound type, a
				// non-virtual call on ThresholdClass for managed subclasses. The fallback branch
				// resolves the ID again on every call, because the cached field holds the ID found
				// on class_ref while this branch works against ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addCutter_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the cutter setting object alive through the call, for the same reason as
				// in AddCodePage.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Delegate getter for addDensity, cached in its own static field so that every request
        /// returns the same instance.
        /// </summary>
        private static Delegate GetAddDensity_Lcom_galrobex_command_TscCommand_DENSITY_Handler()
        {
            if (cb_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_ == null)
                cb_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddDensity_Lcom_galrobex_command_TscCommand_DENSITY_);
            return cb_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_;
        }

		/// <summary>
		/// Java-to-managed bridge for addDensity; the DENSITY argument arrives as a raw reference
		/// and is rewrapped before the virtual call.
		/// </summary>
		static void n_AddDensity_Lcom_galrobex_command_TscCommand_DENSITY_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.TscCommand.DENSITY p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddDensity (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addDensity", "(Lcom/galrobex/command/TscCommand$DENSITY;)V", "GetAddDensity_Lcom_galrobex_command_TscCommand_DENSITY_Handler")]
		public virtual unsafe void AddDensity (global::Com.Galrobex.Command.TscCommand.DENSITY p0)
		{
			// The first call resolves addDensity on class_ref; a zero field is the only sign that
			// the ID has not been resolved yet.
			if (id_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_ == IntPtr.Zero)
				id_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_ = JNIEnv.GetMethodID (class_ref, "addDensity", "(Lcom/galrobex/command/TscCommand$DENSITY;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Managed subclasses take the else branch, which asks ThresholdClass for the ID
				// each time instead of using the cached one.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addDensity_Lcom_galrobex_command_TscCommand_DENSITY_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDensity", "(Lcom/galrobex/command/TscCommand$DENSITY;)V"), __args);
			} finally {
				// p0 must outlive the JNI call because the argument buffer holds only its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Getter for the two-argument addDirection callback; its Action type has four IntPtr
        /// parameters: the JNI environment and this, followed by the DIRECTION and MIRROR
        /// references.
        /// </summary>
        private static Delegate GetAddDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_Handler()
        {
            if (cb_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_ == null)
                cb_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_);
            return cb_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_;
        }

		/// <summary>
		/// Both incoming references are rewrapped as borrowed wrappers before AddDirection runs, so
		/// a managed override receives typed objects rather than raw pointers.
		/// </summary>
		static void n_AddDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.TscCommand.DIRECTION p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DIRECTION> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.TscCommand.MIRROR p1 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.MIRROR> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Argument order is kept as Java sent it: p0 is the DIRECTION and p1 the MIRROR.
			__this.AddDirection (p0, p1);
		}

		/// <summary>
		/// The two-argument signature joins both object descriptors in parameter order. It appears
		/// three times in this method and must match in each place.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addDirection", "(Lcom/galrobex/command/TscCommand$DIRECTION;Lcom/galrobex/command/TscCommand$MIRROR;)V", "GetAddDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_Handler")]
		public virtual unsafe void AddDirection (global::Com.Galrobex.Command.TscCommand.DIRECTION p0, global::Com.Galrobex.Command.TscCommand.MIRROR p1)
		{
			if (id_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_ == IntPtr.Zero)
				id_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_ = JNIEnv.GetMethodID (class_ref, "addDirection", "(Lcom/galrobex/command/TscCommand$DIRECTION;Lcom/galrobex/command/TscCommand$MIRROR;)V");
			try {
				// Two slots, filled in the same order as the Java parameter list; Java reads slot
				// 0 as its first argument.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addDirection_Lcom_galrobex_command_TscCommand_DIRECTION_Lcom_galrobex_command_TscCommand_MIRROR_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDirection", "(Lcom/galrobex/command/TscCommand$DIRECTION;Lcom/galrobex/command/TscCommand$MIRROR;)V"), __args);
			} finally {
				// Each object gets its own KeepAlive, since either handle could otherwise be
				// released in the middle of the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

        /// <summary>
        /// Getter for the four-int addErase callback; its Action type carries the four ints by
        /// value after the environment and this pointers.
        /// </summary>
        private static Delegate GetAddErase_IIIIHandler()
        {
            if (cb_addErase_IIII == null)
                cb_addErase_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_AddErase_IIII);
            return cb_addErase_IIII;
        }

		/// <summary>
		/// The ints arrive by value, so unlike the object-taking callbacks there is nothing to
		/// rewrap except this.
		/// </summary>
		static void n_AddErase_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddErase (p0, p1, p2, p3);
		}

		[global::Android.Runtime.RegisterAttribute ("addErase", "(IIII)V", "GetAddErase_IIIIHandler")]
		public virtual unsafe void AddErase (int p0, int p1, int p2, int p3)
		{
			// Cached ID for addErase with signature (IIII)V, resolved once on first use.
			if (id_addErase_IIII == IntPtr.Zero)
				id_addErase_IIII = JNIEnv.GetMethodID (class_ref, "addErase", "(IIII)V");
			// The finally block has nothing to do here: the ints are copied into the buffer, so no
			// object needs KeepAlive.
			try {
				// Four int slots, in order p0 through p3. Each JValue holds a copy of its number,
				// so a call with (10, 20, 100, 50) passes exactly those values in that order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Same virtual or non-virtual dispatch as the other wrappers.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addErase_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addErase", "(IIII)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for the addFeed callback, which takes a single int.
        /// </summary>
        private static Delegate GetAddFeed_IHandler()
        {
            if (cb_addFeed_I == null)
                cb_addFeed_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddFeed_I);
            return cb_addFeed_I;
        }

		/// <summary>
		/// Only the this pointer needs rewrapping; p0 passes straight through to the virtual
		/// AddFeed.
		/// </summary>
		static void n_AddFeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFeed (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addFeed", "(I)V", "GetAddFeed_IHandler")]
		public virtual unsafe void AddFeed (int p0)
		{
			// Resolves addFeed (I)V once; the ID field is shared by all TscCommand instances.
			if (id_addFeed_I == IntPtr.Zero)
				id_addFeed_I = JNIEnv.GetMethodID (class_ref, "addFeed", "(I)V");
			try {
				// One-slot buffer holding the feed value as a Java int. Nothing here checks the
				// range, so any int, zero and negative values included, goes to Java unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addFeed_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFeed", "(I)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for the parameterless addFormFeed callback; its Action type carries only the
        /// environment and this pointers.
        /// </summary>
        private static Delegate GetAddFormFeedHandler()
        {
            if (cb_addFormFeed == null)
                cb_addFormFeed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_AddFormFeed);
            return cb_addFormFeed;
        }

		/// <summary>
		/// With no arguments, the callback only rewraps this and calls AddFormFeed.
		/// </summary>
		static void n_AddFormFeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFormFeed ();
		}

		/// <summary>
		/// With no arguments there is no buffer, so this wrapper and AddHome need no unsafe
		/// modifier. They call the JNI overloads that take only a handle and a method ID.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addFormFeed", "()V", "GetAddFormFeedHandler")]
		public virtual void AddFormFeed ()
		{
			if (id_addFormFeed == IntPtr.Zero)
				id_addFormFeed = JNIEnv.GetMethodID (class_ref, "addFormFeed", "()V");
			try {
				// Same exact-type test as elsewhere; for a managed subclass the Java
				// implementation found through ThresholdClass runs instead of the managed
				// override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addFormFeed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFormFeed", "()V"));
			} finally {
			}
		}

        /// <summary>
        /// Getter for the single-int addGap callback.
        /// </summary>
        private static Delegate GetAddGap_IHandler()
        {
            if (cb_addGap_I == null)
                cb_addGap_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddGap_I);
            return cb_addGap_I;
        }

		/// <summary>
		/// Passes the int straight through to the virtual AddGap.
		/// </summary>
		static void n_AddGap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddGap (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addGap", "(I)V", "GetAddGap_IHandler")]
		public virtual unsafe void AddGap (int p0)
		{
			// Lazy lookup of addGap (I)V on class_ref.
			if (id_addGap_I == IntPtr.Zero)
				id_addGap_I = JNIEnv.GetMethodID (class_ref, "addGap", "(I)V");
			try {
				// One int slot; the value is copied into the buffer, so the finally block below
				// has no object to keep alive.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addGap_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGap", "(I)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for addHome, built and cached in the same way as the one for addFormFeed.
        /// </summary>
        private static Delegate GetAddHomeHandler()
        {
            if (cb_addHome == null)
                cb_addHome = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_AddHome);
            return cb_addHome;
        }

		/// <summary>
		/// Rewraps this and calls AddHome; there are no arguments to convert.
		/// </summary>
		static void n_AddHome (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddHome ();
		}

		[global::Android.Runtime.RegisterAttribute ("addHome", "()V", "GetAddHomeHandler")]
		public virtual void AddHome ()
		{
			// Lazy lookup of addHome ()V; like AddFormFeed, this method needs no argument array.
			if (id_addHome == IntPtr.Zero)
				id_addHome = JNIEnv.GetMethodID (class_ref, "addHome", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addHome);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHome", "()V"));
			} finally {
			}
		}

        /// <summary>
        /// Getter for addLimitFeed, which takes one int.
        /// </summary>
        private static Delegate GetAddLimitFeed_IHandler()
        {
            if (cb_addLimitFeed_I == null)
                cb_addLimitFeed_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddLimitFeed_I);
            return cb_addLimitFeed_I;
        }

		/// <summary>
		/// Forwards the int unchanged to the virtual AddLimitFeed.
		/// </summary>
		static void n_AddLimitFeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLimitFeed (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addLimitFeed", "(I)V", "GetAddLimitFeed_IHandler")]
		public virtual unsafe void AddLimitFeed (int p0)
		{
			// Resolves addLimitFeed (I)V on first use.
			if (id_addLimitFeed_I == IntPtr.Zero)
				id_addLimitFeed_I = JNIEnv.GetMethodID (class_ref, "addLimitFeed", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatches as in the other wrappers; the int passes through without any check.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addLimitFeed_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLimitFeed", "(I)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for addOffset, which takes one int.
        /// </summary>
        private static Delegate GetAddOffset_IHandler()
        {
            if (cb_addOffset_I == null)
                cb_addOffset_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddOffset_I);
            return cb_addOffset_I;
        }

		/// <summary>
		/// Rewraps this only; p0 is passed on as it is.
		/// </summary>
		static void n_AddOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOffset (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addOffset", "(I)V", "GetAddOffset_IHandler")]
		public virtual unsafe void AddOffset (int p0)
		{
			// Lazy ID lookup for addOffset (I)V.
			if (id_addOffset_I == IntPtr.Zero)
				id_addOffset_I = JNIEnv.GetMethodID (class_ref, "addOffset", "(I)V");
			try {
				// One slot holds p0; negative values reach Java unchanged, because nothing here
				// checks the range.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOffset_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOffset", "(I)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for addPartialCutter. It has the same shape as the one for addCutter, with one
        /// EscCommand.ENABLE reference after the two JNI pointers.
        /// </summary>
        private static Delegate GetAddPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_Handler()
        {
            if (cb_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
                cb_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_);
            return cb_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_;
        }

		/// <summary>
		/// Java-to-managed bridge for addPartialCutter, rewrapping this and the ENABLE argument as
		/// borrowed wrappers.
		/// </summary>
		static void n_AddPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPartialCutter (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addPartialCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPartialCutter (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// Lazy lookup; the signature string names EscCommand$ENABLE, just as the one for
			// addCutter does.
			if (id_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addPartialCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPartialCutter_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPartialCutter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the ENABLE wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Getter for addPeel, which also takes an EscCommand.ENABLE.
        /// </summary>
        private static Delegate GetAddPeel_Lcom_galrobex_command_EscCommand_ENABLE_Handler()
        {
            if (cb_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
                cb_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddPeel_Lcom_galrobex_command_EscCommand_ENABLE_);
            return cb_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_;
        }

		/// <summary>
		/// Bridge for addPeel: rewrap the arguments, then dispatch through the virtual method.
		/// </summary>
		static void n_AddPeel_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPeel (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addPeel", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddPeel_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPeel (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// Resolves addPeel once on class_ref.
			if (id_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addPeel", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPeel_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPeel", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// KeepAlive holds the ENABLE argument alive through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Getter for the one-int addPrint overload; it has its own cb field, separate from the one
        /// for the two-int overload.
        /// </summary>
        private static Delegate GetAddPrint_IHandler()
        {
            if (cb_addPrint_I == null)
                cb_addPrint_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddPrint_I);
            return cb_addPrint_I;
        }

		/// <summary>
		/// Callback for addPrint(I); it calls the one-argument C# overload.
		/// </summary>
		static void n_AddPrint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrint (p0);
		}

		/// <summary>
		/// Java overloads are told apart by signature. This attribute binds addPrint with (I)V and
		/// the next one binds (II)V, each with its own ID field, so AddPrint(1) and AddPrint(1, 1)
		/// reach different Java methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addPrint", "(I)V", "GetAddPrint_IHandler")]
		public virtual unsafe void AddPrint (int p0)
		{
			// Cached ID for the (I)V overload only; it cannot stand in for the two-int form.
			if (id_addPrint_I == IntPtr.Zero)
				id_addPrint_I = JNIEnv.GetMethodID (class_ref, "addPrint", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrint_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrint", "(I)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for the two-int addPrint overload; its Action type has two int parameters after
        /// the JNI pointers.
        /// </summary>
        private static Delegate GetAddPrint_IIHandler()
        {
            if (cb_addPrint_II == null)
                cb_addPrint_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_AddPrint_II);
            return cb_addPrint_II;
        }

		/// <summary>
		/// Callback for addPrint(II): Java's two ints arrive as p0 and p1 and go, in the same
		/// order, to the two-argument overload.
		/// </summary>
		static void n_AddPrint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrint (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("addPrint", "(II)V", "GetAddPrint_IIHandler")]
		public virtual unsafe void AddPrint (int p0, int p1)
		{
			// Separate cached ID for addPrint (II)V.
			if (id_addPrint_II == IntPtr.Zero)
				id_addPrint_II = JNIEnv.GetMethodID (class_ref, "addPrint", "(II)V");
			try {
				// Two slots: a call to AddPrint(2, 3) puts 2 in slot 0 and 3 in slot 1, which Java
				// reads as its first and second int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrint_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrint", "(II)V"), __args);
			} finally {
			}
		}

        /// <summary>
        /// Getter for the addPrintKey overload that takes an EscCommand.ENABLE.
        /// </summary>
        private static Delegate GetAddPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_Handler()
        {
            if (cb_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
                cb_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_);
            return cb_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_;
        }

		/// <summary>
		/// Bridge for the object form of addPrintKey; it rewraps the ENABLE reference and calls the
		/// matching C# overload.
		/// </summary>
		static void n_AddPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintKey (p0);
		}

		/// <summary>
		/// AddPrintKey has two Java overloads with the same name: this one takes an ENABLE object
		/// and the one below takes an int. Each is bound by its own signature and ID field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addPrintKey", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPrintKey (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// The lookup uses the ENABLE signature; swapping in the (I)V string would bind the
			// other overload.
			if (id_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addPrintKey", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintKey_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintKey", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the ENABLE argument alive through the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

        /// <summary>
        /// Getter for the int overload of addPrintKey.
        /// </summary>
        private static Delegate GetAddPrintKey_IHandler()
        {
            if (cb_addPrintKey_I == null)
                cb_addPrintKey_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_AddPrintKey_I);
            return cb_addPrintKey_I;
        }

		/// <summary>
		/// Callback for addPrintKey(I); C# overload resolution picks the int version from p0's
		/// type.
		/// </summary>
		static void n_AddPrintKey_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrobex.Command.TscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintKey (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("addPrintKey", "(I)V", "GetAddPrintKey_IHandler")]
		public virtual unsafe void AddPrintKey (int p0)
		{
			// Cached ID for addPrintKey (I)V, kept separate from the field for the ENABLE
			// overload.
			if (id_addPrintKey_I == IntPtr.Zero)
				id_addPrintKey_I = JNIEnv.GetMethodID (class_ref, "addPrintKey", "(I)V");
			try {
				// One int slot; there is no object to keep alive, so the finally block stays
				// empty.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPrintKey_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPrintKey", "(I)V"), __args);
			} finally {
			}
		}
    }
}
