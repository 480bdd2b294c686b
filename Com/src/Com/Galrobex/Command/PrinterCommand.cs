/*
 * Lets C# code call a set of Java EscCommand methods, and lets Java calls reach C# overrides of
 * those methods. A forward call does three things. It resolves the JNI method ID once and caches
 * it in a static id_ field. It packs the arguments into a JValue array on the stack. It then calls
 * virtually when the object's type is exactly ThresholdType, or nonvirtually against
 * ThresholdClass for any other type. The reverse path starts from the connector name in each
 * Register attribute: a Get...Handler method builds and caches a delegate to an n_ callback, which
 * wraps the raw JNI handles as managed objects and calls the public virtual method. Object
 * arguments are kept alive until the JNI call returns; byte and short arguments need no such step.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']"
	public partial class EscCommand : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetAutoSatusBack' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.ENABLE']]"
		[global::Android.Runtime.Register ("addSetAutoSatusBack", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetAutoSatusBack (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// IntPtr.Zero means the ID has not been resolved yet, so the lookup against class_ref
			// runs on the first call and later calls reuse the static field. The descriptor must
			// match the Java method exactly, here one EscCommand$ENABLE object and a void return
			// (V), or the lookup fails.
			if (id_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetAutoSatusBack", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			// The finally block runs even if the Java call throws, so p0 stays reachable for the
			// whole call in every case.
			try {
				// One JValue slot on the stack is enough for the single argument. It lives only
				// for this frame, and that is sufficient because the JNI call below is
				// synchronous.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// Wrapping an object in JValue stores its JNI handle rather than the managed
				// wrapper. After this line nothing the garbage collector tracks needs p0 any more,
				// which is why the finally block keeps it alive.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// An exact match with ThresholdType means the object is the bound class itself, so
				// a normal virtual call lets Java choose the implementation. Any other type is a
				// managed subclass. A virtual call on its Java peer would route back into the C#
				// override, and if that override calls base it would loop.
				// CallNonvirtualVoidMethod instead runs ThresholdClass's own code. The nonvirtual
				// path resolves its method ID on every call rather than caching it.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetAutoSatusBack", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Without this, p0 could be collected while Java still uses its handle, which may
				// release the reference the call depends on.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for n_AddSetBarcodeHeight_B once it is built. Keeping it in a static
		/// field keeps it reachable, so the function pointer handed to Java never points at a
		/// collected delegate.
		/// </summary>
		static Delegate cb_addSetBarcodeHeight_B;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this connector by the name string in AddSetBarcodeHeight's Register
		/// attribute, not through a C# call. It builds the delegate on the first request and
		/// returns the cached one afterwards. The Action&lt;IntPtr, IntPtr, sbyte&gt; shape mirrors
		/// (B)V: the JNI environment, the Java this, and one byte.
		/// </summary>
		static Delegate GetAddSetBarcodeHeight_BHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions raised
			// inside it are handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_addSetBarcodeHeight_B == null)
				cb_addSetBarcodeHeight_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetBarcodeHeight_B);
			return cb_addSetBarcodeHeight_B;
		}

		/// <summary>
		/// Java invokes this when addSetBarcodeHeight runs on the Java peer of a managed subclass.
		/// native__this is a raw JNI reference that needs to become a managed object first.
		/// </summary>
		static void n_AddSetBarcodeHeight_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			// GetObject finds or creates the managed EscCommand for the handle. DoNotTransfer
			// leaves the reference owned by the calling JNI frame, so the wrapper must not delete
			// it.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte arrives as an sbyte with no conversion. Calling the virtual method
			// here is what reaches a subclass override.
			__this.AddSetBarcodeHeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetBarcodeHeight' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("addSetBarcodeHeight", "(B)V", "GetAddSetBarcodeHeight_BHandler")]
		public virtual unsafe void AddSetBarcodeHeight (sbyte p0)
		{
			// Java byte is signed, so the height accepted here lies in -128 to 127. A value meant
			// as 200 must be passed as unchecked((sbyte)200), which is -56 and carries the same
			// bits, 0xC8, across JNI.
			if (id_addSetBarcodeHeight_B == IntPtr.Zero)
				id_addSetBarcodeHeight_B = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetBarcodeHeight", "(B)V");
			// This finally block is empty because a byte is copied into the JValue by value; there
			// is no wrapper whose lifetime matters.
			try {
				// A single slot holds the one byte argument.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The sbyte constructor fills the jbyte member of the union, matching the B in the
				// descriptor.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Same dispatch rule as the other methods: an exact ThresholdType uses the cached
				// ID, and a subclass uses ThresholdClass nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetBarcodeHeight_B, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetBarcodeHeight", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the addSetBarcodeWidth callback, kept reachable by the same
		/// static-field rule as cb_addSetBarcodeHeight_B.
		/// </summary>
		static Delegate cb_addSetBarcodeWidth_B;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddSetBarcodeWidth's Register attribute; it creates the delegate once
		/// and returns it on every later request.
		/// </summary>
		static Delegate GetAddSetBarcodeWidth_BHandler ()
		{
			// null marks a delegate that has not been built yet.
			if (cb_addSetBarcodeWidth_B == null)
				cb_addSetBarcodeWidth_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetBarcodeWidth_B);
			return cb_addSetBarcodeWidth_B;
		}

		/// <summary>
		/// Wraps native__this without taking ownership of the reference, then forwards the byte to
		/// the virtual method so that a C# override runs.
		/// </summary>
		static void n_AddSetBarcodeWidth_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetBarcodeWidth (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetBarcodeWidth' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("addSetBarcodeWidth", "(B)V", "GetAddSetBarcodeWidth_BHandler")]
		public virtual unsafe void AddSetBarcodeWidth (sbyte p0)
		{
			// The width uses the same signed byte range. For example, unchecked((sbyte)255) is -1
			// and is sent as 0xFF.
			if (id_addSetBarcodeWidth_B == IntPtr.Zero)
				id_addSetBarcodeWidth_B = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetBarcodeWidth", "(B)V");
			// No object argument means nothing needs keeping alive, which is why the finally block
			// below is empty.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The byte goes into the union's jbyte slot, matching (B)V.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Virtual call for the exact bound type, nonvirtual ThresholdClass call for
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetBarcodeWidth_B, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetBarcodeWidth", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The Action for this callback takes four IntPtr values because both zoom arguments arrive
		/// as JNI object references, not as values.
		/// </summary>
		static Delegate cb_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddSetCharcterSize; it builds the delegate only while the cached field is
		/// null.
		/// </summary>
		static Delegate GetAddSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_Handler ()
		{
			// A delegate is created only when none is cached.
			if (cb_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_ == null)
				cb_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_);
			return cb_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_;
		}

		/// <summary>
		/// Besides native__this, each object argument must be turned into a managed wrapper before
		/// the C# method can see it.
		/// </summary>
		static void n_AddSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for all three handles, because the JNI frame that made the
			// call still owns its local references.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 becomes the WIDTH_ZOOM wrapper, and native_p1 below becomes the
			// HEIGHT_ZOOM wrapper, preserving the Java argument order.
			global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM p1 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A subclass override receives the two wrappers in the same order as the Java call.
			__this.AddSetCharcterSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetCharcterSize' and count(parameter)=2 and parameter[1][@type='com.galrobex.command.EscCommand.WIDTH_ZOOM'] and parameter[2][@type='com.galrobex.command.EscCommand.HEIGHT_ZOOM']]"
		[global::Android.Runtime.Register ("addSetCharcterSize", "(Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;)V", "GetAddSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_Handler")]
		public virtual unsafe void AddSetCharcterSize (global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM p0, global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM p1)
		{
			// The descriptor lists WIDTH_ZOOM before HEIGHT_ZOOM. The order in which __args is
			// filled below must match it.
			if (id_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_ == IntPtr.Zero)
				id_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetCharcterSize", "(Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;)V");
			try {
				// Two slots: index 0 carries the width handle and index 1 carries the height
				// handle.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// Only the handle of p1 is stored, so p1 too must be kept alive in the finally
				// block.
				__args [1] = new global::Android.Runtime.JValue (p1);

				// Exact ThresholdType calls virtually; a managed subclass calls the ThresholdClass
				// implementation nonvirtually, which avoids re-entering its own override.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetCharcterSize", "(Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;)V"), __args);
			} finally {
				// Each wrapper is kept alive separately. Keeping only one would leave the other's
				// handle open to release mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the FONT callback, stored statically for the same reachability
		/// reason as the other cb_ fields.
		/// </summary>
		static Delegate cb_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by AddSetFontForHRICharacter's Register attribute, used only through
		/// that string.
		/// </summary>
		static Delegate GetAddSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_Handler ()
		{
			// A null field means this is the first request, so the delegate is built now.
			if (cb_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_ == null)
				cb_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_);
			return cb_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_;
		}

		/// <summary>
		/// Java reaches here when addSetFontForHRICharacter runs on a subclass peer. Both the
		/// receiver and the FONT argument are raw handles.
		/// </summary>
		static void n_AddSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FONT handle is wrapped without taking ownership, like the receiver on the line
			// above.
			global::Com.Galrobex.Command.EscCommand.FONT p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwarding through the virtual method lets a subclass override handle the call.
			__this.AddSetFontForHRICharacter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetFontForHRICharacter' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.FONT']]"
		[global::Android.Runtime.Register ("addSetFontForHRICharacter", "(Lcom/galrobex/command/EscCommand$FONT;)V", "GetAddSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_Handler")]
		public virtual unsafe void AddSetFontForHRICharacter (global::Com.Galrobex.Command.EscCommand.FONT p0)
		{
			// Resolved once against class_ref with the one-object descriptor
			// (Lcom/galrobex/command/EscCommand$FONT;)V.
			if (id_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_ == IntPtr.Zero)
				id_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetFontForHRICharacter", "(Lcom/galrobex/command/EscCommand$FONT;)V");
			try {
				// One slot, holding the FONT handle.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// After this line only the handle is in __args, so p0 depends on the KeepAlive in
				// the finally block.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// The same ThresholdType test decides between virtual and nonvirtual dispatch.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetFontForHRICharacter", "(Lcom/galrobex/command/EscCommand$FONT;)V"), __args);
			} finally {
				// Keeps the FONT wrapper, and so its JNI reference, valid until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for a callback that takes two byte arguments.
		/// </summary>
		static Delegate cb_addSetHorAndVerMotionUnits_BB;
#pragma warning disable 0169
		/// <summary>
		/// Its Action has two sbyte parameters after the environment and receiver, matching (BB)V.
		/// </summary>
		static Delegate GetAddSetHorAndVerMotionUnits_BBHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_addSetHorAndVerMotionUnits_BB == null)
				cb_addSetHorAndVerMotionUnits_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddSetHorAndVerMotionUnits_BB);
			return cb_addSetHorAndVerMotionUnits_BB;
		}

		/// <summary>
		/// Both bytes arrive by value; only native__this needs wrapping before the call.
		/// </summary>
		static void n_AddSetHorAndVerMotionUnits_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 and p1 keep their Java order when passed to the override.
			__this.AddSetHorAndVerMotionUnits (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetHorAndVerMotionUnits' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("addSetHorAndVerMotionUnits", "(BB)V", "GetAddSetHorAndVerMotionUnits_BBHandler")]
		public virtual unsafe void AddSetHorAndVerMotionUnits (sbyte p0, sbyte p1)
		{
			// The descriptor (BB)V takes two signed bytes, each limited to -128..127. A unit of
			// 180 would be passed as unchecked((sbyte)180), which is -76 and has the bits 0xB4.
			if (id_addSetHorAndVerMotionUnits_BB == IntPtr.Zero)
				id_addSetHorAndVerMotionUnits_BB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetHorAndVerMotionUnits", "(BB)V");
			// Only value arguments are passed, so the finally block below has nothing to keep
			// alive.
			try {
				// Two slots, one per byte, in descriptor order.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// Slot 1 holds the second byte; putting the values in the wrong slots would not be
				// caught, because both have the same type.
				__args [1] = new global::Android.Runtime.JValue (p1);

				// Virtual call for the exact bound type, nonvirtual call through ThresholdClass
				// otherwise.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetHorAndVerMotionUnits_BB, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetHorAndVerMotionUnits", "(BB)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument ENABLE callback.
		/// </summary>
		static Delegate cb_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has five IntPtr parameters: the environment, the receiver, and three ENABLE
		/// references.
		/// </summary>
		static Delegate GetAddSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
		{
			// A delegate is created only while none is cached.
			if (cb_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
				cb_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_);
			return cb_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Each of the three ENABLE handles is wrapped separately before the override is called.
		/// </summary>
		static void n_AddSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer applies to every handle here; the calling frame keeps ownership of all
			// four references.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p1 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrobex.Command.EscCommand.ENABLE p2 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The three flags reach the override in the same order Java passed them.
			__this.AddSetKanjiFontMode (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetKanjiFontMode' and count(parameter)=3 and parameter[1][@type='com.galrobex.command.EscCommand.ENABLE'] and parameter[2][@type='com.galrobex.command.EscCommand.ENABLE'] and parameter[3][@type='com.galrobex.command.EscCommand.ENABLE']]"
		[global::Android.Runtime.Register ("addSetKanjiFontMode", "(Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetKanjiFontMode (global::Com.Galrobex.Command.EscCommand.ENABLE p0, global::Com.Galrobex.Command.EscCommand.ENABLE p1, global::Com.Galrobex.Command.EscCommand.ENABLE p2)
		{
			// The descriptor repeats EscCommand$ENABLE three times, matching the three C#
			// parameters.
			if (id_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetKanjiFontMode", "(Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V");
			// The finally block below keeps all three wrappers alive through the call.
			try {
				// Three slots, one per ENABLE argument.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// The third flag fills the last slot; the JValue count must equal the number of
				// parameters in the descriptor.
				__args [2] = new global::Android.Runtime.JValue (p2);

				// The exact ThresholdType uses the cached ID; subclasses take the nonvirtual path.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetKanjiFontMode", "(Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Every argument that is an object needs its own KeepAlive, since __args holds
				// only its handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the callback taking two byte spacing values.
		/// </summary>
		static Delegate cb_addSetKanjiLefttandRightSpace_BB;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by AddSetKanjiLefttandRightSpace's Register attribute; its Action shape
		/// matches (BB)V.
		/// </summary>
		static Delegate GetAddSetKanjiLefttandRightSpace_BBHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_addSetKanjiLefttandRightSpace_BB == null)
				cb_addSetKanjiLefttandRightSpace_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddSetKanjiLefttandRightSpace_BB);
			return cb_addSetKanjiLefttandRightSpace_BB;
		}

		/// <summary>
		/// Both spacing bytes arrive as sbyte values; only the receiver needs wrapping.
		/// </summary>
		static void n_AddSetKanjiLefttandRightSpace_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the left and right values in Java order.
			__this.AddSetKanjiLefttandRightSpace (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetKanjiLefttandRightSpace' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("addSetKanjiLefttandRightSpace", "(BB)V", "GetAddSetKanjiLefttandRightSpace_BBHandler")]
		public virtual unsafe void AddSetKanjiLefttandRightSpace (sbyte p0, sbyte p1)
		{
			// Both arguments are signed bytes. For example, 0 and 4 pass unchanged, while 130
			// would have to be sent as unchecked((sbyte)130), which is -126.
			if (id_addSetKanjiLefttandRightSpace_BB == IntPtr.Zero)
				id_addSetKanjiLefttandRightSpace_BB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetKanjiLefttandRightSpace", "(BB)V");
			// No object arguments, so the finally block is empty.
			try {
				// Two slots: index 0 holds the left value and index 1 the right value.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);

				// Same dispatch test on ThresholdType as every method here.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetKanjiLefttandRightSpace_BB, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetKanjiLefttandRightSpace", "(BB)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the UNDERLINE_MODE callback.
		/// </summary>
		static Delegate cb_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddSetKanjiUnderLine; it returns the cached delegate after the first call.
		/// </summary>
		static Delegate GetAddSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_Handler ()
		{
			// A null field triggers creation of the delegate.
			if (cb_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ == null)
				cb_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_);
			return cb_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
		}

		/// <summary>
		/// The UNDERLINE_MODE argument comes in as a handle and is wrapped before the call.
		/// </summary>
		static void n_AddSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer means the managed wrapper does not free this local reference.
			global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A subclass override receives the wrapped mode.
			__this.AddSetKanjiUnderLine (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetKanjiUnderLine' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.UNDERLINE_MODE']]"
		[global::Android.Runtime.Register ("addSetKanjiUnderLine", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V", "GetAddSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_Handler")]
		public virtual unsafe void AddSetKanjiUnderLine (global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE p0)
		{
			// Resolved once with the one-object UNDERLINE_MODE descriptor.
			if (id_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ == IntPtr.Zero)
				id_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetKanjiUnderLine", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V");
			try {
				// One slot, holding the mode's handle.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Virtual call for the bound type, nonvirtual call for subclasses.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetKanjiUnderLine", "(Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;)V"), __args);
			} finally {
				// Keeps the mode wrapper alive until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the callback taking one short.
		/// </summary>
		static Delegate cb_addSetLeftMargin_S;
#pragma warning disable 0169
		/// <summary>
		/// The Action uses a C# short, which has the same signed 16-bit layout as the Java short in
		/// (S)V.
		/// </summary>
		static Delegate GetAddSetLeftMargin_SHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_addSetLeftMargin_S == null)
				cb_addSetLeftMargin_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetLeftMargin_S);
			return cb_addSetLeftMargin_S;
		}

		/// <summary>
		/// The short arrives by value and is passed straight to the virtual method.
		/// </summary>
		static void n_AddSetLeftMargin_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetLeftMargin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetLeftMargin' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("addSetLeftMargin", "(S)V", "GetAddSetLeftMargin_SHandler")]
		public virtual unsafe void AddSetLeftMargin (short p0)
		{
			// Java short is signed, so the margin accepted here lies in -32768 to 32767. A margin
			// of 400 fits as is, while 40000 would have to be sent as unchecked((short)40000),
			// which is -25536 with the bits 0x9C40.
			if (id_addSetLeftMargin_S == IntPtr.Zero)
				id_addSetLeftMargin_S = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetLeftMargin", "(S)V");
			// A short is copied by value, so the finally block below is empty.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The short constructor fills the jshort member, matching the S in the descriptor.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Exact ThresholdType uses the cached ID; other types call ThresholdClass
				// nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetLeftMargin_S, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetLeftMargin", "(S)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the line-spacing callback, which takes one byte.
		/// </summary>
		static Delegate cb_addSetLineSpacing_B;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddSetLineSpacing; it builds the delegate once.
		/// </summary>
		static Delegate GetAddSetLineSpacing_BHandler ()
		{
			if (cb_addSetLineSpacing_B == null)
				cb_addSetLineSpacing_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetLineSpacing_B);
			return cb_addSetLineSpacing_B;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership and forwards the byte unchanged.
		/// </summary>
		static void n_AddSetLineSpacing_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetLineSpacing (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetLineSpacing' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("addSetLineSpacing", "(B)V", "GetAddSetLineSpacing_BHandler")]
		public virtual unsafe void AddSetLineSpacing (sbyte p0)
		{
			// Signed byte range again: a spacing of 100 passes as is, while 250 must be sent as
			// unchecked((sbyte)250), which is -6.
			if (id_addSetLineSpacing_B == IntPtr.Zero)
				id_addSetLineSpacing_B = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetLineSpacing", "(B)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The byte goes into the jbyte member of the union.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Same dispatch rule as the other byte methods.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetLineSpacing_B, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetLineSpacing", "(B)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the callback taking one short width.
		/// </summary>
		static Delegate cb_addSetPrintingAreaWidth_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddSetPrintingAreaWidth's Register attribute; its Action shape
		/// matches (S)V.
		/// </summary>
		static Delegate GetAddSetPrintingAreaWidth_SHandler ()
		{
			if (cb_addSetPrintingAreaWidth_S == null)
				cb_addSetPrintingAreaWidth_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetPrintingAreaWidth_S);
			return cb_addSetPrintingAreaWidth_S;
		}

		/// <summary>
		/// The short width is forwarded by value to the virtual method, so a subclass override sees
		/// it unchanged.
		/// </summary>
		static void n_AddSetPrintingAreaWidth_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetPrintingAreaWidth (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetPrintingAreaWidth' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("addSetPrintingAreaWidth", "(S)V", "GetAddSetPrintingAreaWidth_SHandler")]
		public virtual unsafe void AddSetPrintingAreaWidth (short p0)
		{
			// The width is a signed 16-bit value. For example, 576 fits directly, and only values
			// above 32767 would need an unchecked cast that makes them negative.
			if (id_addSetPrintingAreaWidth_S == IntPtr.Zero)
				id_addSetPrintingAreaWidth_S = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetPrintingAreaWidth", "(S)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// One slot, holding the short width.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// Virtual call for the exact bound type, nonvirtual call through ThresholdClass
				// otherwise.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetPrintingAreaWidth_S, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetPrintingAreaWidth", "(S)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument ENABLE callback.
		/// </summary>
		static Delegate cb_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddSetQuadrupleModeForKanji; it creates the delegate once and reuses it.
		/// </summary>
		static Delegate GetAddSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_ == null)
				cb_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_);
			return cb_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// The ENABLE argument arrives as a handle and is wrapped before the override is called.
		/// </summary>
		static void n_AddSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the reference with the calling JNI frame.
			global::Com.Galrobex.Command.EscCommand.ENABLE p0 = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSetQuadrupleModeForKanji (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addSetQuadrupleModeForKanji' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.ENABLE']]"
		[global::Android.Runtime.Register ("addSetQuadrupleModeForKanji", "(Lcom/galrobex/command/EscCommand$ENABLE;)V", "GetAddSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetQuadrupleModeForKanji (global::Com.Galrobex.Command.EscCommand.ENABLE p0)
		{
			// Resolved once with the descriptor (Lcom/galrobex/command/EscCommand$ENABLE;)V, the
			// same shape as addSetAutoSatusBack.
			if (id_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_ == IntPtr.Zero)
				id_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addSetQuadrupleModeForKanji", "(Lcom/galrobex/command/EscCommand$ENABLE;)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// Only the handle of p0 goes into the slot.
				__args [0] = new global::Android.Runtime.JValue (p0);

				// An exact ThresholdType calls virtually; a subclass calls ThresholdClass's
				// implementation so that it does not recurse into its own override.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addSetQuadrupleModeForKanji", "(Lcom/galrobex/command/EscCommand$ENABLE;)V"), __args);
			} finally {
				// Keeps the ENABLE wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

	}
}
