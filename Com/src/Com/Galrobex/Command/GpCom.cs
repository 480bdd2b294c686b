/*
 * Exposes the Java class com.galrobex.command.GpCom and its nested enum ERROR_CODE to C# through
 * JNI. Each enum constant is a static property: on its first read it resolves the Java static
 * field ID and caches it. On every read it fetches the field and wraps the returned reference as
 * an ERROR_CODE. Values() calls the enum's Java values() and converts the Java array into a
 * managed one. GetErrorText hands one constant to the Java static getErrorText and converts the
 * returned Java string. The enum and the outer class cache separate class handles, so enum members
 * resolve against GpCom$ERROR_CODE and not GpCom.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.Command {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='GpCom']"
	// The members the app uses: ESC_COMMAND, ERROR_CODE with values() (its constants declared in the Java order,
	// which is the order values() gives) and getErrorText(ERROR_CODE).
	[global::Android.Runtime.Register ("com/galrobex/command/GpCom", DoNotGenerateAcw=true)]
	public class GpCom : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrobex.command']/class[@name='GpCom']/field[@name='ESC_COMMAND']"
		[Register ("ESC_COMMAND")]
		public const int ESC_COMMAND = (int) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.command']/class[@name='GpCom.ERROR_CODE']"
		[global::Android.Runtime.Register ("com/galrobex/command/GpCom$ERROR_CODE", DoNotGenerateAcw=true)]
		public sealed class ERROR_CODE : global::Java.Lang.Enum {

			/// <summary>
			/// The cached JNI field ID for SUCCESS; zero means it has not been looked up yet, so
			/// the first read of Success pays for GetStaticFieldID.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;

			[Register ("SUCCESS")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE Success {
				get {
					// The field's type signature names the enum class itself, because each Java
					// enum constant is a static field of its own enum type.
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					// GetStaticObjectField returns a new local reference to the constant on every
					// read of the property.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
					// TransferLocalRef makes the wrapper the owner of that local reference, so it
					// is released without the caller doing anything.
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each constant keeps its own field ID, so a wrong name fails only on the first read
			/// of that one property.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			[Register ("FAILED")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE Failed {
				get {
					// Resolved against the enum's class_ref by the exact Java name FAILED.
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind Timeout, cached after the first successful lookup.
			/// </summary>
			static IntPtr TIMEOUT_jfieldId;

			[Register ("TIMEOUT")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE Timeout {
				get {
					if (TIMEOUT_jfieldId == IntPtr.Zero)
						TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMEOUT", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIMEOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind InvalidDeviceParameters; the Java name and the C# property name
			/// differ only in casing and underscores.
			/// </summary>
			static IntPtr INVALID_DEVICE_PARAMETERS_jfieldId;

			[Register ("INVALID_DEVICE_PARAMETERS")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE InvalidDeviceParameters {
				get {
					if (INVALID_DEVICE_PARAMETERS_jfieldId == IntPtr.Zero)
						INVALID_DEVICE_PARAMETERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_DEVICE_PARAMETERS", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_DEVICE_PARAMETERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind DeviceAlreadyOpen, resolved once by name.
			/// </summary>
			static IntPtr DEVICE_ALREADY_OPEN_jfieldId;

			[Register ("DEVICE_ALREADY_OPEN")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE DeviceAlreadyOpen {
				get {
					if (DEVICE_ALREADY_OPEN_jfieldId == IntPtr.Zero)
						DEVICE_ALREADY_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ALREADY_OPEN", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ALREADY_OPEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind InvalidPortNumber.
			/// </summary>
			static IntPtr INVALID_PORT_NUMBER_jfieldId;

			[Register ("INVALID_PORT_NUMBER")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE InvalidPortNumber {
				get {
					if (INVALID_PORT_NUMBER_jfieldId == IntPtr.Zero)
						INVALID_PORT_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PORT_NUMBER", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PORT_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind InvalidIpAddress.
			/// </summary>
			static IntPtr INVALID_IP_ADDRESS_jfieldId;

			[Register ("INVALID_IP_ADDRESS")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE InvalidIpAddress {
				get {
					if (INVALID_IP_ADDRESS_jfieldId == IntPtr.Zero)
						INVALID_IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_IP_ADDRESS", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_IP_ADDRESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind InvalidCallbackObject.
			/// </summary>
			static IntPtr INVALID_CALLBACK_OBJECT_jfieldId;

			[Register ("INVALID_CALLBACK_OBJECT")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE InvalidCallbackObject {
				get {
					if (INVALID_CALLBACK_OBJECT_jfieldId == IntPtr.Zero)
						INVALID_CALLBACK_OBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CALLBACK_OBJECT", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_CALLBACK_OBJECT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind BluetoothIsNotSupport; the Java field name is
			/// BLUETOOTH_IS_NOT_SUPPORT.
			/// </summary>
			static IntPtr BLUETOOTH_IS_NOT_SUPPORT_jfieldId;

			[Register ("BLUETOOTH_IS_NOT_SUPPORT")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE BluetoothIsNotSupport {
				get {
					if (BLUETOOTH_IS_NOT_SUPPORT_jfieldId == IntPtr.Zero)
						BLUETOOTH_IS_NOT_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH_IS_NOT_SUPPORT", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_IS_NOT_SUPPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind OpenBluetooth.
			/// </summary>
			static IntPtr OPEN_BLUETOOTH_jfieldId;

			[Register ("OPEN_BLUETOOTH")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE OpenBluetooth {
				get {
					if (OPEN_BLUETOOTH_jfieldId == IntPtr.Zero)
						OPEN_BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_BLUETOOTH", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPEN_BLUETOOTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind PortIsNotOpen.
			/// </summary>
			static IntPtr PORT_IS_NOT_OPEN_jfieldId;

			[Register ("PORT_IS_NOT_OPEN")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE PortIsNotOpen {
				get {
					if (PORT_IS_NOT_OPEN_jfieldId == IntPtr.Zero)
						PORT_IS_NOT_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT_IS_NOT_OPEN", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORT_IS_NOT_OPEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind InvalidBluetoothAddress.
			/// </summary>
			static IntPtr INVALID_BLUETOOTH_ADDRESS_jfieldId;

			[Register ("INVALID_BLUETOOTH_ADDRESS")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE InvalidBluetoothAddress {
				get {
					if (INVALID_BLUETOOTH_ADDRESS_jfieldId == IntPtr.Zero)
						INVALID_BLUETOOTH_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_BLUETOOTH_ADDRESS", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_BLUETOOTH_ADDRESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field ID behind PortIsDisconnect, the last constant bound here.
			/// </summary>
			static IntPtr PORT_IS_DISCONNECT_jfieldId;

			[Register ("PORT_IS_DISCONNECT")]
			public static global::Com.Galrobex.Command.GpCom.ERROR_CODE PortIsDisconnect {
				get {
					if (PORT_IS_DISCONNECT_jfieldId == IntPtr.Zero)
						PORT_IS_DISCONNECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT_IS_DISCONNECT", "Lcom/galrobex/command/GpCom$ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORT_IS_DISCONNECT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Galrobex.Command.GpCom.ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The handle of the nested Java class GpCom$ERROR_CODE. Every field ID above and the
			/// values() method ID are resolved against it, not against GpCom.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galrobex/command/GpCom$ERROR_CODE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the runtime that wrappers of this type stand for the nested enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ERROR_CODE); }
			}

			/// <summary>
			/// Internal, so only binding code creates ERROR_CODE wrappers, and only from an
			/// existing Java reference.
			/// </summary>
			internal ERROR_CODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The cached method ID for the static values(), resolved on first use.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='GpCom.ERROR_CODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galrobex/command/GpCom$ERROR_CODE;", "")]
			public static unsafe global::Com.Galrobex.Command.GpCom.ERROR_CODE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galrobex/command/GpCom$ERROR_CODE;");
				try {
					// JNIEnv.GetArray turns the returned Java array into an ERROR_CODE[] in the
					// enum's declaration order, so index i holds the constant with ordinal i.
					// TransferLocalRef releases the array's local reference afterwards.
					return (global::Com.Galrobex.Command.GpCom.ERROR_CODE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galrobex.Command.GpCom.ERROR_CODE));
				} finally {
				}
			}
		}

		/// <summary>
		/// The handle of the outer GpCom class, which GetErrorText uses as its static call target.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/command/GpCom", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies GpCom to the base class for any instance call routing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GpCom); }
		}

		/// <summary>
		/// Protected, so only the runtime or subclasses wrap a Java GpCom reference.
		/// </summary>
		protected GpCom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The method ID for getErrorText, cached after the first call.
		/// </summary>
		static IntPtr id_getErrorText_Lcom_galrobex_command_GpCom_ERROR_CODE_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='GpCom']/method[@name='getErrorText' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.GpCom.ERROR_CODE']]"
		[Register ("getErrorText", "(Lcom/galrobex/command/GpCom$ERROR_CODE;)Ljava/lang/String;", "")]
		public static unsafe string GetErrorText (global::Com.Galrobex.Command.GpCom.ERROR_CODE p0)
		{
			if (id_getErrorText_Lcom_galrobex_command_GpCom_ERROR_CODE_ == IntPtr.Zero)
				id_getErrorText_Lcom_galrobex_command_GpCom_ERROR_CODE_ = JNIEnv.GetStaticMethodID (class_ref, "getErrorText", "(Lcom/galrobex/command/GpCom$ERROR_CODE;)Ljava/lang/String;");
			try {
				// One argument slot on the stack, holding the Java handle of the constant p0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned java.lang.String local reference is converted to a .NET string and,
				// because of TransferLocalRef, released.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getErrorText_Lcom_galrobex_command_GpCom_ERROR_CODE_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until after the JNI call, so its Java reference stays valid
				// during it.
				GC.KeepAlive (p0);
			}
		}
	}
}
