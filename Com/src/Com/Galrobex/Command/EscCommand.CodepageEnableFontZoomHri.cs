/*
 * Binds four Java enum types nested in the Java EscCommand class to C# through JNI, plus the class
 * lookup and base-class hooks of a fifth (CODEPAGE). Each binding resolves its Java class lazily
 * through class_ref and keeps JNI field and method IDs in static IntPtr fields, which stay zero
 * until first use. Constant properties read static enum fields, Value calls the instance getValue
 * method, and ValueOf and Values call the enum's static methods, wrapping each returned Java
 * reference as a managed object. Each nested type keeps its own class handle and ID cache, and
 * every member resolves what it needs before calling Java, so the members need no set call order.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {
	public partial class EscCommand : Java.Lang.Object {
		public sealed partial class CODEPAGE : global::Java.Lang.Enum {

			/// <summary>
			/// Finds the Java class by its JNI binary name, where $ marks the nested class;
			/// FindClass stores the class reference in java_class_handle, so later reads reuse it
			/// instead of searching again.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$CODEPAGE", ref java_class_handle);
				}
			}

			/// <summary>
			/// The binding runtime pairs ThresholdClass with ThresholdType to match this Java class
			/// to the managed type CODEPAGE.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CODEPAGE); }
			}

			/// <summary>
			/// Wraps an existing Java reference, with transfer telling the wrapper whether it takes
			/// over that reference; it is internal because instances come from Java, through enum
			/// fields or methods, not from managed code.
			/// </summary>
			internal CODEPAGE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']"
		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$ENABLE", DoNotGenerateAcw=true)]
		public sealed class ENABLE : global::Java.Lang.Enum {

			/// <summary>
			/// JNI field ID for the Java constant OFF, zero until the first read of Off resolves
			/// it.
			/// </summary>
			static IntPtr OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::Com.Galrobex.Command.EscCommand.ENABLE Off {
				get {
					// The ID is looked up once; it stays valid while the class is loaded, and
					// class_ref keeps a reference to that class.
					if (OFF_jfieldId == IntPtr.Zero)
						OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/galrobex/command/EscCommand$ENABLE;");
					// GetStaticObjectField returns a local reference to the Java constant object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which releases
					// it, so repeated reads of Off do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached independently of OFF_jfieldId, so reading On first resolves only this ID.
			/// </summary>
			static IntPtr ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']/field[@name='ON']"
			[Register ("ON")]
			public static global::Com.Galrobex.Command.EscCommand.ENABLE On {
				get {
					if (ON_jfieldId == IntPtr.Zero)
						ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/galrobex/command/EscCommand$ENABLE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Starts at zero; FindClass fills it on the first class_ref read, and it is internal
			/// so the EscCommand bindings in this assembly can reach it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Every ENABLE member passes this reference to JNI, so it must resolve before
					// any field or method ID lookup.
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$ENABLE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ENABLE); }
			}

			/// <summary>
			/// Called by GetObject when a Java ENABLE reference needs a managed wrapper.
			/// </summary>
			internal ENABLE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method IDs belong to the class, not an object, so one cached ID serves the OFF and
			/// ON instances alike.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']/method[@name='getValue' and count(parameter)=0]"
			public sbyte Value {
				// The signature ()B means no arguments and a Java byte result; Java bytes are
				// signed, so sbyte keeps the same range of -128 to 127 without conversion.
				[Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Calls getValue on the Java object behind this wrapper's Handle, so each
						// constant reports its own byte.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static method ID for valueOf(String), cached on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$ENABLE;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.ENABLE ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$ENABLE;");
				// NewString copies p0 into a new Java string and returns a local reference that
				// this method must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-slot JValue array on the stack carries the single argument; it needs
					// the unsafe context and is gone once the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Example: ValueOf("ON") yields a wrapper over the same Java constant that On
					// reads; matching is by exact, case-sensitive name, and Java's valueOf throws
					// IllegalArgumentException for a name like "on", which reaches the caller as
					// an exception.
					global::Com.Galrobex.Command.EscCommand.ENABLE __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.ENABLE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the temporary Java string whether valueOf returns or throws; the
					// returned enum reference is owned by the wrapper, not by this cleanup.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values(), zero until Values first runs.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.ENABLE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/EscCommand$ENABLE;", "")]
			public static global::Com.Galrobex.Command.EscCommand.ENABLE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$ENABLE;");
				try {
					// Java's values() returns a new array in declaration order; GetArray wraps
					// each element as ENABLE, releases the array's local reference because of
					// TransferLocalRef, and returns an untyped Array that the cast narrows.
					return (global::Com.Galrobex.Command.EscCommand.ENABLE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.ENABLE));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']"
		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$FONT", DoNotGenerateAcw=true)]
		public sealed class FONT : global::Java.Lang.Enum {

			/// <summary>
			/// JNI field ID for the Java constant FONTA, filled in on the first Fonta read.
			/// </summary>
			static IntPtr FONTA_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']/field[@name='FONTA']"
			[Register ("FONTA")]
			public static global::Com.Galrobex.Command.EscCommand.FONT Fonta {
				// Resolves the field once, then reads the static constant and wraps it; the local
				// reference passes to the wrapper.
				get {
					if (FONTA_jfieldId == IntPtr.Zero)
						FONTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONTA", "Lcom/galrobex/command/EscCommand$FONT;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONTA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Kept apart from FONTA_jfieldId, so each constant's ID is looked up only when that
			/// constant is first read.
			/// </summary>
			static IntPtr FONTB_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']/field[@name='FONTB']"
			[Register ("FONTB")]
			public static global::Com.Galrobex.Command.EscCommand.FONT Fontb {
				get {
					if (FONTB_jfieldId == IntPtr.Zero)
						FONTB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONTB", "Lcom/galrobex/command/EscCommand$FONT;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONTB_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FONT's own class reference, separate from the handles of ENABLE and the other nested
			/// types.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $FONT suffix names the nested Java class; a mismatch with the Java side
					// would make FindClass fail on first use.
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$FONT", ref java_class_handle);
				}
			}

			/// <summary>
			/// Pairs the Java class of FONT with its managed type for the binding runtime, as
			/// ThresholdType does below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FONT); }
			}

			/// <summary>
			/// Only GetObject-style wrapping creates FONT instances; the transfer mode sets who
			/// releases the Java reference.
			/// </summary>
			internal FONT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance method ID for getValue, shared by the FONTA and FONTB wrappers.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']/method[@name='getValue' and count(parameter)=0]"
			public sbyte Value {
				[Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Returns the Java byte carried by this particular FONT constant, read
						// fresh from Java on each access.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static method ID for FONT.valueOf(String), resolved on the first ValueOf call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$FONT;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.FONT ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$FONT;");
				// The Java copy of p0 is a local reference, released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Example: ValueOf("FONTB") returns the same Java constant that Fontb reads; a
					// string that names no FONT constant makes Java's valueOf throw.
					global::Com.Galrobex.Command.EscCommand.FONT __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.FONT> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs on success and on exception, so a failed lookup does not leak the
					// temporary Java string.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for FONT.values(), cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.FONT']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/EscCommand$FONT;", "")]
			public static global::Com.Galrobex.Command.EscCommand.FONT[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$FONT;");
				try {
					// Every call asks Java for a new array and builds new managed arrays, so
					// callers may change the result without affecting later calls.
					return (global::Com.Galrobex.Command.EscCommand.FONT[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.FONT));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']"
		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$HEIGHT_ZOOM", DoNotGenerateAcw=true)]
		public sealed class HEIGHT_ZOOM : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for MUL_1, the first of eight HEIGHT_ZOOM constants bound here, each with
			/// its own lazily filled ID.
			/// </summary>
			static IntPtr MUL_1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_1']"
			[Register ("MUL_1")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul1 {
				// Looks up the ID on first use, reads the static field, and gives the local
				// reference to the wrapper.
				get {
					if (MUL_1_jfieldId == IntPtr.Zero)
						MUL_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_1", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached apart from the other MUL_ IDs; a first read of Mul2 resolves only this one.
			/// </summary>
			static IntPtr MUL_2_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_2']"
			[Register ("MUL_2")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul2 {
				get {
					if (MUL_2_jfieldId == IntPtr.Zero)
						MUL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_2", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy lookup pattern as MUL_1 and MUL_2, keyed by the Java field name MUL_3.
			/// </summary>
			static IntPtr MUL_3_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_3']"
			[Register ("MUL_3")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul3 {
				get {
					if (MUL_3_jfieldId == IntPtr.Zero)
						MUL_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_3", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MUL_4; the Java field name in the lookup must match the Java enum
			/// exactly.
			/// </summary>
			static IntPtr MUL_4_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_4']"
			[Register ("MUL_4")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul4 {
				get {
					if (MUL_4_jfieldId == IntPtr.Zero)
						MUL_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_4", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MUL_5, zero until the first Mul5 read.
			/// </summary>
			static IntPtr MUL_5_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_5']"
			[Register ("MUL_5")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul5 {
				get {
					if (MUL_5_jfieldId == IntPtr.Zero)
						MUL_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_5", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MUL_6, resolved against class_ref on first use.
			/// </summary>
			static IntPtr MUL_6_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_6']"
			[Register ("MUL_6")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul6 {
				get {
					if (MUL_6_jfieldId == IntPtr.Zero)
						MUL_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_6", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_6_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MUL_7, resolved against class_ref on first use.
			/// </summary>
			static IntPtr MUL_7_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_7']"
			[Register ("MUL_7")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul7 {
				get {
					if (MUL_7_jfieldId == IntPtr.Zero)
						MUL_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_7", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_7_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MUL_8, the last of the eight constants bound here.
			/// </summary>
			static IntPtr MUL_8_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/field[@name='MUL_8']"
			[Register ("MUL_8")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM Mul8 {
				get {
					if (MUL_8_jfieldId == IntPtr.Zero)
						MUL_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_8", "Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// HEIGHT_ZOOM's cached class reference, filled in by FindClass on the first class_ref
			/// read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// All eight field lookups and the three method lookups in HEIGHT_ZOOM go
					// through this class reference.
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$HEIGHT_ZOOM", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HEIGHT_ZOOM); }
			}

			/// <summary>
			/// Gives GetObject a way to wrap Java HEIGHT_ZOOM references; managed code cannot
			/// create new constants.
			/// </summary>
			internal HEIGHT_ZOOM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance method ID for getValue, shared by all HEIGHT_ZOOM wrappers.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/method[@name='getValue' and count(parameter)=0]"
			public sbyte Value {
				[Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Reads the signed byte stored in this constant's Java object through its
						// Handle.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static method ID for HEIGHT_ZOOM.valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
				// Converts p0 to a Java string local reference for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Example: ValueOf("MUL_3") returns the same Java constant as Mul3, while
					// "Mul3", the C# property name, matches no Java constant and makes valueOf
					// throw.
					global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the temporary Java string on every path out of the try block.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for HEIGHT_ZOOM.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HEIGHT_ZOOM']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;", "")]
			public static global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$HEIGHT_ZOOM;");
				try {
					// Wraps each element of the Java array as HEIGHT_ZOOM, in Java declaration
					// order, and releases the Java array reference.
					return (global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.HEIGHT_ZOOM));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']"
		[global::Android.Runtime.Register ("com/galrobex/command/EscCommand$HRI_POSITION", DoNotGenerateAcw=true)]
		public sealed partial class HRI_POSITION : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID for the Java constant ABOVE, filled in on the first Above read.
			/// </summary>
			static IntPtr ABOVE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/field[@name='ABOVE']"
			[Register ("ABOVE")]
			public static global::Com.Galrobex.Command.EscCommand.HRI_POSITION Above {
				// One-time ID lookup, then a static field read whose local reference the wrapper
				// takes over.
				get {
					if (ABOVE_jfieldId == IntPtr.Zero)
						ABOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE", "Lcom/galrobex/command/EscCommand$HRI_POSITION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ABOVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for ABOVE_AND_BELOW; the C# property name AboveAndBelow differs from the
			/// Java field name used in the lookup.
			/// </summary>
			static IntPtr ABOVE_AND_BELOW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/field[@name='ABOVE_AND_BELOW']"
			[Register ("ABOVE_AND_BELOW")]
			public static global::Com.Galrobex.Command.EscCommand.HRI_POSITION AboveAndBelow {
				get {
					if (ABOVE_AND_BELOW_jfieldId == IntPtr.Zero)
						ABOVE_AND_BELOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABOVE_AND_BELOW", "Lcom/galrobex/command/EscCommand$HRI_POSITION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ABOVE_AND_BELOW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for BELOW, cached independently of the other HRI_POSITION constants.
			/// </summary>
			static IntPtr BELOW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/field[@name='BELOW']"
			[Register ("BELOW")]
			public static global::Com.Galrobex.Command.EscCommand.HRI_POSITION Below {
				get {
					if (BELOW_jfieldId == IntPtr.Zero)
						BELOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELOW", "Lcom/galrobex/command/EscCommand$HRI_POSITION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BELOW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NO_PRINT, the fourth HRI_POSITION constant bound here.
			/// </summary>
			static IntPtr NO_PRINT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/field[@name='NO_PRINT']"
			[Register ("NO_PRINT")]
			public static global::Com.Galrobex.Command.EscCommand.HRI_POSITION NoPrint {
				get {
					if (NO_PRINT_jfieldId == IntPtr.Zero)
						NO_PRINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_PRINT", "Lcom/galrobex/command/EscCommand$HRI_POSITION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_PRINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// HRI_POSITION's own cached class reference, zero until class_ref is first read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Every HRI_POSITION field and method lookup depends on this class reference
					// resolving first.
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$HRI_POSITION", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the binding runtime match the Java HRI_POSITION class to the managed type given
			/// by ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HRI_POSITION); }
			}

			/// <summary>
			/// Wraps a Java HRI_POSITION reference for GetObject; transfer decides whether the
			/// wrapper owns that reference.
			/// </summary>
			internal HRI_POSITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance method ID for getValue, shared by the four HRI_POSITION wrappers.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/method[@name='getValue' and count(parameter)=0]"
			public sbyte Value {
				[Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Returns the signed byte held by this constant's Java object, in the
						// range -128 to 127.
						return JNIEnv.CallByteMethod  (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static method ID for HRI_POSITION.valueOf(String), cached on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand.HRI_POSITION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$HRI_POSITION;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.HRI_POSITION ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$HRI_POSITION;");
				// The Java string made from p0 is a local reference, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Example: ValueOf("NO_PRINT") returns the same Java constant as NoPrint;
					// Java's valueOf throws for any name outside the enum.
					global::Com.Galrobex.Command.EscCommand.HRI_POSITION __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.HRI_POSITION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the temporary string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Slot for the JNI method ID of HRI_POSITION's static values method, zero until a
			/// lookup stores one.
			/// </summary>
			static IntPtr id_values;
		}
	}
}
