/*
 * Exposes the Java enums nested in com/galrobex/command/TscCommand to C# as sealed wrapper
 * classes: READABEL, MIRROR, ROTATION, FOOT and SPEED with their constants, plus the ValueOf and
 * Values lookups of FONTTYPE. Each constant property, Value, ValueOf and Values follows one path.
 * It resolves the Java class through class_ref, looks up a JNI field or method ID once and caches
 * it in a static IntPtr, then makes the JNI call. The returned local reference is wrapped in a
 * managed object that takes ownership of it. Cached IDs belong to their own wrapper class, are
 * shared by all its callers and are never reset. No call order is required, since each member
 * resolves what it needs on demand.
 */
using Android.Runtime;
using System;
using Android.Graphics;
using Android.Hardware;
using Java.IO;
using Java.Nio;
using Java.Nio.Charset;

namespace Com.Galrobex.Command
{
	/**
	 * <p>
	 * Description: This is tsc printer command class
	 * </p>
	 */
	public partial class TscCommand: Java.Lang.Object {

		// command for TSC printer
		[Register ("com/galrobex/command/TscCommand$READABEL", DoNotGenerateAcw=true)]
		public sealed class READABEL : Java.Lang.Enum {

			/// <summary>
			/// Reads the Java static field DISABLE on every access; only the field ID is cached,
			/// not the constant. The descriptor string must match the Java field's type exactly, or
			/// the field lookup fails.
			/// </summary>
			[Register ("DISABLE")] public static global::Com.Galrobex.Command.TscCommand.READABEL Disable {
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet; concurrent first
					// reads may each look it up, and each stores the same ID.
					if (DISABLE_jfieldId == IntPtr.Zero)
						DISABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLE", "Lcom/galrobex/command/TscCommand$READABEL;");
					// The result is a fresh JNI local reference to the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLE_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which releases
					// it, so __ret must not be deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.READABEL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup, cache and read path as Disable, using the Java field EANBEL and its own
			/// cached ID.
			/// </summary>
			[Register ("EANBEL")] public static global::Com.Galrobex.Command.TscCommand.READABEL Eanbel {
				get {
					if (EANBEL_jfieldId == IntPtr.Zero)
						EANBEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EANBEL", "Lcom/galrobex/command/TscCommand$READABEL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EANBEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.READABEL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getValue, shared by every READABEL instance and zero until the first
			/// Value read.
			/// </summary>
			static IntPtr id_getValue;
			/// <summary>
			/// The number comes entirely from the Java constant's getValue; nothing on this side
			/// computes or maps it.
			/// </summary>
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Calls on this wrapper's Handle, so a live Java reference must stand
						// behind the instance.
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Maps a name to its Java constant by calling Java's static valueOf. The name must
			/// match the Java constant exactly and case-sensitively, for example "DISABLE" and not
			/// the C# property name "Disable". A name with no match makes the Java call throw, and
			/// that exception comes out of this method.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$READABEL;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.READABEL ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$READABEL;");
				// Creates a Java string as a local reference that this method owns and must free
				// itself.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot holds the single valueOf argument; it lives until the method
					// returns, which covers the synchronous call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant's reference passes to the wrapper through
					// TransferLocalRef, unlike native_p0, which stays owned here.
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.READABEL> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// Runs even when valueOf throws, so the string reference is always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the constants in the order Java's values() gives, which is their declaration
			/// order; the array's length is decided on the Java side.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$READABEL;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.READABEL[] Values ()
			{
				// Cached separately from the valueOf ID because it names a different static method
				// with a different descriptor.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$READABEL;");
				try {
					// GetArray builds a managed array of READABEL wrappers from the Java array
					// and, through TransferLocalRef, takes over the array's local reference.
					return (global::Com.Galrobex.Command.TscCommand.READABEL[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.READABEL));
				} finally {
				}
			}

			/// <summary>
			/// Field IDs for the two constants, each filled on the first access to its own
			/// property.
			/// </summary>
			static IntPtr DISABLE_jfieldId;
			static IntPtr EANBEL_jfieldId;

			/// <summary>
			/// Class reference that FindClass stores on the first class_ref read and reuses
			/// afterward.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every ID lookup and static call in this class goes through here. The name must be
			/// the nested class's binary name, with $ between TscCommand and READABEL.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$READABEL", ref java_class_handle);
				}
			}

			/// <summary>
			/// Report to the Java.Lang.Object base the Java class and the managed type that this
			/// wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (READABEL); }
			}

			/// <summary>
			/// Method IDs for valueOf and values, static to this class and filled on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Used when a Java reference to a READABEL constant is wrapped, as GetObject does in
			/// the members above; transfer says whether the new wrapper owns that reference.
			/// </summary>
			internal READABEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Binds its Java enum with the same structure as READABEL: two constant properties, an int
		/// Value and lookups by name and by array.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$MIRROR", DoNotGenerateAcw=true)]
		public sealed class MIRROR : Java.Lang.Enum {

			/// <summary>
			/// The property Mirror differs from the class MIRROR only by case and reads the Java
			/// field named MIRROR.
			/// </summary>
			[Register ("MIRROR")] public static global::Com.Galrobex.Command.TscCommand.MIRROR Mirror {
				get {
					// Like every ID here, this one is per wrapper class, because a field ID
					// belongs to the Java class it was looked up on.
					if (MIRROR_jfieldId == IntPtr.Zero)
						MIRROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIRROR", "Lcom/galrobex/command/TscCommand$MIRROR;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIRROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.MIRROR> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path as Mirror, via the NORMAL field and its own cached ID.
			/// </summary>
			[Register ("NORMAL")] public static global::Com.Galrobex.Command.TscCommand.MIRROR Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/galrobex/command/TscCommand$MIRROR;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.MIRROR> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getValue;
			/// <summary>
			/// The int comes from the MIRROR class's own getValue, resolved through this class's
			/// class_ref rather than READABEL's.
			/// </summary>
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Valid names are the Java constant names "MIRROR" and "NORMAL"; "Normal" fails in
			/// Java and throws here.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$MIRROR;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.MIRROR ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$MIRROR;");
				// Owned by this method until the finally block below frees it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.MIRROR> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// Frees the argument string whether valueOf returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the MIRROR constants as Java's values() lists them, each wrapped through
			/// GetArray.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$MIRROR;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.MIRROR[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$MIRROR;");
				try {
					return (global::Com.Galrobex.Command.TscCommand.MIRROR[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.MIRROR));
				} finally {
				}
			}

			/// <summary>
			/// Independent IDs, so reading Mirror leaves NORMAL_jfieldId untouched.
			/// </summary>
			static IntPtr MIRROR_jfieldId;
			static IntPtr NORMAL_jfieldId;

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $MIRROR suffix selects the nested Java class; the wrong binary name
					// makes every member of this class fail.
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$MIRROR", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MIRROR); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Invoked when a Java MIRROR reference is wrapped; transfer decides whether the
			/// wrapper releases the reference.
			/// </summary>
			internal MIRROR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Four constants, where the C# names drop the underscore: Java ROTATION_90 is Rotation90
		/// here, while ValueOf still needs the Java form "ROTATION_90".
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$ROTATION", DoNotGenerateAcw=true)]
		public sealed class ROTATION : Java.Lang.Enum {
			/// <summary>
			/// Reads the Java field ROTATION_0 through its own cached field ID.
			/// </summary>
			[Register ("ROTATION_0")] public static global::Com.Galrobex.Command.TscCommand.ROTATION Rotation0 {
				get {
					if (ROTATION_0_jfieldId == IntPtr.Zero)
						ROTATION_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROTATION_0", "Lcom/galrobex/command/TscCommand$ROTATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROTATION_0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path for ROTATION_180; each of the four properties fills only its own ID.
			/// </summary>
			[Register ("ROTATION_180")] public static global::Com.Galrobex.Command.TscCommand.ROTATION Rotation180 {
				get {
					if (ROTATION_180_jfieldId == IntPtr.Zero)
						ROTATION_180_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROTATION_180", "Lcom/galrobex/command/TscCommand$ROTATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROTATION_180_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path for ROTATION_270.
			/// </summary>
			[Register ("ROTATION_270")] public static global::Com.Galrobex.Command.TscCommand.ROTATION Rotation270 {
				get {
					if (ROTATION_270_jfieldId == IntPtr.Zero)
						ROTATION_270_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROTATION_270", "Lcom/galrobex/command/TscCommand$ROTATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROTATION_270_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path for ROTATION_90, listed last here though the Java declaration order
			/// decides the order Values returns.
			/// </summary>
			[Register ("ROTATION_90")] public static global::Com.Galrobex.Command.TscCommand.ROTATION Rotation90 {
				get {
					if (ROTATION_90_jfieldId == IntPtr.Zero)
						ROTATION_90_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROTATION_90", "Lcom/galrobex/command/TscCommand$ROTATION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROTATION_90_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getValue;
			/// <summary>
			/// Returns the int from the Java constant's getValue; for example, Rotation90.Value is
			/// whatever that Java method reports, with no mapping on this side.
			/// </summary>
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Takes Java constant names such as "ROTATION_180"; the C# form "Rotation180" has no
			/// Java match and throws.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$ROTATION;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.ROTATION ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$ROTATION;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.ROTATION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns every Java ROTATION constant in declaration order, wrapped as managed
			/// objects.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$ROTATION;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.ROTATION[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$ROTATION;");
				try {
					return (global::Com.Galrobex.Command.TscCommand.ROTATION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.ROTATION));
				} finally {
				}
			}

			/// <summary>
			/// One ID per constant, each filled only when its own property is first read.
			/// </summary>
			static IntPtr ROTATION_0_jfieldId;
			static IntPtr ROTATION_180_jfieldId;
			static IntPtr ROTATION_270_jfieldId;
			static IntPtr ROTATION_90_jfieldId;

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$ROTATION", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ROTATION); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Invoked when a Java ROTATION reference is wrapped.
			/// </summary>
			internal ROTATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// FOOT keeps its Java constant names unchanged, so F2 and F5 are valid for ValueOf exactly
		/// as written.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$FOOT", DoNotGenerateAcw=true)]
		public sealed class FOOT : Java.Lang.Enum {

			/// <summary>
			/// Reads the Java field F2, caching its field ID on first access.
			/// </summary>
			[Register ("F2")] public static global::Com.Galrobex.Command.TscCommand.FOOT F2 {
				get {
					if (F2_jfieldId == IntPtr.Zero)
						F2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "F2", "Lcom/galrobex/command/TscCommand$FOOT;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, F2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path for F5 with its own ID.
			/// </summary>
			[Register ("F5")] public static global::Com.Galrobex.Command.TscCommand.FOOT F5 {
				get {
					if (F5_jfieldId == IntPtr.Zero)
						F5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "F5", "Lcom/galrobex/command/TscCommand$FOOT;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, F5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getValue;
			/// <summary>
			/// An int read from the Java constant's getValue, with the descriptor and call kind
			/// matching as in the other classes.
			/// </summary>
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// "F2" and "F5" are the names that resolve; any other string makes Java's valueOf
			/// throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FOOT;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.FOOT ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FOOT;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FOOT> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the FOOT constants wrapped, in the Java declaration order.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$FOOT;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.FOOT[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$FOOT;");
				try {
					return (global::Com.Galrobex.Command.TscCommand.FOOT[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.FOOT));
				} finally {
				}
			}

			static IntPtr F2_jfieldId;
			static IntPtr F5_jfieldId;

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$FOOT", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FOOT); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Invoked when a Java FOOT reference is wrapped.
			/// </summary>
			internal FOOT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Binds four constants. Only the letter case changes between the Java and C# names: Java
		/// SPEED1DIV5 is Speed1div5 here.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$SPEED", DoNotGenerateAcw=true)]
		public sealed class SPEED : Java.Lang.Enum {
			/// <summary>
			/// Reads the Java field SPEED1DIV5 through its own cached ID.
			/// </summary>
			[Register ("SPEED1DIV5")] public static global::Com.Galrobex.Command.TscCommand.SPEED Speed1div5 {
				get {
					if (SPEED1DIV5_jfieldId == IntPtr.Zero)
						SPEED1DIV5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPEED1DIV5", "Lcom/galrobex/command/TscCommand$SPEED;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPEED1DIV5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.SPEED> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same path for SPEED2, SPEED3 and SPEED4, each with a separate ID.
			/// </summary>
			[Register ("SPEED2")] public static global::Com.Galrobex.Command.TscCommand.SPEED Speed2 {
				get {
					if (SPEED2_jfieldId == IntPtr.Zero)
						SPEED2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPEED2", "Lcom/galrobex/command/TscCommand$SPEED;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPEED2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.SPEED> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SPEED3")] public static global::Com.Galrobex.Command.TscCommand.SPEED Speed3 {
				get {
					if (SPEED3_jfieldId == IntPtr.Zero)
						SPEED3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPEED3", "Lcom/galrobex/command/TscCommand$SPEED;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPEED3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.SPEED> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SPEED4")] public static global::Com.Galrobex.Command.TscCommand.SPEED Speed4 {
				get {
					if (SPEED4_jfieldId == IntPtr.Zero)
						SPEED4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPEED4", "Lcom/galrobex/command/TscCommand$SPEED;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPEED4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.SPEED> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getValue;
			/// <summary>
			/// Unlike the other enums, SPEED's getValue returns a Java float, so the descriptor is
			/// ()F and the call is CallFloatMethod; the two must change together.
			/// </summary>
			public float Value {
				[Register ("getValue", "()F", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()F");
					try {
						// Returns a float, so callers get a non-integral value type here instead
						// of the int the other Value properties give.
						return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Names are the Java ones, such as "SPEED1DIV5" or "SPEED2".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$SPEED;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.SPEED ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$SPEED;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.SPEED> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all Java SPEED constants, wrapped as SPEED objects.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$SPEED;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.SPEED[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$SPEED;");
				try {
					return (global::Com.Galrobex.Command.TscCommand.SPEED[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.SPEED));
				} finally {
				}
			}

			/// <summary>
			/// Field IDs for the four constants, each zero until its property is first read.
			/// </summary>
			static IntPtr SPEED1DIV5_jfieldId;
			static IntPtr SPEED2_jfieldId;
			static IntPtr SPEED3_jfieldId;
			static IntPtr SPEED4_jfieldId;

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$SPEED", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SPEED); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Invoked when a Java SPEED reference is wrapped.
			/// </summary>
			internal SPEED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public sealed partial class FONTTYPE : Java.Lang.Enum
		{
			/// <summary>
			/// Looks up a FONTTYPE constant by its Java name through class_ref and the cached
			/// id_valueOf_Ljava_lang_String_, as in the other enums. The string reference is freed
			/// in finally, and an unknown name throws from the Java call.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FONTTYPE;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.FONTTYPE ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FONTTYPE;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns every FONTTYPE constant in Java declaration order, with GetArray taking over
			/// the array's local reference.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$FONTTYPE;", "")] public static unsafe global::Com.Galrobex.Command.TscCommand.FONTTYPE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$FONTTYPE;");
				try {
					return (global::Com.Galrobex.Command.TscCommand.FONTTYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.FONTTYPE));
				} finally {
				}
			}
		}
	}
}
