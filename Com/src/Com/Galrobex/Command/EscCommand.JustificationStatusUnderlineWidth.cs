/*
 * Exposes constants of several Java enums nested in a Java command class to C# code over JNI, as
 * sealed wrapper types. Each wrapper finds its Java class lazily through class_ref and caches
 * field and method IDs in static IntPtr fields the first time they are needed. After that, each
 * access reads a Java static field or calls a Java method through JNIEnv. The Java references that
 * come back are wrapped as managed peers, with ownership of the local reference handed to the
 * wrapper. HRI_POSITION here gains only Values, which follows the same steps as the other types'
 * Values.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {
	public partial class EscCommand : global::Java.Lang.Object {
		public sealed partial class HRI_POSITION : global::Java.Lang.Enum {
			/// <summary>
			/// Returns the Java enum's constants as managed wrappers, in the order Java's values()
			/// gives them.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/galrobex/command/EscCommand$HRI_POSITION;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.HRI_POSITION[] Values ()
			{
				// The method ID is looked up once and then reused; with no lock, two first calls
				// racing may both do the lookup, which stores the same ID.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$HRI_POSITION;");
				try {
					// GetArray takes ownership of the returned local array reference and wraps
					// each element as the given element type, so the caller gets a plain managed
					// array.
					return (Com.Galrobex.Command.EscCommand.HRI_POSITION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.HRI_POSITION));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$JUSTIFICATION", DoNotGenerateAcw=true)]
		public sealed partial class JUSTIFICATION : global::Java.Lang.Enum {
			/// <summary>
			/// JUSTIFICATION wraps three Java constants, CENTER, LEFT and RIGHT. Each one has a
			/// cached field ID in a static that stays zero until its property is first read.
			/// </summary>
			static IntPtr CENTER_jfieldId;

			/// <summary>
			/// Every read fetches the Java static field again and wraps the result, instead of
			/// holding a managed copy of the constant.
			/// </summary>
			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Galrobex.Command.EscCommand.JUSTIFICATION Center {
				get {
					// A zero ID marks a lookup not done yet; GetStaticFieldID needs both the field
					// name and its JNI type signature, and the signature must match the Java
					// declaration or the lookup fails.
					if (CENTER_jfieldId == IntPtr.Zero)
						CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lcom/galrobex/command/EscCommand$JUSTIFICATION;");
					// GetStaticObjectField returns a new local reference to the Java constant,
					// which the next line hands to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId);
					// TransferLocalRef makes the wrapper own the local reference, so no separate
					// DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.JUSTIFICATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Same caching rule as CENTER_jfieldId, for the LEFT constant.
			/// </summary>
			static IntPtr LEFT_jfieldId;

			[global::Android.Runtime.Register ("LEFT")]
			public static global::Com.Galrobex.Command.EscCommand.JUSTIFICATION Left {
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lcom/galrobex/command/EscCommand$JUSTIFICATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.JUSTIFICATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Same caching rule, for the RIGHT constant.
			/// </summary>
			static IntPtr RIGHT_jfieldId;

			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Com.Galrobex.Command.EscCommand.JUSTIFICATION Right {
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lcom/galrobex/command/EscCommand$JUSTIFICATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.JUSTIFICATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Holds the Java class reference that FindClass fills in on first use; new hides the
			/// base class's field of the same name, so each wrapper type keeps its own handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every JNI lookup in this type starts from this property; the first read resolves the
			/// class by its JNI name with the $ separator for a nested class, and later reads reuse
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$JUSTIFICATION", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
			/// managed type this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JUSTIFICATION); }
			}

			/// <summary>
			/// Wraps an existing Java reference; GetObject and GetArray use it to build instances,
			/// and because it is internal, outside code obtains instances only through the static
			/// properties, ValueOf and Values.
			/// </summary>
			internal JUSTIFICATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// These three IDs, like the field IDs, are resolved lazily and kept for the life of
			/// the process.
			/// </summary>
			static IntPtr id_getValue;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Reads the byte that the Java getValue method returns for this constant; C# receives
			/// it as sbyte, so the range is -128 to 127.
			/// </summary>
			public sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					// GetMethodID is used rather than GetStaticMethodID because getValue is an
					// instance method; "()B" means no arguments and a byte result.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// The call goes through this wrapper's Handle, so it must not be disposed
						// first. A Java byte of 0xFF arrives as -1, and a caller needing 255 must
						// cast to byte.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Looks up the constant whose Java name equals p0, through Java's standard valueOf; a
			/// name with no match makes Java throw IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$JUSTIFICATION;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.JUSTIFICATION ValueOf (string p0)
			{
				// The ID is cached on first use, in the same way as the field IDs above.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$JUSTIFICATION;");
				// The managed string is copied into a new Java string whose local reference this
				// method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One JValue slot is enough because valueOf takes one argument; stackalloc
					// keeps the buffer off the heap and is why the method is unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// As in the property getters, the returned local reference passes to the
					// wrapper. For example, ValueOf("CENTER") names the same Java constant that
					// Center reads.
					global::Com.Galrobex.Command.EscCommand.JUSTIFICATION __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.JUSTIFICATION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleting the Java string in finally frees its local reference even when
					// valueOf throws, so repeated failing lookups do not pile up references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Java's values() builds a new array on each call, so changing the returned array does
			/// not change the enum.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/galrobex/command/EscCommand$JUSTIFICATION;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.JUSTIFICATION[] Values ()
			{
				// Cached like the other method IDs; a wrong signature string would make this
				// lookup fail.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$JUSTIFICATION;");
				try {
					// The element type passed to GetArray decides the managed wrapper type built
					// for each element.
					return (Com.Galrobex.Command.EscCommand.JUSTIFICATION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.JUSTIFICATION));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$STATUS", DoNotGenerateAcw=true)]
		public sealed partial class STATUS : global::Java.Lang.Enum {
			/// <summary>
			/// STATUS wraps four Java constants: PRINTER_ERROR, PRINTER_OFFLINE, PRINTER_PAPER and
			/// PRINTER_STATUS. Each has its own lazily filled field ID.
			/// </summary>
			static IntPtr PRINTER_ERROR_jfieldId;

			/// <summary>
			/// The C# name is the Pascal-case form of the registered Java name; the Register
			/// attribute and the lookup string keep the Java name.
			/// </summary>
			[global::Android.Runtime.Register ("PRINTER_ERROR")]
			public static global::Com.Galrobex.Command.EscCommand.STATUS PrinterError {
				get {
					if (PRINTER_ERROR_jfieldId == IntPtr.Zero)
						PRINTER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_ERROR", "Lcom/galrobex/command/EscCommand$STATUS;");
					// Reads the constant fresh on every call, as the JUSTIFICATION getters do.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.STATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for PRINTER_OFFLINE, zero until PrinterOffline is first read.
			/// </summary>
			static IntPtr PRINTER_OFFLINE_jfieldId;

			[global::Android.Runtime.Register ("PRINTER_OFFLINE")]
			public static global::Com.Galrobex.Command.EscCommand.STATUS PrinterOffline {
				get {
					if (PRINTER_OFFLINE_jfieldId == IntPtr.Zero)
						PRINTER_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_OFFLINE", "Lcom/galrobex/command/EscCommand$STATUS;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_OFFLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.STATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for PRINTER_PAPER, filled on the first read of PrinterPaper.
			/// </summary>
			static IntPtr PRINTER_PAPER_jfieldId;

			[global::Android.Runtime.Register ("PRINTER_PAPER")]
			public static global::Com.Galrobex.Command.EscCommand.STATUS PrinterPaper {
				get {
					if (PRINTER_PAPER_jfieldId == IntPtr.Zero)
						PRINTER_PAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_PAPER", "Lcom/galrobex/command/EscCommand$STATUS;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_PAPER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.STATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for PRINTER_STATUS, filled on the first read of the getter below.
			/// </summary>
			static IntPtr PRINTER_STATUS_jfieldId;

			[global::Android.Runtime.Register ("PRINTER_STATUS")]
			public static global::Com.Galrobex.Command.EscCommand.STATUS PrinterStatus {
				get {
					if (PRINTER_STATUS_jfieldId == IntPtr.Zero)
						PRINTER_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_STATUS", "Lcom/galrobex/command/EscCommand$STATUS;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_STATUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.STATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This type's own cached class handle; it is separate from the handles of the other
			/// enum wrappers in this file.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$STATUS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base class at the STATUS Java class; ThresholdType below gives the
			/// matching managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (STATUS); }
			}

			/// <summary>
			/// Used by GetObject and GetArray when they wrap STATUS references.
			/// </summary>
			internal STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each wrapper type keeps its own copies of these IDs, because a method ID belongs to
			/// the class it was looked up on.
			/// </summary>
			static IntPtr id_getValue;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Returns this constant's Java byte as sbyte, so any value of 128 or more on the Java
			/// side reads as negative here.
			/// </summary>
			public sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Calls the Java getValue method on this instance's Handle; nothing is
						// cached, so every read crosses into Java.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Maps a Java constant name to its STATUS wrapper; a null or unknown name is passed on
			/// to Java's valueOf as it stands.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$STATUS;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.STATUS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$STATUS;");
				// The Java copy of p0 must be released in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Galrobex.Command.EscCommand.STATUS __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.STATUS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs on both return and exception, releasing the string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns every STATUS constant as a new managed array on each call.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/galrobex/command/EscCommand$STATUS;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.STATUS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$STATUS;");
				try {
					// The local array reference passes to GetArray, which converts each element
					// into a STATUS wrapper.
					return (Com.Galrobex.Command.EscCommand.STATUS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.STATUS));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$UNDERLINE_MODE", DoNotGenerateAcw=true)]
		public sealed partial class UNDERLINE_MODE : global::Java.Lang.Enum {
			/// <summary>
			/// UNDERLINE_MODE wraps three Java constants, OFF, UNDERLINE_1DOT and UNDERLINE_2DOT,
			/// using the same lazy field-ID cache.
			/// </summary>
			static IntPtr OFF_jfieldId;

			/// <summary>
			/// Reads the OFF constant from Java on every access.
			/// </summary>
			[global::Android.Runtime.Register ("OFF")]
			public static global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE Off {
				get {
					if (OFF_jfieldId == IntPtr.Zero)
						OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for UNDERLINE_1DOT; the property name keeps the digit and lowercase suffix
			/// of the Java name.
			/// </summary>
			static IntPtr UNDERLINE_1DOT_jfieldId;

			[global::Android.Runtime.Register ("UNDERLINE_1DOT")]
			public static global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE Underline1dot {
				get {
					if (UNDERLINE_1DOT_jfieldId == IntPtr.Zero)
						UNDERLINE_1DOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNDERLINE_1DOT", "Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNDERLINE_1DOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for UNDERLINE_2DOT, looked up on its first read.
			/// </summary>
			static IntPtr UNDERLINE_2DOT_jfieldId;

			[global::Android.Runtime.Register ("UNDERLINE_2DOT")]
			public static global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE Underline2dot {
				get {
					if (UNDERLINE_2DOT_jfieldId == IntPtr.Zero)
						UNDERLINE_2DOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNDERLINE_2DOT", "Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNDERLINE_2DOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle for UNDERLINE_MODE, resolved by class_ref on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$UNDERLINE_MODE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the base class which Java class this wrapper stands for; the value comes from
			/// the same cached handle as every other lookup here.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UNDERLINE_MODE); }
			}

			/// <summary>
			/// Wraps a Java UNDERLINE_MODE reference under the ownership mode the caller gives.
			/// </summary>
			internal UNDERLINE_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lazily filled method IDs for getValue, valueOf and values on UNDERLINE_MODE.
			/// </summary>
			static IntPtr id_getValue;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Gives the constant's byte from Java's getValue, as sbyte.
			/// </summary>
			public sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// The byte comes back as the Java method returned it, with no range check
						// on the C# side.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves a Java name such as "OFF" to its UNDERLINE_MODE wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;");
				// Creates the Java string argument; its reference is freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string whether or not valueOf succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the UNDERLINE_MODE constants in Java's declared order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$UNDERLINE_MODE;");
				try {
					// GetArray owns the returned array reference and wraps each element as
					// UNDERLINE_MODE.
					return (Com.Galrobex.Command.EscCommand.UNDERLINE_MODE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.UNDERLINE_MODE));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$WIDTH_ZOOM", DoNotGenerateAcw=true)]
		public sealed partial class WIDTH_ZOOM : global::Java.Lang.Enum {
			/// <summary>
			/// WIDTH_ZOOM exposes eight static properties, Mul1 to Mul8, each backed by its own
			/// lazily filled field ID.
			/// </summary>
			static IntPtr MUL_1_jfieldId;

			/// <summary>
			/// Each Mul property reads the Java constant of the same number and wraps it anew on
			/// every access.
			/// </summary>
			[global::Android.Runtime.Register ("MUL_1")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul1 {
				get {
					if (MUL_1_jfieldId == IntPtr.Zero)
						MUL_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_1", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for MUL_2, zero until Mul2 is first read.
			/// </summary>
			static IntPtr MUL_2_jfieldId;

			[global::Android.Runtime.Register ("MUL_2")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul2 {
				get {
					if (MUL_2_jfieldId == IntPtr.Zero)
						MUL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_2", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr MUL_3_jfieldId;

			[global::Android.Runtime.Register ("MUL_3")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul3 {
				get {
					if (MUL_3_jfieldId == IntPtr.Zero)
						MUL_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_3", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for MUL_4, cached on first use like the others.
			/// </summary>
			static IntPtr MUL_4_jfieldId;

			[global::Android.Runtime.Register ("MUL_4")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul4 {
				get {
					if (MUL_4_jfieldId == IntPtr.Zero)
						MUL_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_4", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for MUL_5.
			/// </summary>
			static IntPtr MUL_5_jfieldId;

			[global::Android.Runtime.Register ("MUL_5")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul5 {
				get {
					if (MUL_5_jfieldId == IntPtr.Zero)
						MUL_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_5", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for MUL_6.
			/// </summary>
			static IntPtr MUL_6_jfieldId;

			[global::Android.Runtime.Register ("MUL_6")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul6 {
				get {
					if (MUL_6_jfieldId == IntPtr.Zero)
						MUL_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_6", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_6_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr MUL_7_jfieldId;

			[global::Android.Runtime.Register ("MUL_7")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul7 {
				get {
					if (MUL_7_jfieldId == IntPtr.Zero)
						MUL_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_7", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_7_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for MUL_8, the last of the eight.
			/// </summary>
			static IntPtr MUL_8_jfieldId;

			[global::Android.Runtime.Register ("MUL_8")]
			public static global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM Mul8 {
				get {
					if (MUL_8_jfieldId == IntPtr.Zero)
						MUL_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_8", "Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle for WIDTH_ZOOM; every field and method lookup below begins with it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$WIDTH_ZOOM", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the WIDTH_ZOOM Java class, resolved on first use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WIDTH_ZOOM); }
			}

			/// <summary>
			/// Wraps a Java WIDTH_ZOOM reference; reached through GetObject and GetArray.
			/// </summary>
			internal WIDTH_ZOOM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method IDs for this type, each looked up once on first call.
			/// </summary>
			static IntPtr id_getValue;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Reads the Java byte tied to this zoom constant as sbyte.
			/// </summary>
			public sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Each read makes a fresh JNI call on this instance's Handle.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Finds the WIDTH_ZOOM constant by its Java name; for example, "MUL_3" names the same
			/// constant that Mul3 reads.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
				// Copies p0 into a Java string whose local reference this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string's local reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all WIDTH_ZOOM constants as a new managed array on each call.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$WIDTH_ZOOM;");
				try {
					// GetArray takes over the Java array reference and wraps each element as
					// WIDTH_ZOOM.
					return (Com.Galrobex.Command.EscCommand.WIDTH_ZOOM[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.WIDTH_ZOOM));
				} finally {
				}
			}

		}
	}
}
