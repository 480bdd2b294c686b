/*
 * Exposes Java enum types nested in the Java TscCommand class to C# as sealed wrappers over
 * Java.Lang.Enum, each bound to its Java class through a Register attribute. Each wrapper resolves
 * its Java class through class_ref. The first time a constant, Value, ValueOf or Values is used,
 * it looks up the JNI field or method ID and caches it in a static IntPtr slot. Constants are read
 * from Java static fields and wrapped with GetObject, which takes over the returned local
 * reference. Value reads each constant's int or string payload through its Java getValue method,
 * while ValueOf and Values call the enum's static lookup methods and convert the results back into
 * wrappers or managed arrays.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galrobex.Command
{
	public partial class TscCommand
	{
		public sealed partial class DENSITY : global::Java.Lang.Enum
		{
			/// <summary>
			/// Calls the Java enum's static values() method and converts the returned Java array
			/// into a managed DENSITY array; Java returns the constants in declaration order, so
			/// array indexes match the Java ordinals.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$DENSITY;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.DENSITY[] Values ()
			{
				// The method ID is looked up only while the static slot is still zero; later calls
				// reuse the cached ID and skip the JNI lookup.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$DENSITY;");
				try {
					// TransferLocalRef lets GetArray take ownership of the local reference to the
					// Java array, so no explicit DeleteLocalRef follows; each element comes back
					// as a DENSITY wrapper.
					return (global::Com.Galrobex.Command.TscCommand.DENSITY[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.DENSITY));
				} finally {
				}
			}

		}

		/// <summary>
		/// DoNotGenerateAcw marks this as a binding for an existing Java class, so no Java callable
		/// wrapper is generated for it; the $ in the registered name is JNI's notation for a class
		/// nested inside TscCommand.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$DIRECTION", DoNotGenerateAcw=true)]
		public sealed class DIRECTION : global::Java.Lang.Enum
		{

			/// <summary>
			/// Cached JNI field ID for the Java BACKWARD constant; zero means it has not been
			/// resolved yet, and every *_jfieldId slot in this file follows the same rule for its
			/// own constant.
			/// </summary>
			static IntPtr BACKWARD_jfieldId;

			/// <summary>
			/// Register maps this property to the Java field BACKWARD, whose descriptor in the
			/// lookup below names the DIRECTION enum type itself.
			/// </summary>
			[Register ("BACKWARD")]
			public static global::Com.Galrobex.Command.TscCommand.DIRECTION Backward {
				get {
					if (BACKWARD_jfieldId == IntPtr.Zero)
						BACKWARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACKWARD", "Lcom/galrobex/command/TscCommand$DIRECTION;");
					// Each read fetches the static field again through JNI; only the field ID is
					// cached, not the constant's wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACKWARD_jfieldId);
					// GetObject turns the local reference into a DIRECTION wrapper and, because of
					// TransferLocalRef, takes over releasing that local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DIRECTION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FORWARD_jfieldId;

			[Register ("FORWARD")]
			public static global::Com.Galrobex.Command.TscCommand.DIRECTION Forward {
				get {
					if (FORWARD_jfieldId == IntPtr.Zero)
						FORWARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORWARD", "Lcom/galrobex/command/TscCommand$DIRECTION;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORWARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DIRECTION> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Holds the Java class reference that FindClass fills in on first use and hands back
			/// on later calls.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every JNI lookup in this class goes through class_ref, so the class is resolved
			/// before any field or method ID is requested from it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The class name uses JNI's slash-separated form; passing java_class_handle by
					// ref is what lets FindClass store the resolved class and reuse it next time.
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$DIRECTION", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java
			/// class and which managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DIRECTION); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java DIRECTION object; transfer tells the
			/// base constructor whether the wrapper takes over the given handle.
			/// </summary>
			internal DIRECTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance method ID for getValue, shared by every DIRECTION instance because a JNI
			/// method ID belongs to the class, not to one object.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Handle is this wrapper's Java object, so the int comes straight from
						// that constant on each read; nothing is cached on the managed side.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the static valueOf(String) method; the field name spells out the JNI
			/// argument type.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$DIRECTION;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.DIRECTION ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$DIRECTION;");
				// p0 is the Java constant name, for example "FORWARD"; it is copied into a new
				// Java string whose local reference this method owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single argument travels in a one-element JValue buffer allocated on the
					// stack, which is why the method is declared unsafe; the buffer is gone once
					// the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's Enum.valueOf matches the exact constant name, so "forward" or any
					// name that matches no constant makes the Java call throw instead of returning
					// a wrapper.
					global::Com.Galrobex.Command.TscCommand.DIRECTION __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.DIRECTION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleting the argument's local reference in finally releases it whether
					// valueOf returns or throws, so repeated lookups do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the static values() method, resolved against DIRECTION's class on
			/// first use.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$DIRECTION;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.DIRECTION[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$DIRECTION;");
				try {
					// Same conversion as DENSITY.Values: GetArray takes the Java array's local
					// reference and returns DIRECTION wrappers in Java declaration order; Java's
					// values() builds a new array on each call, so editing one result cannot
					// affect later calls.
					return (global::Com.Galrobex.Command.TscCommand.DIRECTION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.DIRECTION));
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps the Java EEC enum with the same binding pattern as DIRECTION, but its Value is a
		/// string instead of an int.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$EEC", DoNotGenerateAcw=true)]
		public sealed class EEC : global::Java.Lang.Enum
		{

			/// <summary>
			/// Cached field ID for LEVEL_H; LevelL, LevelM and LevelQ below each keep their own
			/// slot, so resolving one constant does not resolve the others.
			/// </summary>
			static IntPtr LEVEL_H_jfieldId;

			[Register ("LEVEL_H")]
			public static global::Com.Galrobex.Command.TscCommand.EEC LevelH {
				get {
					if (LEVEL_H_jfieldId == IntPtr.Zero)
						LEVEL_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_H", "Lcom/galrobex/command/TscCommand$EEC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEVEL_H_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.EEC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LEVEL_L_jfieldId;

			[Register ("LEVEL_L")]
			public static global::Com.Galrobex.Command.TscCommand.EEC LevelL {
				get {
					if (LEVEL_L_jfieldId == IntPtr.Zero)
						LEVEL_L_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_L", "Lcom/galrobex/command/TscCommand$EEC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEVEL_L_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.EEC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LEVEL_M_jfieldId;

			[Register ("LEVEL_M")]
			public static global::Com.Galrobex.Command.TscCommand.EEC LevelM {
				get {
					if (LEVEL_M_jfieldId == IntPtr.Zero)
						LEVEL_M_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_M", "Lcom/galrobex/command/TscCommand$EEC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEVEL_M_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.EEC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LEVEL_Q_jfieldId;

			[Register ("LEVEL_Q")]
			public static global::Com.Galrobex.Command.TscCommand.EEC LevelQ {
				get {
					if (LEVEL_Q_jfieldId == IntPtr.Zero)
						LEVEL_Q_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL_Q", "Lcom/galrobex/command/TscCommand$EEC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEVEL_Q_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.EEC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This java_class_handle is separate from DIRECTION's, so each enum resolves and
			/// caches its own Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$EEC", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EEC); }
			}

			internal EEC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for getValue with the ()Ljava/lang/String; signature; it differs from
			/// DIRECTION's lookup because the return type is part of a JNI method signature.
			/// </summary>
			static IntPtr id_getValue;
			public string Value {
				[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
					try {
						 // CallObjectMethod returns a local reference to a Java string; GetString
						 // copies it into a managed string and, through TransferLocalRef, releases
						 // that reference.
						 return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same lookup as DIRECTION.ValueOf, resolved against EEC's class, so a name such as
			/// "LEVEL_H" maps to an EEC constant.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$EEC;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.EEC ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$EEC;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Galrobex.Command.TscCommand.EEC __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.EEC> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string even when valueOf throws for a name that matches no
					// constant.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$EEC;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.EEC[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$EEC;");
				try {
					// Returns one EEC wrapper per Java constant; the order comes from the Java
					// enum's declaration, not from the order of the properties in this class.
					return (global::Com.Galrobex.Command.TscCommand.EEC[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.EEC));
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps the Java FONTMUL enum; like DIRECTION, its Value is read as an int through
		/// getValue.
		/// </summary>
		[Register ("com/galrobex/command/TscCommand$FONTMUL", DoNotGenerateAcw=true)]
		public sealed class FONTMUL : global::Java.Lang.Enum
		{

			static IntPtr MUL_1_jfieldId;

			[Register ("MUL_1")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul1 {
				get {
					if (MUL_1_jfieldId == IntPtr.Zero)
						MUL_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_1", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Mul10 sits between Mul1 and Mul2 only in this listing; Values() still reports the
			/// constants in the Java enum's declaration order.
			/// </summary>
			static IntPtr MUL_10_jfieldId;

			[Register ("MUL_10")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul10 {
				get {
					if (MUL_10_jfieldId == IntPtr.Zero)
						MUL_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_10", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_10_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_2_jfieldId;

			[Register ("MUL_2")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul2 {
				get {
					if (MUL_2_jfieldId == IntPtr.Zero)
						MUL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_2", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_3_jfieldId;

			[Register ("MUL_3")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul3 {
				get {
					if (MUL_3_jfieldId == IntPtr.Zero)
						MUL_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_3", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_4_jfieldId;

			[Register ("MUL_4")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul4 {
				get {
					if (MUL_4_jfieldId == IntPtr.Zero)
						MUL_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_4", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_5_jfieldId;

			[Register ("MUL_5")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul5 {
				get {
					if (MUL_5_jfieldId == IntPtr.Zero)
						MUL_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_5", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_6_jfieldId;

			[Register ("MUL_6")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul6 {
				get {
					if (MUL_6_jfieldId == IntPtr.Zero)
						MUL_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_6", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_6_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_7_jfieldId;

			[Register ("MUL_7")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul7 {
				get {
					if (MUL_7_jfieldId == IntPtr.Zero)
						MUL_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_7", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_7_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_8_jfieldId;

			[Register ("MUL_8")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul8 {
				get {
					if (MUL_8_jfieldId == IntPtr.Zero)
						MUL_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_8", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MUL_9_jfieldId;

			[Register ("MUL_9")]
			public static global::Com.Galrobex.Command.TscCommand.FONTMUL Mul9 {
				get {
					if (MUL_9_jfieldId == IntPtr.Zero)
						MUL_9_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUL_9", "Lcom/galrobex/command/TscCommand$FONTMUL;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUL_9_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle cache for FONTMUL, filled the first time class_ref is read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$FONTMUL", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FONTMUL); }
			}

			internal FONTMUL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// FONTMUL keeps its own getValue ID even though DIRECTION's has the same name and
			/// signature, because each ID is resolved against a particular class.
			/// </summary>
			static IntPtr id_getValue;
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// Returns the int stored in this FONTMUL constant; a primitive JNI result
						// needs no reference cleanup.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FONTMUL;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.FONTMUL ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/TscCommand$FONTMUL;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Name matching is exact and case-sensitive, so "mul_1" makes Java's valueOf
					// throw while "MUL_1" returns the Mul1 constant.
					global::Com.Galrobex.Command.TscCommand.FONTMUL __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTMUL> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/galrobex/command/TscCommand$FONTMUL;", "")]
			public static unsafe global::Com.Galrobex.Command.TscCommand.FONTMUL[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/TscCommand$FONTMUL;");
				try {
					// Converts the Java array into FONTMUL wrappers, one per Java constant,
					// through the same GetArray ownership transfer as the other Values methods.
					return (global::Com.Galrobex.Command.TscCommand.FONTMUL[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.TscCommand.FONTMUL));
				} finally {
				}
			}

		}

		[Register ("com/galrobex/command/TscCommand$FONTTYPE", DoNotGenerateAcw=true)]
		public sealed partial class FONTTYPE : global::Java.Lang.Enum
		{

			/// <summary>
			/// FONTTYPE uses the same cached-field pattern for its eight numbered fonts and its
			/// three language constants; each slot stays zero until its property is first read.
			/// </summary>
			static IntPtr FONT_1_jfieldId;

			[Register ("FONT_1")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font1 {
				get {
					if (FONT_1_jfieldId == IntPtr.Zero)
						FONT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_1", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_2_jfieldId;

			[Register ("FONT_2")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font2 {
				get {
					if (FONT_2_jfieldId == IntPtr.Zero)
						FONT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_2", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_3_jfieldId;

			[Register ("FONT_3")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font3 {
				get {
					if (FONT_3_jfieldId == IntPtr.Zero)
						FONT_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_3", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_4_jfieldId;

			[Register ("FONT_4")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font4 {
				get {
					if (FONT_4_jfieldId == IntPtr.Zero)
						FONT_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_4", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_4_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_5_jfieldId;

			[Register ("FONT_5")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font5 {
				get {
					if (FONT_5_jfieldId == IntPtr.Zero)
						FONT_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_5", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_5_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_6_jfieldId;

			[Register ("FONT_6")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font6 {
				get {
					if (FONT_6_jfieldId == IntPtr.Zero)
						FONT_6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_6", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_6_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_7_jfieldId;

			[Register ("FONT_7")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font7 {
				get {
					if (FONT_7_jfieldId == IntPtr.Zero)
						FONT_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_7", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_7_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FONT_8_jfieldId;

			[Register ("FONT_8")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Font8 {
				get {
					if (FONT_8_jfieldId == IntPtr.Zero)
						FONT_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_8", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The language constants resolve exactly like the numbered ones; only the Java field
			/// name passed to GetStaticFieldID differs.
			/// </summary>
			static IntPtr KOREAN_jfieldId;

			[Register ("KOREAN")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE Korean {
				get {
					if (KOREAN_jfieldId == IntPtr.Zero)
						KOREAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOREAN", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOREAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SIMPLIFIED_CHINESE_jfieldId;

			[Register ("SIMPLIFIED_CHINESE")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE SimplifiedChinese {
				get {
					if (SIMPLIFIED_CHINESE_jfieldId == IntPtr.Zero)
						SIMPLIFIED_CHINESE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIMPLIFIED_CHINESE", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIMPLIFIED_CHINESE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TRADITIONAL_CHINESE_jfieldId;

			[Register ("TRADITIONAL_CHINESE")]
			public static global::Com.Galrobex.Command.TscCommand.FONTTYPE TraditionalChinese {
				get {
					if (TRADITIONAL_CHINESE_jfieldId == IntPtr.Zero)
						TRADITIONAL_CHINESE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRADITIONAL_CHINESE", "Lcom/galrobex/command/TscCommand$FONTTYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRADITIONAL_CHINESE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.TscCommand.FONTTYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle cache for FONTTYPE; all of its field and method lookups go through
			/// class_ref below.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/TscCommand$FONTTYPE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FONTTYPE); }
			}

			internal FONTTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for FONTTYPE's string-returning getValue, resolved against FONTTYPE's
			/// class on first read.
			/// </summary>
			static IntPtr id_getValue;
			public string Value {
				[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
					try {
						 // Each read copies the Java string into a new managed string and releases
						 // the JNI local reference through TransferLocalRef.
						 return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static slot for a valueOf method ID, of the same kind as the other enums'
			/// id_valueOf_Ljava_lang_String_ fields; it stays zero until something assigns it.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Static slot for a values() method ID; like the matching slots in the other enums, it
			/// starts at zero.
			/// </summary>
			static IntPtr id_values;
		}
	}
}
