/*
 * Binds several Java enums nested in com.galrobex.command.TscCommand (BARCODETYPE, BITMAP_MODE,
 * CODEPAGE, DENSITY) to managed wrappers over JNI. Each accessor follows the same path: resolve
 * the Java class through class_ref, look up a field or method ID once and keep it in a static
 * IntPtr where IntPtr.Zero means not yet resolved, make the JNI call, then wrap the returned local
 * reference with GetObject or GetArray under TransferLocalRef so the wrapper takes ownership of
 * it. Constant properties read the enum's static fields, Value calls the instance getValue method,
 * and ValueOf and Values call the static enum methods. ValueOf creates a temporary Java string and
 * frees it in a finally block. The cached IDs and class handles belong to each nested type and are
 * shared by all callers of that type.
 */
using System;

using Android.Runtime;

namespace Com.Galrobex.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand']"
	public partial class TscCommand : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BARCODETYPE']"
		public sealed partial class BARCODETYPE : global::Java.Lang.Enum {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BARCODETYPE']/method[@name='valueOf' and count(parameter)=1]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$BARCODETYPE;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.BARCODETYPE ValueOf (string p0)
			{
				// The static method ID is looked up only on the first call and reused afterwards.
				// The signature string must match the Java method exactly, or the lookup fails and
				// no call is made.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$BARCODETYPE;");
				// Copies the managed name into a new Java string. The local reference it returns
				// is owned here until it is deleted in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// JNI takes arguments as a JValue array. Here it is a single slot on the
					// stack, so nothing is allocated on the heap and nothing needs freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches names exactly and is case sensitive: "OVERWRITE"
					// finds a constant, but "overwrite" makes Java throw, and that exception
					// surfaces as a managed exception from this call. TransferLocalRef hands the
					// returned local reference to the wrapper.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BARCODETYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Runs whether valueOf returned or threw, so the temporary Java string never
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BARCODETYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$BARCODETYPE;", "")]
			public static global::Com.Galrobex.Command.TscCommand.BARCODETYPE[] Values ()
			{
				// This ID is lazily cached in the same way as the one valueOf uses, but it is a
				// separate field, because values has its own signature.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$BARCODETYPE;");
				try {
					// values produces a Java array of the enum's constants. GetArray converts it
					// into a managed array of wrappers, and TransferLocalRef lets it release the
					// Java array's local reference once the conversion is done.
					return (Com.Galrobex.Command.TscCommand.BARCODETYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Galrobex.Command.TscCommand.BARCODETYPE));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']"
		[global::Android.Runtime.Register ("com/galrobex/command/TscCommand$BITMAP_MODE", DoNotGenerateAcw=true)]
		public sealed class BITMAP_MODE : global::Java.Lang.Enum {
			
			/// <summary>
			/// Holds the JNI field ID for the Java static field OR, and stays IntPtr.Zero until the
			/// Or getter first runs. The constants below each follow the same
			/// one-field-per-constant pattern.
			/// </summary>
			static IntPtr OR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/field[@name='OR']"
			[Register ("OR")]
			public static global::Com.Galrobex.Command.TscCommand.BITMAP_MODE Or {
				get {
					// The field lookup happens once per process. After that, only
					// GetStaticObjectField crosses into Java.
					if (OR_jfieldId == IntPtr.Zero)
						OR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OR", "Lcom/galrobex/command/TscCommand$BITMAP_MODE;");
					// The field is read on every access rather than cached, so each call yields a
					// fresh local reference that must be handed off.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OR_jfieldId);
					// Wraps the reference and takes ownership of it, so the caller receives a
					// managed BITMAP_MODE and no raw handle escapes.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BITMAP_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for the OVERWRITE constant, resolved on the first read of Overwrite.
			/// </summary>
			static IntPtr OVERWRITE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/field[@name='OVERWRITE']"
			[Register ("OVERWRITE")]
			public static global::Com.Galrobex.Command.TscCommand.BITMAP_MODE Overwrite {
				get {
					// Each constant has its own guard on its own ID field, so reading one constant
					// never resolves the IDs of the others.
					if (OVERWRITE_jfieldId == IntPtr.Zero)
						OVERWRITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERWRITE", "Lcom/galrobex/command/TscCommand$BITMAP_MODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OVERWRITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BITMAP_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for the XOR constant. It is filled the same way as the OR and
			/// OVERWRITE IDs above.
			/// </summary>
			static IntPtr XOR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/field[@name='XOR']"
			[Register ("XOR")]
			public static global::Com.Galrobex.Command.TscCommand.BITMAP_MODE Xor {
				get {
					if (XOR_jfieldId == IntPtr.Zero)
						XOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XOR", "Lcom/galrobex/command/TscCommand$BITMAP_MODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, XOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BITMAP_MODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Global handle to the Java class. FindClass fills it on first use and returns it
			/// afterwards, so every member of BITMAP_MODE shares one lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so every ID
			/// lookup in this type resolves against the nested BITMAP_MODE class rather than the
			/// base enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The slash-and-dollar form is the JNI name for the nested Java class. A wrong
					// name here breaks every accessor of this type at once.
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$BITMAP_MODE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class this wrapper binds to the Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the matching managed type to the base class, alongside ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BITMAP_MODE); }
			}

			/// <summary>
			/// Used by GetObject to wrap an existing Java reference. It is internal, so callers
			/// obtain instances only through the constant properties, ValueOf or Values.
			/// </summary>
			internal BITMAP_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The instance method ID for getValue, shared across all BITMAP_MODE instances because
			/// method IDs belong to the class, not to an object.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// The method ID is resolved once from class_ref and then reused for calls on
					// any instance.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Calls the Java getValue on this instance's Handle and returns the int
						// exactly as Java produced it. The managed side applies no mapping or
						// range check.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the static valueOf, which ValueOf below fills on first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Cached ID for the static values, which Values below fills on first use.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$BITMAP_MODE;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.BITMAP_MODE ValueOf (string p0)
			{
				// The return type in the signature names BITMAP_MODE. Reusing the signature of
				// another nested enum would resolve nothing here.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$BITMAP_MODE;");
				// Creates the temporary Java string that carries the constant name across JNI.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single stack slot is enough, because valueOf takes exactly one parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For example, ValueOf("XOR") passes the Java string "XOR" to valueOf and
					// wraps the constant that Java returns, which is the same constant that the
					// Xor property reads.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.BITMAP_MODE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Frees the name string on both the success path and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.BITMAP_MODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$BITMAP_MODE;", "")]
			public static global::Com.Galrobex.Command.TscCommand.BITMAP_MODE[] Values ()
			{
				// Resolved against this type's class_ref, so the result only holds BITMAP_MODE
				// constants.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$BITMAP_MODE;");
				try {
					// The array order comes from Java's declared order of the constants, not from
					// the order of the properties in this file.
					return (Com.Galrobex.Command.TscCommand.BITMAP_MODE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Galrobex.Command.TscCommand.BITMAP_MODE));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']"
		[global::Android.Runtime.Register ("com/galrobex/command/TscCommand$CODEPAGE", DoNotGenerateAcw=true)]
		public sealed class CODEPAGE : global::Java.Lang.Enum {
			
			/// <summary>
			/// Cached field ID for the PC437 constant, resolved on the first read of Pc437. Each
			/// CODEPAGE constant has a field like this one.
			/// </summary>
			static IntPtr PC437_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC437']"
			[Register ("PC437")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc437 {
				get {
					// The same lazy pattern as in BITMAP_MODE, except that the lookup runs against
					// CODEPAGE's own class_ref.
					if (PC437_jfieldId == IntPtr.Zero)
						PC437_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC437", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					// A fresh local reference to the constant is obtained on every read of the
					// property.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC437_jfieldId);
					// Ownership of that reference passes to the returned CODEPAGE wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for PC850. It stays IntPtr.Zero until Pc850 is first read.
			/// </summary>
			static IntPtr PC850_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC850']"
			[Register ("PC850")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc850 {
				get {
					// Only the first read of Pc850 pays for the field lookup.
					if (PC850_jfieldId == IntPtr.Zero)
						PC850_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC850", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC850_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for PC852, which only the Pc852 getter uses.
			/// </summary>
			static IntPtr PC852_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC852']"
			[Register ("PC852")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc852 {
				get {
					if (PC852_jfieldId == IntPtr.Zero)
						PC852_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC852", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC852_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for PC860, which only the Pc860 getter uses.
			/// </summary>
			static IntPtr PC860_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC860']"
			[Register ("PC860")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc860 {
				get {
					if (PC860_jfieldId == IntPtr.Zero)
						PC860_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC860", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC860_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for PC863, which only the Pc863 getter uses.
			/// </summary>
			static IntPtr PC863_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC863']"
			[Register ("PC863")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc863 {
				get {
					if (PC863_jfieldId == IntPtr.Zero)
						PC863_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC863", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC863_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for PC865, which only the Pc865 getter uses.
			/// </summary>
			static IntPtr PC865_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='PC865']"
			[Register ("PC865")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Pc865 {
				get {
					if (PC865_jfieldId == IntPtr.Zero)
						PC865_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC865", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC865_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for WPC1250. The managed property renames it to Wpc1250, but the
			/// lookup still uses the Java field name exactly.
			/// </summary>
			static IntPtr WPC1250_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='WPC1250']"
			[Register ("WPC1250")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Wpc1250 {
				get {
					// The string passed to GetStaticFieldID must match the Java field name, not
					// the C# property name.
					if (WPC1250_jfieldId == IntPtr.Zero)
						WPC1250_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1250", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1250_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for WPC1252, which only the Wpc1252 getter uses.
			/// </summary>
			static IntPtr WPC1252_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='WPC1252']"
			[Register ("WPC1252")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Wpc1252 {
				get {
					if (WPC1252_jfieldId == IntPtr.Zero)
						WPC1252_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1252", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1252_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for WPC1253, which only the Wpc1253 getter uses.
			/// </summary>
			static IntPtr WPC1253_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='WPC1253']"
			[Register ("WPC1253")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Wpc1253 {
				get {
					if (WPC1253_jfieldId == IntPtr.Zero)
						WPC1253_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1253", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1253_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for WPC1254, which only the Wpc1254 getter uses.
			/// </summary>
			static IntPtr WPC1254_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/field[@name='WPC1254']"
			[Register ("WPC1254")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE Wpc1254 {
				get {
					if (WPC1254_jfieldId == IntPtr.Zero)
						WPC1254_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1254", "Lcom/galrobex/command/TscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1254_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The class handle for CODEPAGE, separate from BITMAP_MODE's, so the two enums never
			/// share IDs or class lookups.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This hides the base class_ref for the same reason as in BITMAP_MODE: every lookup in
			/// this type must target the nested CODEPAGE class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// FindClass stores the handle in java_class_handle on the first call, and
					// later calls return it without a new lookup.
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$CODEPAGE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base class at CODEPAGE's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CODEPAGE); }
			}

			/// <summary>
			/// The only way to construct a CODEPAGE: GetObject calls it when it wraps a Java
			/// reference, and it is not public.
			/// </summary>
			internal CODEPAGE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The getValue method ID for CODEPAGE. It stays IntPtr.Zero until Value is first read
			/// on any instance.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// The lookup uses CODEPAGE's class, so it gives a different ID from the
					// getValue ID in BITMAP_MODE.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Returns whatever int the Java getValue yields for this constant. Nothing
						// on the managed side limits its range.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached static valueOf ID for CODEPAGE, filled on the first ValueOf call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$CODEPAGE;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.CODEPAGE ValueOf (string p0)
			{
				// Resolved once. Later calls go straight to the string conversion.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$CODEPAGE;");
				// The constant name as a temporary Java string, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot holds the single string argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A name that matches no constant, such as "pc437" in lower case, makes Java's
					// valueOf throw, so no wrapper is returned.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.CODEPAGE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Releases the temporary string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static values ID for CODEPAGE, filled on the first Values call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.CODEPAGE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$CODEPAGE;", "")]
			public static global::Com.Galrobex.Command.TscCommand.CODEPAGE[] Values ()
			{
				// Lazy lookup of values, done the same way as for valueOf above.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$CODEPAGE;");
				try {
					// Each call asks Java for the constants again and builds a new managed array,
					// so changing the returned array does not affect later calls.
					return (Com.Galrobex.Command.TscCommand.CODEPAGE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Galrobex.Command.TscCommand.CODEPAGE));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']"
		[global::Android.Runtime.Register ("com/galrobex/command/TscCommand$DENSITY", DoNotGenerateAcw=true)]
		public sealed partial class DENSITY : global::Java.Lang.Enum {
			
			/// <summary>
			/// Cached field ID for the Java constant DNESITY0. The spelling must match the Java
			/// field name for the lookup to succeed.
			/// </summary>
			static IntPtr DNESITY0_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY0']"
			[Register ("DNESITY0")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity0 {
				get {
					// The lookup uses DENSITY's class_ref and the exact Java field name DNESITY0.
					if (DNESITY0_jfieldId == IntPtr.Zero)
						DNESITY0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY0", "Lcom/galrobex/command/TscCommand$DENSITY;");
					// The field is read on every access, giving a fresh local reference each time.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY0_jfieldId);
					// The DENSITY wrapper takes over the local reference, so nothing here needs to
					// delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY1, resolved on the first read of Dnesity1.
			/// </summary>
			static IntPtr DNESITY1_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY1']"
			[Register ("DNESITY1")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity1 {
				get {
					if (DNESITY1_jfieldId == IntPtr.Zero)
						DNESITY1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY1", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY10. The order of these properties in this file follows
			/// their names, not the Java ordinals, so it says nothing about the order Java declares
			/// them in.
			/// </summary>
			static IntPtr DNESITY10_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY10']"
			[Register ("DNESITY10")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity10 {
				get {
					if (DNESITY10_jfieldId == IntPtr.Zero)
						DNESITY10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY10", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY10_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY11, which only the Dnesity11 getter uses.
			/// </summary>
			static IntPtr DNESITY11_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY11']"
			[Register ("DNESITY11")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity11 {
				get {
					if (DNESITY11_jfieldId == IntPtr.Zero)
						DNESITY11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY11", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY11_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY12, which only the Dnesity12 getter uses.
			/// </summary>
			static IntPtr DNESITY12_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY12']"
			[Register ("DNESITY12")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity12 {
				get {
					if (DNESITY12_jfieldId == IntPtr.Zero)
						DNESITY12_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY12", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY12_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY13, which only the Dnesity13 getter uses.
			/// </summary>
			static IntPtr DNESITY13_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY13']"
			[Register ("DNESITY13")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity13 {
				get {
					if (DNESITY13_jfieldId == IntPtr.Zero)
						DNESITY13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY13", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY13_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY14, which only the Dnesity14 getter uses.
			/// </summary>
			static IntPtr DNESITY14_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY14']"
			[Register ("DNESITY14")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity14 {
				get {
					if (DNESITY14_jfieldId == IntPtr.Zero)
						DNESITY14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY14", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY14_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY15, which only the Dnesity15 getter uses.
			/// </summary>
			static IntPtr DNESITY15_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY15']"
			[Register ("DNESITY15")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity15 {
				get {
					if (DNESITY15_jfieldId == IntPtr.Zero)
						DNESITY15_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY15", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY15_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY2, which only the Dnesity2 getter uses.
			/// </summary>
			static IntPtr DNESITY2_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY2']"
			[Register ("DNESITY2")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity2 {
				get {
					if (DNESITY2_jfieldId == IntPtr.Zero)
						DNESITY2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY2", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY3, which only the Dnesity3 getter uses.
			/// </summary>
			static IntPtr DNESITY3_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY3']"
			[Register ("DNESITY3")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity3 {
				get {
					if (DNESITY3_jfieldId == IntPtr.Zero)
						DNESITY3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY3", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY4, which only the Dnesity4 getter uses.
			/// </summary>
			static IntPtr DNESITY4_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY4']"
			[Register ("DNESITY4")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity4 {
				get {
					if (DNESITY4_jfieldId == IntPtr.Zero)
						DNESITY4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY4", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY5, which only the Dnesity5 getter uses.
			/// </summary>
			static IntPtr DNESITY5_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY5']"
			[Register ("DNESITY5")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity5 {
				get {
					if (DNESITY5_jfieldId == IntPtr.Zero)
						DNESITY5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY5", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY6, which only the Dnesity6 getter uses.
			/// </summary>
			static IntPtr DNESITY6_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY6']"
			[Register ("DNESITY6")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity6 {
				get {
					if (DNESITY6_jfieldId == IntPtr.Zero)
						DNESITY6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY6", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY6_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY7, which only the Dnesity7 getter uses.
			/// </summary>
			static IntPtr DNESITY7_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY7']"
			[Register ("DNESITY7")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity7 {
				get {
					if (DNESITY7_jfieldId == IntPtr.Zero)
						DNESITY7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY7", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY7_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY8, which only the Dnesity8 getter uses.
			/// </summary>
			static IntPtr DNESITY8_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY8']"
			[Register ("DNESITY8")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity8 {
				get {
					if (DNESITY8_jfieldId == IntPtr.Zero)
						DNESITY8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY8", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached field ID for DNESITY9, which only the Dnesity9 getter uses.
			/// </summary>
			static IntPtr DNESITY9_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/field[@name='DNESITY9']"
			[Register ("DNESITY9")]
			public static global::Com.Galrobex.Command.TscCommand.DENSITY Dnesity9 {
				get {
					if (DNESITY9_jfieldId == IntPtr.Zero)
						DNESITY9_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNESITY9", "Lcom/galrobex/command/TscCommand$DENSITY;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DNESITY9_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The class handle for DENSITY, filled by FindClass on first use and shared by all
			/// DENSITY members.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref, so DENSITY's lookups resolve against its own nested
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The JNI form of the nested class name. Every DENSITY accessor depends on it
					// resolving.
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$DENSITY", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base class at DENSITY's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with DENSITY's ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DENSITY); }
			}

			/// <summary>
			/// Invoked through GetObject when a DENSITY reference comes back from Java. Callers
			/// cannot construct one directly.
			/// </summary>
			internal DENSITY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The getValue method ID for DENSITY, shared by every DENSITY instance once it is
			/// resolved.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// Resolved against DENSITY's class, so this ID is distinct from the getValue
					// IDs of the other enums.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Passes through the int that Java's getValue returns for this constant,
						// unchanged.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached static valueOf ID for DENSITY, filled on the first ValueOf call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='TscCommand.DENSITY']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$DENSITY;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.DENSITY ValueOf (string p0)
			{
				// The signature's return type names DENSITY, which ties this ID to DENSITY's
				// valueOf.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$DENSITY;");
				// Temporary Java string for the constant name. The name is the Java spelling, for
				// example "DNESITY3".
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Stack space for the one argument that valueOf takes.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// ValueOf("DNESITY3") returns the constant that Dnesity3 also reads. Any other
					// spelling makes Java throw, and the wrapper is never created.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DENSITY> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Deletes the name string's local reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
