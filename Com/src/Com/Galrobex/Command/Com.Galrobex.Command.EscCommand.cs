/*
 * Wraps a Java printer-command builder so managed code can call its methods and Java can call
 * managed overrides of them. Each Java method here has three parts that work together: a static
 * connector that returns a cached delegate, a static n_ callback that turns raw JNI handles into
 * managed peers and calls the virtual managed method, and the public managed method that calls
 * into Java through JNI. The connector name in each Register attribute is how the runtime finds
 * that delegate. Static fields cache the delegates and JNI method IDs so lookups happen only on
 * first use. ThresholdType and ThresholdClass decide, per call, whether the Java method is
 * dispatched virtually or non-virtually.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command
{
	public partial class EscCommand : global::Java.Lang.Object
	{

		/// <summary>
		/// Connector named in the Register attribute below; when a Java subclass call has to reach
		/// a managed override, the runtime asks this method for the delegate to bind as the native
		/// implementation of addSelectCodePage.
		/// </summary>
		static Delegate GetAddSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_Handler ()
		{
			// The delegate is built once and kept in a static field, so later registrations reuse
			// the same instance instead of wrapping the callback again.
			if (cb_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_ == null)
				cb_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_);
			return cb_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment, native__this the
		/// Java receiver and native_p0 a local reference to the argument object.
		/// </summary>
		static void n_AddSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so the managed peer
			// found or created here must not delete the handle it was given.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reference-type argument is mapped to its managed wrapper the same way; a managed
			// peer that already exists for that Java object is returned rather than a new one.
			global::Com.Galrobex.Command.EscCommand.CODEPAGE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual member is what lets a managed subclass's override run
			// when Java invokes addSelectCodePage.
			__this.AddSelectCodePage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectCodePage' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.CODEPAGE']]"
		[Register ("addSelectCodePage", "(Lcom/galrobex/command/EscCommand$CODEPAGE;)V", "GetAddSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_Handler")]
		public unsafe virtual void AddSelectCodePage (global::Com.Galrobex.Command.EscCommand.CODEPAGE p0)
		{
			// The method ID is resolved against class_ref on the first call and cached; the string
			// must match the Java signature exactly or GetMethodID fails.
			if (id_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_ == IntPtr.Zero)
				id_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_ = JNIEnv.GetMethodID (class_ref, "addSelectCodePage", "(Lcom/galrobex/command/EscCommand$CODEPAGE;)V");
			try {

				// One JValue slot per Java parameter, allocated on the stack so nothing is left
				// for the garbage collector after the call returns.
				JValue* __args = stackalloc JValue [1];
				// JValue stores the JNI handle of p0, not the managed object itself, which is why
				// p0 has to stay reachable until the call finishes.
				__args [0] = new JValue (p0);
					// If this is exactly the bound type, a normal virtual Java call is correct;
					// for a managed subclass, a virtual call would come back through the
					// registered callback into the override, so the Java implementation on
					// ThresholdClass is called non-virtually instead.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectCodePage", "(Lcom/galrobex/command/EscCommand$CODEPAGE;)V"), __args);
			} finally {
				// Keeps p0's managed peer alive until after the JNI call, since only its raw
				// handle was passed and a collection mid-call could release it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same connector pattern for the parameterless addSelectDefualtLineSpacing, so the
		/// delegate type carries only the environment and receiver pointers.
		/// </summary>
		static Delegate GetAddSelectDefualtLineSpacingHandler ()
		{
			if (cb_addSelectDefualtLineSpacing == null)
				cb_addSelectDefualtLineSpacing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSelectDefualtLineSpacing);
			return cb_addSelectDefualtLineSpacing;
		}

		/// <summary>
		/// With no arguments to convert, the callback only resolves the receiver and forwards to
		/// the managed method.
		/// </summary>
		static void n_AddSelectDefualtLineSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectDefualtLineSpacing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectDefualtLineSpacing' and count(parameter)=0]"
		[Register ("addSelectDefualtLineSpacing", "()V", "GetAddSelectDefualtLineSpacingHandler")]
		public virtual unsafe void AddSelectDefualtLineSpacing ()
		{
			// This cache is kept separate from the other methods' IDs because each Java method has
			// its own ID, even on the same class.
			if (id_addSelectDefualtLineSpacing == IntPtr.Zero)
				id_addSelectDefualtLineSpacing = JNIEnv.GetMethodID (class_ref, "addSelectDefualtLineSpacing", "()V");
			try {
				// With no parameters, the JNI overloads without an argument array are used, and
				// the finally block has nothing to keep alive.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectDefualtLineSpacing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectDefualtLineSpacing", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Java byte maps to sbyte because both are signed 8-bit, so the delegate signature uses
		/// sbyte for the value, not IntPtr.
		/// </summary>
		static Delegate GetAddSelectErrorCorrectionLevelForQRCode_BHandler ()
		{
			if (cb_addSelectErrorCorrectionLevelForQRCode_B == null)
				cb_addSelectErrorCorrectionLevelForQRCode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSelectErrorCorrectionLevelForQRCode_B);
			return cb_addSelectErrorCorrectionLevelForQRCode_B;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so unlike the object-typed methods there is no
		/// GetObject step for p0.
		/// </summary>
		static void n_AddSelectErrorCorrectionLevelForQRCode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectErrorCorrectionLevelForQRCode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectErrorCorrectionLevelForQRCode' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("addSelectErrorCorrectionLevelForQRCode", "(B)V", "GetAddSelectErrorCorrectionLevelForQRCode_BHandler")]
		public unsafe virtual void AddSelectErrorCorrectionLevelForQRCode (sbyte p0)
		{
			// Resolved with the "(B)V" signature, meaning one byte parameter and a void return.
			if (id_addSelectErrorCorrectionLevelForQRCode_B == IntPtr.Zero)
				id_addSelectErrorCorrectionLevelForQRCode_B = JNIEnv.GetMethodID (class_ref, "addSelectErrorCorrectionLevelForQRCode", "(B)V");
			try {

				JValue* __args = stackalloc JValue [1];
				// Values are passed unchanged as signed bytes; a caller wanting the unsigned value
				// 200 passes unchecked((sbyte)200), which is -56 and has the same bit pattern on
				// the Java side.
				__args [0] = new JValue (p0);
					// The same threshold test as elsewhere; the non-virtual branch looks up the
					// method ID on ThresholdClass on each call instead of using the cached id
					// field.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectErrorCorrectionLevelForQRCode_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectErrorCorrectionLevelForQRCode", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for addSelectInternationalCharacterSet; its delegate takes three pointers
		/// because the CHARACTER_SET argument is a Java object reference.
		/// </summary>
		static Delegate GetAddSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_Handler ()
		{
			if (cb_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_ == null)
				cb_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_);
			return cb_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_;
		}

		static void n_AddSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is typed as the nested CHARACTER_SET wrapper, so the handle must refer
			// to an instance of that Java class for the cast inside GetObject to hold.
			global::Com.Galrobex.Command.EscCommand.CHARACTER_SET p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectInternationalCharacterSet (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectInternationalCharacterSet' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.CHARACTER_SET']]"
		[Register ("addSelectInternationalCharacterSet", "(Lcom/galrobex/command/EscCommand$CHARACTER_SET;)V", "GetAddSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_Handler")]
		public unsafe virtual void AddSelectInternationalCharacterSet (global::Com.Galrobex.Command.EscCommand.CHARACTER_SET p0)
		{
			if (id_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_ == IntPtr.Zero)
				id_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_ = JNIEnv.GetMethodID (class_ref, "addSelectInternationalCharacterSet", "(Lcom/galrobex/command/EscCommand$CHARACTER_SET;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// When a managed subclass calls base.AddSelectInternationalCharacterSet, this
					// branch is what reaches the Java code instead of looping back into the
					// override.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectInternationalCharacterSet", "(Lcom/galrobex/command/EscCommand$CHARACTER_SET;)V"), __args);
			} finally {
				// The only reference-type argument here is p0, so it is the one object that needs
				// to stay reachable across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for addSelectJustification, built and cached the same way as the other
		/// single-object-argument methods.
		/// </summary>
		static Delegate GetAddSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_Handler ()
		{
			if (cb_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_ == null)
				cb_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_);
			return cb_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_;
		}

		static void n_AddSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.JUSTIFICATION p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.JUSTIFICATION> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwarding to the virtual method lets Java callers of addSelectJustification reach
			// any managed override.
			__this.AddSelectJustification (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectJustification' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.JUSTIFICATION']]"
		[Register ("addSelectJustification", "(Lcom/galrobex/command/EscCommand$JUSTIFICATION;)V", "GetAddSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_Handler")]
		public unsafe virtual void AddSelectJustification (global::Com.Galrobex.Command.EscCommand.JUSTIFICATION p0)
		{
			if (id_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_ == IntPtr.Zero)
				id_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_ = JNIEnv.GetMethodID (class_ref, "addSelectJustification", "(Lcom/galrobex/command/EscCommand$JUSTIFICATION;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// The receiver's Handle is the Java object behind this instance, and it is
					// used in both branches.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectJustification", "(Lcom/galrobex/command/EscCommand$JUSTIFICATION;)V"), __args);
			} finally {
				// KeepAlive sits in finally so p0 stays reachable even when the JNI call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for the parameterless addSelectKanjiMode; its delegate, like the others, is
		/// created lazily and cached in a static field.
		/// </summary>
		static Delegate GetAddSelectKanjiModeHandler ()
		{
			if (cb_addSelectKanjiMode == null)
				cb_addSelectKanjiMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSelectKanjiMode);
			return cb_addSelectKanjiMode;
		}

		/// <summary>
		/// Only the receiver needs converting, since addSelectKanjiMode takes no arguments.
		/// </summary>
		static void n_AddSelectKanjiMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectKanjiMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectKanjiMode' and count(parameter)=0]"
		[Register ("addSelectKanjiMode", "()V", "GetAddSelectKanjiModeHandler")]
		public virtual unsafe void AddSelectKanjiMode ()
		{
			if (id_addSelectKanjiMode == IntPtr.Zero)
				id_addSelectKanjiMode = JNIEnv.GetMethodID (class_ref, "addSelectKanjiMode", "()V");
			try {
				// The empty finally matches the other parameterless methods, which have no
				// argument peers to keep alive.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectKanjiMode);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectKanjiMode", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for addSelectOrCancelUserDefineCharacter, whose single argument is an ENABLE
		/// object reference.
		/// </summary>
		static Delegate GetAddSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
				cb_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_);
			return cb_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_;
		}

		static void n_AddSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ENABLE wrappers are resolved from handles here, so Java can pass any ENABLE instance
			// it holds.
			__this.AddSelectOrCancelUserDefineCharacter (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectOrCancelUserDefineCharacter' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.ENABLE']]"
		[Register ("addSelectOrCancelUserDefineCharacter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public unsafe virtual void AddSelectOrCancelUserDefineCharacter (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			if (id_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addSelectOrCancelUserDefineCharacter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// With a single ENABLE argument, one JValue slot is enough, and the branch
					// choice follows the same threshold rule.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectOrCancelUserDefineCharacter", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// p0 is an ENABLE peer whose handle was copied into __args, so it must outlive the
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for the five-argument addSelectPrintModes; the Action has seven IntPtr
		/// parameters: the environment, the receiver, then one handle per Java argument in
		/// signature order.
		/// </summary>
		static Delegate GetAddSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
				cb_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_);
			return cb_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
		}

		static void n_AddSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// The receiver is resolved first, then each of the five argument handles, keeping
			// their positions so FONT stays first and the four ENABLE values keep their order.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.FONT p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p1 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p2 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p3 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p4 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The arguments are passed in the same order as the Java signature; swapping any of p1
			// to p4 would silently change which setting each ENABLE controls, since all four share
			// a type.
			__this.AddSelectPrintModes (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectPrintModes' and count(parameter)=5 and parameter[1][@type='com.galrobex.command.EscCommand.FONT'] and parameter[2][@type='com.galrobex.command.EscCommand.ENABLE'] and parameter[3][@type='com.galrobex.command.EscCommand.ENABLE'] and parameter[4][@type='com.galrobex.command.EscCommand.ENABLE'] and parameter[5][@type='com.galrobex.command.EscCommand.ENABLE']]"
		[Register ("addSelectPrintModes", "(Lcom/galrobex/command/EscCommand$FONT;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public unsafe virtual void AddSelectPrintModes (global::Com.Galrobex.Command.EscCommand.FONT p0, global::Com.Galrobex.Command.EscCommand.ENABLE p1, global::Com.Galrobex.Command.EscCommand.ENABLE p2, global::Com.Galrobex.Command.EscCommand.ENABLE p3, global::Com.Galrobex.Command.EscCommand.ENABLE p4)
		{
			if (id_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ = JNIEnv.GetMethodID (class_ref, "addSelectPrintModes", "(Lcom/galrobex/command/EscCommand$FONT;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {

				// Five slots, one per parameter; index i must hold argument pi because JNI reads
				// the array positionally against the method signature.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
					// The dispatch rule is the same as for the one-argument methods; only the
					// argument array is larger.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectPrintModes", "(Lcom/galrobex/command/EscCommand$FONT;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Each of the five argument peers is kept alive separately, since each contributed
				// its own raw handle to __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Connector for addSelectPrintingPositionForHRICharacters, taking one HRI_POSITION object
		/// reference.
		/// </summary>
		static Delegate GetAddSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_Handler ()
		{
			if (cb_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_ == null)
				cb_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_);
			return cb_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_;
		}

		static void n_AddSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HRI_POSITION argument is mapped to its managed peer before the virtual call, as
			// with the other object-typed parameters.
			global::Com.Galrobex.Command.EscCommand.HRI_POSITION p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectPrintingPositionForHRICharacters (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectPrintingPositionForHRICharacters' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.HRI_POSITION']]"
		[Register ("addSelectPrintingPositionForHRICharacters", "(Lcom/galrobex/command/EscCommand$HRI_POSITION;)V", "GetAddSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_Handler")]
		public unsafe virtual void AddSelectPrintingPositionForHRICharacters (global::Com.Galrobex.Command.EscCommand.HRI_POSITION p0)
		{
			if (id_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_ == IntPtr.Zero)
				id_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_ = JNIEnv.GetMethodID (class_ref, "addSelectPrintingPositionForHRICharacters", "(Lcom/galrobex/command/EscCommand$HRI_POSITION;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// The virtual call uses the cached ID; the non-virtual one uses an ID taken
					// from ThresholdClass so the base Java implementation is the one that runs.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectPrintingPositionForHRICharacters", "(Lcom/galrobex/command/EscCommand$HRI_POSITION;)V"), __args);
			} finally {
				// Keeps the HRI_POSITION peer reachable until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for addSelectSizeOfModuleForQRCode, which has the same byte-typed shape as the
		/// error-correction-level method.
		/// </summary>
		static Delegate GetAddSelectSizeOfModuleForQRCode_BHandler ()
		{
			if (cb_addSelectSizeOfModuleForQRCode_B == null)
				cb_addSelectSizeOfModuleForQRCode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSelectSizeOfModuleForQRCode_B);
			return cb_addSelectSizeOfModuleForQRCode_B;
		}

		static void n_AddSelectSizeOfModuleForQRCode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The signed byte is passed straight through, so the -128 to 127 range of Java byte
			// applies unchanged.
			__this.AddSelectSizeOfModuleForQRCode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSelectSizeOfModuleForQRCode' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("addSelectSizeOfModuleForQRCode", "(B)V", "GetAddSelectSizeOfModuleForQRCode_BHandler")]
		public unsafe virtual void AddSelectSizeOfModuleForQRCode (sbyte p0)
		{
			if (id_addSelectSizeOfModuleForQRCode_B == IntPtr.Zero)
				id_addSelectSizeOfModuleForQRCode_B = JNIEnv.GetMethodID (class_ref, "addSelectSizeOfModuleForQRCode", "(B)V");
			try {

				JValue* __args = stackalloc JValue [1];
				// A primitive JValue holds the value itself rather than a handle, which is why the
				// finally block below stays empty.
				__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSelectSizeOfModuleForQRCode_B, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSelectSizeOfModuleForQRCode", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java short maps to the signed 16-bit C# short, so the delegate's third parameter is
		/// short.
		/// </summary>
		static Delegate GetAddSetAbsolutePrintPosition_SHandler ()
		{
			if (cb_addSetAbsolutePrintPosition_S == null)
				cb_addSetAbsolutePrintPosition_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetAbsolutePrintPosition_S);
			return cb_addSetAbsolutePrintPosition_S;
		}

		/// <summary>
		/// The short position arrives by value from Java and is forwarded without conversion.
		/// </summary>
		static void n_AddSetAbsolutePrintPosition_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetAbsolutePrintPosition (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetAbsolutePrintPosition' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("addSetAbsolutePrintPosition", "(S)V", "GetAddSetAbsolutePrintPosition_SHandler")]
		public unsafe virtual void AddSetAbsolutePrintPosition (short p0)
		{
			if (id_addSetAbsolutePrintPosition_S == IntPtr.Zero)
				id_addSetAbsolutePrintPosition_S = JNIEnv.GetMethodID (class_ref, "addSetAbsolutePrintPosition", "(S)V");
			try {

				JValue* __args = stackalloc JValue [1];
				// The value must fit a signed 16-bit range of -32768 to 32767; for example 400
				// passes as is, while 40000 would need an unchecked cast and arrives as -25536.
				__args [0] = new JValue (p0);
					// The threshold test here follows the same rule as the other methods.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetAbsolutePrintPosition_S, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSetAbsolutePrintPosition", "(S)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for addSetAutoSatusBack, taking one ENABLE object reference, cached on first
		/// request like the others.
		/// </summary>
		static Delegate GetAddSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
				cb_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_);
			return cb_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for addSetAutoSatusBack: it resolves the receiver and the ENABLE argument from
		/// their JNI handles, then calls the managed method.
		/// </summary>
		static void n_AddSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer here too, so the caller's local reference for the argument is neither
			// taken over nor released by this lookup.
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSetAutoSatusBack (p0);
		}

	}
}
