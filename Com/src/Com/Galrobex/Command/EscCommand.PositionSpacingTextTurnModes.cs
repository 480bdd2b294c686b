/*
 * Exposes a group of Java methods of EscCommand to .NET and lets .NET subclasses override them
 * when Java calls them. Each public method looks up its JNI method ID once, packs its arguments
 * into a stack-allocated JValue array and calls Java, picking a virtual or nonvirtual call by the
 * object's runtime type. Each Get…Handler builds one cached delegate over its n_ method; the
 * Register attribute names that handler, and Java calls then reach n_, which finds the managed
 * peer and calls the public virtual method. Java string references are freed in finally blocks,
 * and object arguments are kept alive until the call returns.
 */
using Android.Runtime;
using System;
using Java.Interop;



namespace Com.Galrobex.Command {
	public partial class EscCommand : global::Java.Lang.Object {


		/// <summary>
		/// Holds the callback delegate once it is created. Keeping it in a static field keeps it
		/// reachable for the life of the process, so the entry point given to Java cannot be
		/// collected while Java may still call it.
		/// </summary>
		static Delegate cb_addSetRelativePrintPositon_S;
		/// <summary>
		/// The attribute gives the Java method name, its JNI signature ((S)V: one Java short, no
		/// return value) and the handler the runtime calls to get the native callback when a
		/// managed subclass is registered with Java.
		/// </summary>
		[global::Android.Runtime.Register ("addSetRelativePrintPositon", "(S)V", "GetAddSetRelativePrintPositon_SHandler")]
		public virtual unsafe void AddSetRelativePrintPositon (short p0)
		{
			// Zero means the ID has not been looked up yet; after the first call the cached ID is
			// reused and GetMethodID is skipped.
			if (id_addSetRelativePrintPositon_S == IntPtr.Zero)
				id_addSetRelativePrintPositon_S = JNIEnv.GetMethodID (class_ref, "addSetRelativePrintPositon", "(S)V");
			// A short goes by value, so there is no JNI reference to release and the finally block
			// has nothing to do.
			try {
				// One slot for the single argument; stack memory is enough because the Java call
				// finishes before this method returns.
				JValue *__args = stackalloc JValue [1];
				// Java short and C# short share the range -32768..32767. A caller holding 40000
				// must cast it, and the cast wraps it to -25536 (40000 - 65536).
				__args [0] = new JValue (p0);
				// When the object is exactly the bound type, a virtual call lets any Java override
				// run. For a managed subclass, the nonvirtual call on ThresholdClass runs the Java
				// implementation directly. Without that, a base call from a managed override would
				// come back through the registered callback and recurse forever.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetRelativePrintPositon_S, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSetRelativePrintPositon", "(S)V"), __args);
			} finally {
			}
		}

	/// <summary>
	/// The runtime calls this when it registers the native method for a managed subclass. It
	/// returns the same delegate every time after the first.
	/// </summary>
	static Delegate GetAddSetRelativePrintPositon_SHandler ()
	{
		// The delegate is built lazily, on the first registration only.
		if (cb_addSetRelativePrintPositon_S == null)
			cb_addSetRelativePrintPositon_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetRelativePrintPositon_S);
		return cb_addSetRelativePrintPositon_S;
	}

	/// <summary>
	/// Entry point for Java calls: jnienv is the JNI environment pointer, native__this is the Java
	/// object's reference and p0 is the raw short.
	/// </summary>
	static void n_AddSetRelativePrintPositon_S (IntPtr jnienv, IntPtr native__this, short p0)
	{
		// DoNotTransfer leaves ownership of the reference with the Java caller, so GetObject
		// neither deletes nor takes over native__this when it returns the managed peer.
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A virtual call, so a managed override runs. If that override calls the base method, the
		// runtime type differs from ThresholdType and the nonvirtual branch above sends the call
		// to the Java code.
		__this.AddSetRelativePrintPositon (p0);
	}

		/// <summary>
		/// Cached callback for the byte overload. It is filled by its handler below and never
		/// reset.
		/// </summary>
		static Delegate cb_addSetRightSideCharacterSpacing_B;
		/// <summary>
		/// Signature (B)V: Java byte is signed and maps to sbyte, range -128..127. The bit pattern
		/// 0xC8, which is 200 unsigned, arrives as -56.
		/// </summary>
		[global::Android.Runtime.Register ("addSetRightSideCharacterSpacing", "(B)V", "GetAddSetRightSideCharacterSpacing_BHandler")]
		public virtual unsafe void AddSetRightSideCharacterSpacing (sbyte p0)
		{
			// The method ID is looked up on class_ref, the bound Java class. The nonvirtual branch
			// below instead looks its ID up on ThresholdClass on each call, without caching.
			if (id_addSetRightSideCharacterSpacing_B == IntPtr.Zero)
				id_addSetRightSideCharacterSpacing_B = JNIEnv.GetMethodID (class_ref, "addSetRightSideCharacterSpacing", "(B)V");
			// Nothing is allocated on the JNI side for a byte, so the finally block stays empty.
			try {
				JValue *__args = stackalloc JValue [1];
				// The sbyte is stored by value in the JValue union.
				__args [0] = new JValue (p0);
				// The same dispatch rule as the short overload: exact type means a virtual call, a
				// subclass means a nonvirtual call to the Java implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetRightSideCharacterSpacing_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSetRightSideCharacterSpacing", "(B)V"), __args);
			} finally {
			}
		}

	/// <summary>
	/// Wraps n_AddSetRightSideCharacterSpacing_B with JNINativeWrapper, so a managed exception
	/// thrown in the callback goes through the runtime's handling rather than straight into the
	/// Java frame.
	/// </summary>
	static Delegate GetAddSetRightSideCharacterSpacing_BHandler ()
	{
		if (cb_addSetRightSideCharacterSpacing_B == null)
			cb_addSetRightSideCharacterSpacing_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetRightSideCharacterSpacing_B);
		return cb_addSetRightSideCharacterSpacing_B;
	}

	/// <summary>
	/// The Action&lt;IntPtr, IntPtr, sbyte&gt; shape above must match these parameters exactly:
	/// environment, this reference, then the byte.
	/// </summary>
	static void n_AddSetRightSideCharacterSpacing_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
	{
		// The peer is looked up without taking ownership of native__this, which Java still owns.
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.AddSetRightSideCharacterSpacing (p0);
	}

		/// <summary>
		/// Cached callback for the single-string method; its native signature carries the string as
		/// an IntPtr reference.
		/// </summary>
		static Delegate cb_addStoreQRCodeData_Ljava_lang_String_;
		[global::Android.Runtime.Register ("addStoreQRCodeData", "(Ljava/lang/String;)V", "GetAddStoreQRCodeData_Ljava_lang_String_Handler")]
		public virtual unsafe void AddStoreQRCodeData (string p0)
		{
			// A static cache shared by all instances, because a method ID belongs to the class,
			// not to one object.
			if (id_addStoreQRCodeData_Ljava_lang_String_ == IntPtr.Zero)
				id_addStoreQRCodeData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addStoreQRCodeData", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a JNI local reference. It is created before the
			// try, so the finally block deletes only a reference that actually exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				// The JValue carries the reference handle; Java reads the characters through it
				// during the call.
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addStoreQRCodeData_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStoreQRCodeData", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws. Local references are limited per thread, and
				// a long-lived thread calling this repeatedly would otherwise fill the table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	static Delegate GetAddStoreQRCodeData_Ljava_lang_String_Handler ()
	{
		if (cb_addStoreQRCodeData_Ljava_lang_String_ == null)
			cb_addStoreQRCodeData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStoreQRCodeData_Ljava_lang_String_);
		return cb_addStoreQRCodeData_Ljava_lang_String_;
	}

	/// <summary>
	/// Here the string arrives as a raw JNI reference and must be turned into a .NET string before
	/// the managed method can use it.
	/// </summary>
	static void n_AddStoreQRCodeData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer: the reference belongs to the Java caller, so GetString converts it
		// without deleting it.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddStoreQRCodeData (p0);
	}

		/// <summary>
		/// Cached callback for the one-argument AddText, distinct from the two-argument overload's
		/// field further down.
		/// </summary>
		static Delegate cb_addText_Ljava_lang_String_;
		[global::Android.Runtime.Register ("addText", "(Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (string p0)
		{
			// The JNI signature is what tells the two AddText overloads apart; looking up
			// "addText" with the wrong signature would bind the other Java method.
			if (id_addText_Ljava_lang_String_ == IntPtr.Zero)
				id_addText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addText", "(Ljava/lang/String;)V");
			// Each call makes a fresh local reference, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact-type check: a managed subclass goes through the nonvirtual path to the
				// Java addText.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addText_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addText", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releasing the reference here keeps the thread's local reference count unchanged
				// after each call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	/// <summary>
	/// The runtime uses this handler only for types that override AddText(string) in managed code.
	/// </summary>
	static Delegate GetAddText_Ljava_lang_String_Handler ()
	{
		if (cb_addText_Ljava_lang_String_ == null)
			cb_addText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddText_Ljava_lang_String_);
		return cb_addText_Ljava_lang_String_;
	}

	static void n_AddText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// The managed peer is found for the Java object; ownership of the reference is not
		// transferred.
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Calls the single-string overload, so an override of that overload receives the call.
		__this.AddText (p0);
	}

		/// <summary>
		/// Callback for the two-string AddText; the delegate type below has four IntPtr parameters,
		/// two of them for the strings.
		/// </summary>
		static Delegate cb_addText_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("addText", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (string p0, string p1)
		{
			// The signature lists both Java strings in order; it must match the Java declaration
			// or the lookup fails.
			if (id_addText_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addText_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addText", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The first string's local reference, stored in slot 0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The second string's reference; both are live during the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, one for each parameter, in signature order.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Slot order is argument order: p1 is the second parameter on the Java side.
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addText_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addText", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both references are deleted whatever happens in the Java call, first p0, then
				// p1.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	static Delegate GetAddText_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		// Created once and reused, like the other handlers.
		if (cb_addText_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_addText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddText_Ljava_lang_String_Ljava_lang_String_);
		return cb_addText_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// The two string references arrive in declaration order after the environment and this
	/// pointers.
	/// </summary>
	static void n_AddText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Each string is converted separately; neither reference is deleted here.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// Dispatches virtually to the two-argument overload.
		__this.AddText (p0, p1);
	}

		/// <summary>
		/// Cached callback for the method that takes an EscCommand$ENABLE object. A $ in a JNI name
		/// marks a nested Java class.
		/// </summary>
		static Delegate cb_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_;
		/// <summary>
		/// The argument is a Java object, so the delegate and the n_ method take it as an IntPtr
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("addTurn90ClockWiseRotatin", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurn90ClockWiseRotatin (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// The ID is cached for the object-typed signature, which differs from the string and
			// primitive ones above.
			if (id_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addTurn90ClockWiseRotatin", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue *__args = stackalloc JValue [1];
				// JValue is built from the managed wrapper's Java handle, not from a new
				// reference, so nothing needs deleting afterwards.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurn90ClockWiseRotatin", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the ENABLE wrapper reachable until the Java call ends; otherwise the
				// collector could finalize it and release the handle that the call is still using.
				GC.KeepAlive (p0);
			}
		}

	/// <summary>
	/// Returns the one cached delegate for the ENABLE-taking callback.
	/// </summary>
	static Delegate GetAddTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
	{
		if (cb_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
			cb_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_);
		return cb_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_;
	}

	/// <summary>
	/// The ENABLE argument arrives as a raw reference and is wrapped before use.
	/// </summary>
	static void n_AddTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetObject finds or creates a managed ENABLE wrapper for the Java reference, again
		// without taking ownership of it.
		global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurn90ClockWiseRotatin (p0);
	}

		/// <summary>
		/// Cached callback for the double-strike method; it follows the same ENABLE pattern as the
		/// rotation method above.
		/// </summary>
		static Delegate cb_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
		[global::Android.Runtime.Register ("addTurnDoubleStrikeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnDoubleStrikeOnOrOff (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// The lookup runs only on the first call, while the field is still zero.
			if (id_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addTurnDoubleStrikeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue *__args = stackalloc JValue [1];
				// The value passed is the Java handle of the ENABLE object.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurnDoubleStrikeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// The same rule as above: p0 stays alive until the call has returned.
				GC.KeepAlive (p0);
			}
		}

	/// <summary>
	/// Handler for managed subclasses overriding AddTurnDoubleStrikeOnOrOff.
	/// </summary>
	static Delegate GetAddTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
	{
		if (cb_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
			cb_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_);
		return cb_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
	}

	static void n_AddTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Resolves the receiver first, then the argument, before the virtual call.
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurnDoubleStrikeOnOrOff (p0);
	}

		/// <summary>
		/// Cached callback for the emphasized-mode method, another ENABLE-taking entry.
		/// </summary>
		static Delegate cb_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
		[global::Android.Runtime.Register ("addTurnEmphasizedModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnEmphasizedModeOnOrOff (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			if (id_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addTurnEmphasizedModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			// No local references are created here; only the argument's lifetime needs protecting.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass instance makes the nonvirtual call, reaching the Java implementation
				// on ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurnEmphasizedModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Prevents the argument's handle from being released by finalization during the
				// call.
				GC.KeepAlive (p0);
			}
		}

	static Delegate GetAddTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
	{
		if (cb_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
			cb_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_);
		return cb_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
	}

	/// <summary>
	/// Java calls this for managed overrides; the virtual call below reaches the override.
	/// </summary>
	static void n_AddTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurnEmphasizedModeOnOrOff (p0);
	}

		/// <summary>
		/// Cached callback for the reverse-mode method, same shape as the other ENABLE methods.
		/// </summary>
		static Delegate cb_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
		[global::Android.Runtime.Register ("addTurnReverseModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnReverseModeOnOrOff (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			if (id_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addTurnReverseModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			// The argument array is filled inside the try, so KeepAlive in finally still runs if
			// building it or calling Java fails.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurnReverseModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Holds p0 alive across the JNI call.
				GC.KeepAlive (p0);
			}
		}

	static Delegate GetAddTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
	{
		if (cb_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
			cb_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_);
		return cb_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
	}

	/// <summary>
	/// The environment pointer is unused here; GetObject on the argument takes only the reference
	/// and ownership mode.
	/// </summary>
	static void n_AddTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurnReverseModeOnOrOff (p0);
	}

		/// <summary>
		/// Cached callback for the underline method, whose argument is the nested
		/// EscCommand$UNDERLINE_MODE class, not ENABLE.
		/// </summary>
		static Delegate cb_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
		[global::Android.Runtime.Register ("addTurnUnderlineModeOnOrOff", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V", "GetAddTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_Handler")]
		public virtual unsafe void AddTurnUnderlineModeOnOrOff (global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE p0)
		{
			// The signature names UNDERLINE_MODE; passing an ENABLE handle would not match this
			// Java method.
			if (id_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ == IntPtr.Zero)
				id_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ = JNIEnv.GetMethodID (class_ref, "addTurnUnderlineModeOnOrOff", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V");
			try {
				JValue *__args = stackalloc JValue [1];
				// The UNDERLINE_MODE wrapper's handle is passed, with its lifetime held by the
				// finally block below.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurnUnderlineModeOnOrOff", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V"), __args);
			} finally {
				// Same lifetime rule as the ENABLE methods: the argument stays reachable until
				// Java returns.
				GC.KeepAlive (p0);
			}
		}

	static Delegate GetAddTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_Handler ()
	{
		if (cb_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ == null)
			cb_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_);
		return cb_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
	}

	static void n_AddTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the reference as UNDERLINE_MODE, the type the managed override expects.
		global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurnUnderlineModeOnOrOff (p0);
	}

		/// <summary>
		/// Cached callback for the upside-down method, again taking ENABLE.
		/// </summary>
		static Delegate cb_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
		[global::Android.Runtime.Register ("addTurnUpsideDownModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnUpsideDownModeOnOrOff (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// A separate cache field per method, since each Java method has its own ID.
			if (id_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addTurnUpsideDownModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTurnUpsideDownModeOnOrOff", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the argument alive until the call completes.
				GC.KeepAlive (p0);
			}
		}

	static Delegate GetAddTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
	{
		if (cb_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
			cb_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_);
		return cb_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
	}

	/// <summary>
	/// Entry for Java calls to an overridden AddTurnUpsideDownModeOnOrOff.
	/// </summary>
	static void n_AddTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTurnUpsideDownModeOnOrOff (p0);
	}

		/// <summary>
		/// Cached callback for AddUPCA, a single-string method handled like AddText(string).
		/// </summary>
		static Delegate cb_addUPCA_Ljava_lang_String_;
		[global::Android.Runtime.Register ("addUPCA", "(Ljava/lang/String;)V", "GetAddUPCA_Ljava_lang_String_Handler")]
		public virtual unsafe void AddUPCA (string p0)
		{
			if (id_addUPCA_Ljava_lang_String_ == IntPtr.Zero)
				id_addUPCA_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addUPCA", "(Ljava/lang/String;)V");
			// The local reference for the string is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addUPCA_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addUPCA", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted even when the Java call throws, so repeated calls do not pile up
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	static Delegate GetAddUPCA_Ljava_lang_String_Handler ()
	{
		if (cb_addUPCA_Ljava_lang_String_ == null)
			cb_addUPCA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUPCA_Ljava_lang_String_);
		return cb_addUPCA_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the string reference, then dispatches virtually to AddUPCA.
	/// </summary>
	static void n_AddUPCA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddUPCA (p0);
	}

		/// <summary>
		/// Cached callback for the Java addUPCE, filled by the handler below.
		/// </summary>
		static Delegate cb_addUPCE_Ljava_lang_String_;

	/// <summary>
	/// Builds the delegate once over n_AddUPCE_Ljava_lang_String_ so the runtime can hand Java a
	/// stable entry point.
	/// </summary>
	static Delegate GetAddUPCE_Ljava_lang_String_Handler ()
	{
		if (cb_addUPCE_Ljava_lang_String_ == null)
			cb_addUPCE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUPCE_Ljava_lang_String_);
		return cb_addUPCE_Ljava_lang_String_;
	}

	/// <summary>
	/// Java's calls for addUPCE on a managed subclass land here with the receiver and string
	/// references.
	/// </summary>
	static void n_AddUPCE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The string reference is converted without taking ownership, as in the other string
		// callbacks.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Virtual dispatch, so a managed override of AddUPCE receives the call.
		__this.AddUPCE (p0);
	}

	}
}
