/*
 * Makes the Java EscCommand class and its two nested Java enums, CHARACTER_SET and CODEPAGE,
 * usable from C# through JNI. Managed calls to AddUserCommand and AddUPCE turn their argument into
 * a Java object, invoke the Java method on the peer's Handle, and then release the temporary
 * reference. Calls from Java into a managed subclass come back through the static handler and n_
 * callback pair instead. The enum wrappers hold no constants themselves: each property resolves a
 * JNI field ID once, caches it in a static IntPtr, and wraps the live Java constant on every read.
 * Method IDs, field IDs and class handles are all cached lazily in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command
{
	public partial class EscCommand : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation of
		/// addUserCommand when a managed subclass overrides AddUserCommand; the Register attribute
		/// on AddUserCommand names this method as its connector. Keeping the delegate in a static
		/// field means repeated requests reuse one instance, and it stays reachable by the garbage
		/// collector.
		/// </summary>
		static Delegate GetAddUserCommand_arrayBHandler ()
		{
			// Built only on the first request; a non-null field means the wrapper already exists.
			if (cb_addUserCommand_arrayB == null)
				cb_addUserCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUserCommand_arrayB);
			// Later calls skip CreateDelegate and return the cached instance.
			return cb_addUserCommand_arrayB;
		}

		/// <summary>
		/// Entry point Java reaches when addUserCommand is invoked on a Java object whose peer is a
		/// managed subclass. jnienv is the calling thread's JNI environment, native__this is the
		/// Java object and native_p0 is its byte[] argument. All three belong to the Java caller's
		/// frame, so nothing here deletes them.
		/// </summary>
		static void n_AddUserCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the local reference stays owned by the caller's JNI frame, and the
			// wrapper found or created for it must not release it.
			global::Com.Galrobex.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed byte[]; the managed override works on this
			// copy, not on Java memory. A null Java array gives a null p0.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Virtual call, so the managed override of AddUserCommand runs here.
			__this.AddUserCommand (p0);
			// Writes any changes the managed method made to p0 back into the Java array, so the
			// Java caller sees in-place edits as it would with a Java implementation. Skipped when
			// Java passed null, because there is no array to write into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java addUserCommand(byte[]) on this object's Java peer. The array crosses the
		/// boundary by copy in both directions: a Java array is created from p0, the Java method
		/// runs on it, and its contents are copied back into p0 afterwards, so bytes the Java side
		/// changes show up in the caller's array. The descriptor "([B)V" (one byte array, void
		/// result) must match the Java method exactly, or GetMethodID fails.
		/// </summary>
		[Register ("addUserCommand", "([B)V", "GetAddUserCommand_arrayBHandler")]
		public unsafe virtual void AddUserCommand (byte[] p0)
		{
			// The method ID is looked up once against class_ref and reused on every later call;
			// IntPtr.Zero means not yet resolved.
			if (id_addUserCommand_arrayB == IntPtr.Zero)
				id_addUserCommand_arrayB = JNIEnv.GetMethodID (class_ref, "addUserCommand", "([B)V");
			// A new Java byte[] holding a copy of p0, returned as a local reference that this
			// method must free.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The try/finally makes sure the copy-back and the release in the finally block happen
			// even when the Java call throws.
			try {
				// A one-element JValue buffer on the stack holds the single argument; it only has
				// to outlive the JNI call itself.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Chooses how to invoke. When the runtime type equals ThresholdType, a normal
				// virtual JNI call lets Java dispatch as usual. For a managed subclass the call is
				// nonvirtual against ThresholdClass; otherwise Java would dispatch back into the
				// subclass override through n_AddUserCommand_arrayB, and an override calling
				// base.AddUserCommand would recurse endlessly. Example: a subclass override that
				// calls base reaches this line with GetType() different from ThresholdType, so the
				// Java implementation runs once and returns. The nonvirtual path looks up its
				// method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Com.Galrobex.Command.EscCommand) this).Handle, id_addUserCommand_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Com.Galrobex.Command.EscCommand) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addUserCommand", "([B)V"), __args);
			} finally {
				// Both steps are guarded by the null check, so a null p0 skips them entirely.
				if (p0 != null) {
					// The direction here is Java to managed: p0 receives whatever bytes the Java
					// method left in the array.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference from NewArray so it does not pile up while the
					// thread stays in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the copy-back has finished, so the
				// collector cannot reclaim it during the call even if the caller no longer uses
				// it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes a string to the Java addUPCE(String). The Register attribute names
		/// GetAddUPCE_Ljava_lang_String_Handler as the connector used when a managed subclass
		/// overrides this method. Unlike AddUserCommand, there is no copy-back, because a Java
		/// String cannot be modified by the method receiving it.
		/// </summary>
		[Register ("addUPCE", "(Ljava/lang/String;)V", "GetAddUPCE_Ljava_lang_String_Handler")]
		public virtual unsafe void AddUPCE (string p0)
		{
			// The method ID is resolved once and cached, as in AddUserCommand.
			if (id_addUPCE_Ljava_lang_String_ == IntPtr.Zero)
				id_addUPCE_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addUPCE", "(Ljava/lang/String;)V");
			// Creates a Java String from p0 as a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as AddUserCommand: virtual when the object is exactly
				// ThresholdType, nonvirtual against ThresholdClass for a managed subclass, so its
				// override can call base without re-entering itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Com.Galrobex.Command.EscCommand) this).Handle, id_addUPCE_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Com.Galrobex.Command.EscCommand) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addUPCE", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps the Java enum nested in EscCommand. DoNotGenerateAcw=true marks the Java class as
		/// already existing, so no Java counterpart is produced for this type. The class is sealed
		/// and its constructor internal, so managed code obtains constants only through the static
		/// properties, ValueOf or Values.
		/// </summary>
		[Register ("com/galrobex/command/EscCommand$CHARACTER_SET", DoNotGenerateAcw=true)]
		public sealed class CHARACTER_SET : global::Java.Lang.Enum
		{

			/// <summary>
			/// Field ID for the Java static field CHINA; IntPtr.Zero until the China getter first
			/// runs. Each constant below has its own cache of this kind.
			/// </summary>
			static IntPtr CHINA_jfieldId;

			/// <summary>
			/// Reads the Java enum constant on each access. Only the field ID is cached; the value
			/// is fetched every time, and GetObject returns a managed wrapper for that Java object.
			/// </summary>
			[Register ("CHINA")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET China {
				get {
					// The check is not locked; concurrent first reads may both call
					// GetStaticFieldID, and both obtain an ID for the same field.
					if (CHINA_jfieldId == IntPtr.Zero)
						CHINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHINA", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					// GetStaticObjectField returns a fresh local reference to the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHINA_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which takes
					// ownership of it, so the getter does not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DENMARK_I_jfieldId;

			[Register ("DENMARK_I")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET DenmarkI {
				get {
					// Same lazy lookup as China; if the Java class has no field of this name and
					// descriptor, the failure appears here on the first read, not earlier.
					if (DENMARK_I_jfieldId == IntPtr.Zero)
						DENMARK_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DENMARK_I", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DENMARK_I_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DENMARK_II_jfieldId;

			[Register ("DENMARK_II")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET DenmarkIi {
				get {
					if (DENMARK_II_jfieldId == IntPtr.Zero)
						DENMARK_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DENMARK_II", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DENMARK_II_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FRANCE_jfieldId;

			[Register ("FRANCE")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET France {
				get {
					if (FRANCE_jfieldId == IntPtr.Zero)
						FRANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRANCE", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GERMANY_jfieldId;

			[Register ("GERMANY")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Germany {
				get {
					if (GERMANY_jfieldId == IntPtr.Zero)
						GERMANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GERMANY", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GERMANY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ITALY_jfieldId;

			[Register ("ITALY")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Italy {
				get {
					if (ITALY_jfieldId == IntPtr.Zero)
						ITALY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITALY", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ITALY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr JAPAN_jfieldId;

			[Register ("JAPAN")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Japan {
				get {
					if (JAPAN_jfieldId == IntPtr.Zero)
						JAPAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAPAN", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JAPAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr KOREAN_jfieldId;

			[Register ("KOREAN")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Korean {
				get {
					if (KOREAN_jfieldId == IntPtr.Zero)
						KOREAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOREAN", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOREAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LATIN_AMERCIA_jfieldId;

			[Register ("LATIN_AMERCIA")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET LatinAmercia {
				get {
					if (LATIN_AMERCIA_jfieldId == IntPtr.Zero)
						LATIN_AMERCIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATIN_AMERCIA", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATIN_AMERCIA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORWAY_jfieldId;

			[Register ("NORWAY")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Norway {
				get {
					if (NORWAY_jfieldId == IntPtr.Zero)
						NORWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORWAY", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORWAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SLOVENIA_jfieldId;

			[Register ("SLOVENIA")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Slovenia {
				get {
					if (SLOVENIA_jfieldId == IntPtr.Zero)
						SLOVENIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SLOVENIA", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SLOVENIA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SPAIN_I_jfieldId;

			[Register ("SPAIN_I")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET SpainI {
				get {
					if (SPAIN_I_jfieldId == IntPtr.Zero)
						SPAIN_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPAIN_I", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPAIN_I_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SPAIN_II_jfieldId;

			[Register ("SPAIN_II")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET SpainIi {
				get {
					if (SPAIN_II_jfieldId == IntPtr.Zero)
						SPAIN_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPAIN_II", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPAIN_II_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SWEDEN_jfieldId;

			[Register ("SWEDEN")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Sweden {
				get {
					if (SWEDEN_jfieldId == IntPtr.Zero)
						SWEDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEDEN", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWEDEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr UK_jfieldId;

			[Register ("UK")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Uk {
				get {
					// The descriptor "Lcom/galrobex/command/EscCommand$CHARACTER_SET;" states that
					// the field holds an instance of the nested enum class; '$' joins the nested
					// class name to its outer class in JVM names.
					if (UK_jfieldId == IntPtr.Zero)
						UK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr USA_jfieldId;

			[Register ("USA")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET Usa {
				get {
					if (USA_jfieldId == IntPtr.Zero)
						USA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USA", "Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle to the Java class, filled in by FindClass on first use. The new modifier
			/// hides the base member of the same name, so this enum keeps its own handle instead of
			/// sharing one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every field, method and static-call lookup in this class goes through class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// On the first call FindClass resolves the class and stores the handle in
					// java_class_handle; later calls return the stored handle.
					return JNIEnv.FindClass ("com/galrobex/command/EscCommand$CHARACTER_SET", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the base Java.Lang.Object machinery, together with ThresholdType, to choose
			/// between virtual and nonvirtual calls; here both name the CHARACTER_SET class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Because the class is sealed, an instance's GetType() always equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CHARACTER_SET); }
			}

			/// <summary>
			/// Called by the runtime when GetObject wraps a Java reference; transfer tells the new
			/// wrapper whether it takes ownership of javaReference. Being internal keeps code
			/// outside the assembly from constructing constants.
			/// </summary>
			internal CHARACTER_SET (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getValue;
			/// <summary>
			/// Returns the byte that the Java getValue() reports for this constant. Java bytes are
			/// signed, so the value arrives as an sbyte in the range -128 to 127. A Java value of
			/// 0x80 arrives as -128, and a caller that needs 0 to 255 must cast through byte:
			/// (byte)(sbyte)-128 is 128.
			/// </summary>
			public sbyte Value {
				[Register ("getValue", "()B", "GetGetValueHandler")]
				get {
					// The method ID is resolved against class_ref once; the call uses the instance
					// Handle, so Java picks the implementation for the actual constant.
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					// The empty finally does not affect the result; the value is returned directly
					// from the JNI call.
					try {
						return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks up a constant by its exact Java name through the enum's static valueOf.
			/// Example: ValueOf("USA") returns the same Java constant that Usa reads, while a name
			/// that matches no constant, or differs only in case such as "usa", makes Java's
			/// valueOf throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$CHARACTER_SET;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.CHARACTER_SET ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
				// The argument string is a local reference released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned local reference goes to GetObject with TransferLocalRef, so
					// only the argument string needs an explicit release below.
					global::Com.Galrobex.Command.EscCommand.CHARACTER_SET __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CHARACTER_SET> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			/// <summary>
			/// Returns every constant in Java declaration order, as Java's values() defines. Each
			/// call yields a new array, so a caller may reorder or overwrite it without affecting
			/// later calls.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/EscCommand$CHARACTER_SET;", "")]
			public static global::Com.Galrobex.Command.EscCommand.CHARACTER_SET[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$CHARACTER_SET;");
				try {
					// GetArray turns the Java array into a managed CHARACTER_SET[] with each
					// element wrapped, and takes ownership of the array's local reference.
					return (global::Com.Galrobex.Command.EscCommand.CHARACTER_SET[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.CHARACTER_SET));
				} finally {
				}
			}

		}

		[Register ("com/galrobex/command/EscCommand$CODEPAGE", DoNotGenerateAcw=true)]
		public sealed partial class CODEPAGE : global::Java.Lang.Enum
		{

			/// <summary>
			/// Field ID cache for ARABIC; each CODEPAGE constant below has its own, zero until
			/// first read. The descriptor names EscCommand$CODEPAGE, so these IDs are separate from
			/// CHARACTER_SET's.
			/// </summary>
			static IntPtr ARABIC_jfieldId;

			[Register ("ARABIC")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Arabic {
				get {
					if (ARABIC_jfieldId == IntPtr.Zero)
						ARABIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ARABIC", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					// Same read-and-wrap sequence as the CHARACTER_SET properties: a fresh local
					// reference, then ownership passed to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ARABIC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EAST_EUROPE_jfieldId;

			[Register ("EAST_EUROPE")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE EastEurope {
				get {
					if (EAST_EUROPE_jfieldId == IntPtr.Zero)
						EAST_EUROPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAST_EUROPE", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAST_EUROPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GREEK_jfieldId;

			[Register ("GREEK")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Greek {
				get {
					// If the Java class has no GREEK field with this descriptor, GetStaticFieldID
					// fails here on the first read rather than when the class is loaded.
					if (GREEK_jfieldId == IntPtr.Zero)
						GREEK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREEK", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GREEK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HEBREW_jfieldId;

			[Register ("HEBREW")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Hebrew {
				get {
					if (HEBREW_jfieldId == IntPtr.Zero)
						HEBREW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEBREW", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEBREW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IRAN_jfieldId;

			[Register ("IRAN")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Iran {
				get {
					if (IRAN_jfieldId == IntPtr.Zero)
						IRAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IRAN", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IRAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IRANII_jfieldId;

			[Register ("IRANII")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Iranii {
				get {
					if (IRANII_jfieldId == IntPtr.Zero)
						IRANII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IRANII", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IRANII_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr KATAKANA_jfieldId;

			[Register ("KATAKANA")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Katakana {
				get {
					if (KATAKANA_jfieldId == IntPtr.Zero)
						KATAKANA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KATAKANA", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KATAKANA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LATVIAN_jfieldId;

			[Register ("LATVIAN")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Latvian {
				get {
					if (LATVIAN_jfieldId == IntPtr.Zero)
						LATVIAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATVIAN", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATVIAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC1001_jfieldId;

			[Register ("PC1001")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc1001 {
				get {
					if (PC1001_jfieldId == IntPtr.Zero)
						PC1001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC1001", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC1001_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC437_jfieldId;

			[Register ("PC437")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc437 {
				get {
					if (PC437_jfieldId == IntPtr.Zero)
						PC437_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC437", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC437_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC747_jfieldId;

			[Register ("PC747")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc747 {
				get {
					if (PC747_jfieldId == IntPtr.Zero)
						PC747_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC747", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC747_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC850_jfieldId;

			[Register ("PC850")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc850 {
				get {
					if (PC850_jfieldId == IntPtr.Zero)
						PC850_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC850", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC850_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC852_jfieldId;

			[Register ("PC852")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc852 {
				get {
					if (PC852_jfieldId == IntPtr.Zero)
						PC852_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC852", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC852_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC858_jfieldId;

			[Register ("PC858")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc858 {
				get {
					if (PC858_jfieldId == IntPtr.Zero)
						PC858_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC858", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC858_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC860_jfieldId;

			[Register ("PC860")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc860 {
				get {
					// Nothing but the field ID is cached; each read asks Java for the constant
					// again.
					if (PC860_jfieldId == IntPtr.Zero)
						PC860_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC860", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC860_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC863_jfieldId;

			[Register ("PC863")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc863 {
				get {
					if (PC863_jfieldId == IntPtr.Zero)
						PC863_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC863", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC863_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC864_jfieldId;

			[Register ("PC864")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc864 {
				get {
					if (PC864_jfieldId == IntPtr.Zero)
						PC864_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC864", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC864_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC865_jfieldId;

			[Register ("PC865")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc865 {
				get {
					if (PC865_jfieldId == IntPtr.Zero)
						PC865_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC865", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC865_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PC866_jfieldId;

			[Register ("PC866")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pc866 {
				get {
					if (PC866_jfieldId == IntPtr.Zero)
						PC866_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PC866", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PC866_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PT151_jfieldId;

			[Register ("PT151")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Pt151 {
				get {
					if (PT151_jfieldId == IntPtr.Zero)
						PT151_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PT151", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PT151_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr THAI_jfieldId;

			[Register ("THAI")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Thai {
				get {
					if (THAI_jfieldId == IntPtr.Zero)
						THAI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THAI", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, THAI_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr UYGUR_jfieldId;

			[Register ("UYGUR")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Uygur {
				get {
					if (UYGUR_jfieldId == IntPtr.Zero)
						UYGUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UYGUR", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UYGUR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIETNAM_jfieldId;

			[Register ("VIETNAM")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Vietnam {
				get {
					if (VIETNAM_jfieldId == IntPtr.Zero)
						VIETNAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIETNAM", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIETNAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WEST_EUROPE_jfieldId;

			[Register ("WEST_EUROPE")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE WestEurope {
				get {
					if (WEST_EUROPE_jfieldId == IntPtr.Zero)
						WEST_EUROPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEST_EUROPE", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEST_EUROPE_jfieldId);
					// TransferLocalRef again passes ownership of the local reference to the
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WPC1252_jfieldId;

			[Register ("WPC1252")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Wpc1252 {
				get {
					if (WPC1252_jfieldId == IntPtr.Zero)
						WPC1252_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1252", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1252_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WPC1257_jfieldId;

			[Register ("WPC1257")]
			public static global::Com.Galrobex.Command.EscCommand.CODEPAGE Wpc1257 {
				get {
					if (WPC1257_jfieldId == IntPtr.Zero)
						WPC1257_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WPC1257", "Lcom/galrobex/command/EscCommand$CODEPAGE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WPC1257_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the base member of the same name, so CODEPAGE has its own class-handle cache,
			/// separate from CHARACTER_SET's.
			/// </summary>
			internal static new IntPtr java_class_handle;

			static IntPtr id_getValue;
			/// <summary>
			/// Reads the Java getValue()B for a CODEPAGE constant. As in CHARACTER_SET, the signed
			/// Java byte comes back as an sbyte, so Java values above 127 appear negative here.
			/// </summary>
			[Register ("getValue", "()B", "GetGetValueHandler")]
			public sbyte Value {
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
					try {
						// Called on the instance Handle with the cached method ID.
						return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
					} finally {
					}
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks up a CODEPAGE constant by its exact Java name; for example, ValueOf("PC437")
			/// yields the constant that Pc437 reads, and an unknown name throws on the Java side.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$CODEPAGE;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.CODEPAGE ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galrobex/command/EscCommand$CODEPAGE;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result's local reference is owned by the wrapper from here on.
					global::Com.Galrobex.Command.EscCommand.CODEPAGE __ret = global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.EscCommand.CODEPAGE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs even if valueOf throws for an unknown name, so the argument string is
					// always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			/// <summary>
			/// Returns all CODEPAGE constants in Java declaration order as a new managed array.
			/// </summary>
			[Register ("values", "()[Lcom/galrobex/command/EscCommand$CODEPAGE;", "")]
			public static unsafe global::Com.Galrobex.Command.EscCommand.CODEPAGE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/EscCommand$CODEPAGE;");
				try {
					// The array's local reference is transferred to GetArray, which wraps each
					// element as a CODEPAGE.
					return (global::Com.Galrobex.Command.EscCommand.CODEPAGE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.EscCommand.CODEPAGE));
				} finally {
				}
			}

		}
	}
}
