/*
 * Wraps a Java enum nested in PrinterInterface, using the same JNI pattern as the barcode type
 * binding. Unlike that binding, this type declares no property for each constant. Managed code
 * gets instances from ValueOf, by the exact Java name, or from Values. Both methods resolve their
 * method IDs lazily through class_ref.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace ZpSDK.ZpSDK
{
	/// <summary>
	/// <para>Printer Manufacturer.The DEFAULT value without set.</para>
	/// </summary>
	/// <java-name>zpSDK/zpSDK/PrinterInterface$PrintManufacturer</java-name>
	[global::Android.Runtime.Register ("zpSDK/zpSDK/PrinterInterface$PrintManufacturer", DoNotGenerateAcw=true)]
	public sealed class PrinterInterfacePrintManufacturer : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass caches the class handle in java_class_handle after the first call, and both
		/// static methods depend on this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("zpSDK/zpSDK/PrinterInterface$PrintManufacturer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterInterfacePrintManufacturer); }
		}

		/// <summary>
		/// GetObject uses this constructor when it wraps the references that ValueOf and Values
		/// return.
		/// </summary>
		internal PrinterInterfacePrintManufacturer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.PrintManufacturer']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)LzpSDK/zpSDK/PrinterInterface$PrintManufacturer;", "")]
		public static unsafe global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LzpSDK/zpSDK/PrinterInterface$PrintManufacturer;");
			// The Java string made from p0 is a local reference owned by this method. The finally
			// below deletes it even when valueOf throws because no constant has that name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer __ret = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.PrintManufacturer']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[LzpSDK/zpSDK/PrinterInterface$PrintManufacturer;", "")]
		public static global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LzpSDK/zpSDK/PrinterInterface$PrintManufacturer;");
			// This wraps every constant returned by values() into a new managed array, in the
			// enum's declaration order.
			return (global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer));
		}

	}
}
