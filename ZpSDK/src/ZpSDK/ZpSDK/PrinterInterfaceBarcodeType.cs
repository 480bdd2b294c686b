/*
 * Exposes the constants of a Java enum nested in PrinterInterface as managed wrappers, reached
 * through JNI. Every constant property follows one pattern: on first use it looks up and caches
 * the Java static field ID, then reads the field's object reference and wraps it as a
 * PrinterInterfaceBarcodeType. All JNI lookups start from class_ref, which caches the Java class
 * handle in java_class_handle, so the Java class must be resolvable by its name at runtime.
 * ValueOf and Values forward to the enum's static methods, for lookup by name and for listing
 * every constant.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace ZpSDK.ZpSDK
{
	/// <summary>
	/// <para>The Type of One-dimensional barcode.</para>
	/// </summary>
	/// <java-name>zpSDK/zpSDK/PrinterInterface$BarcodeType</java-name>
	[global::Android.Runtime.Register ("zpSDK/zpSDK/PrinterInterface$BarcodeType", DoNotGenerateAcw=true)]
	public sealed class PrinterInterfaceBarcodeType : global::Java.Lang.Enum {


		/// <summary>
		/// <para>type = "codabar"</para>
		/// </summary>
		/// <java-name>CODABAR</java-name>
		[Register ("CODABAR")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Codabar {
			// The field is resolved once per process. Its static ID starts as IntPtr.Zero, so the
			// first call pays for GetStaticFieldID and later calls reuse the stored ID. For
			// example, the first read of Codabar stores a nonzero ID in CODABAR_jfieldId, and the
			// second read goes straight to GetStaticObjectField.
			get {
				// The descriptor must match the Java field exactly: 'L', then the slash-separated
				// class path with '$' before the nested type name, then ';'. A wrong name or
				// descriptor is caught only at runtime, when the lookup fails, and never at
				// compile time.
				if (CODABAR_jfieldId == IntPtr.Zero)
					CODABAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODABAR", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				// GetStaticObjectField returns a JNI local reference to the enum constant, not a
				// managed object, so the next step must give it to an owner.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODABAR_jfieldId);
				// TransferLocalRef hands the local reference over to the wrapper, which then
				// becomes responsible for releasing it. Because this getter keeps no copy, nothing
				// here deletes the reference afterwards.
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='CODABAR']"
		[Register ("CODABAR")]
		static IntPtr CODABAR_jfieldId;

		/// <summary>
		/// <para>type = "CODE128"</para>
		/// </summary>
		/// <java-name>CODE128</java-name>
		[Register ("CODE128")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Code128 {
			// The same lazy lookup as Codabar. The C# property name can differ from the Java one,
			// but the quoted field name and the Register attribute must keep the Java spelling,
			// here 'CODE128'.
			get {
				if (CODE128_jfieldId == IntPtr.Zero)
					CODE128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE128", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='CODE128']"
		[Register ("CODE128")]
		static IntPtr CODE128_jfieldId;

		/// <summary>
		/// <para>type = "CODE39"</para>
		/// </summary>
		/// <java-name>CODE39</java-name>
		[Register ("CODE39")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Code39 {
			// The ID cache is per field, so reading Code39 first does not resolve the IDs of any
			// other constant. Each property pays for its own lookup on its own first read.
			get {
				if (CODE39_jfieldId == IntPtr.Zero)
					CODE39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE39", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='CODE39']"
		[Register ("CODE39")]
		static IntPtr CODE39_jfieldId;

		/// <summary>
		/// <para>type = "CODE93"</para>
		/// </summary>
		/// <java-name>CODE93</java-name>
		[Register ("CODE93")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Code93 {
			// The lookup still depends on class_ref, so the first read of any property in this
			// type can also trigger the one-time class lookup.
			get {
				if (CODE93_jfieldId == IntPtr.Zero)
					CODE93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE93", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE93_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='CODE93']"
		[Register ("CODE93")]
		static IntPtr CODE93_jfieldId;

		/// <summary>
		/// <para>type = "EAN13(2)"</para>
		/// </summary>
		/// <java-name>EAN13Plus2</java-name>
		[Register ("EAN13Plus2")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType EAN13Plus2 {
			// Java field names in this enum mix styles, such as 'EAN13Plus2' here and 'JAN3_EAN13'
			// further down. Each lookup string copies its Java name exactly, because JNI matches
			// names case-sensitively.
			get {
				if (EAN13Plus2_jfieldId == IntPtr.Zero)
					EAN13Plus2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13Plus2", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13Plus2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='EAN13Plus2']"
		[Register ("EAN13Plus2")]
		static IntPtr EAN13Plus2_jfieldId;

		/// <summary>
		/// <para>type = "EAN13(5)"</para>
		/// </summary>
		/// <java-name>EAN13Plus5</java-name>
		[Register ("EAN13Plus5")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType EAN13Plus5 {
			// Only the quoted name separates this getter from EAN13Plus2. A mistyped name would
			// return a failed lookup, not a different constant.
			get {
				if (EAN13Plus5_jfieldId == IntPtr.Zero)
					EAN13Plus5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13Plus5", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13Plus5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='EAN13Plus5']"
		[Register ("EAN13Plus5")]
		static IntPtr EAN13Plus5_jfieldId;

		/// <summary>
		/// <para>type = "EAN8 (2)"</para>
		/// </summary>
		/// <java-name>EAN8Plus2</java-name>
		[Register ("EAN8Plus2")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType EAN8Plus2 {
			// Every getter reads the static field again on each call instead of caching the
			// wrapper. Only the field ID is stored, so each read asks the Java side for the
			// constant.
			get {
				if (EAN8Plus2_jfieldId == IntPtr.Zero)
					EAN8Plus2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8Plus2", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8Plus2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='EAN8Plus2']"
		[Register ("EAN8Plus2")]
		static IntPtr EAN8Plus2_jfieldId;

		/// <summary>
		/// <para>type = "EAN8 (5)"</para>
		/// </summary>
		/// <java-name>EAN8Plus5</java-name>
		[Register ("EAN8Plus5")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType EAN8Plus5 {
			get {
				if (EAN8Plus5_jfieldId == IntPtr.Zero)
					EAN8Plus5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8Plus5", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8Plus5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='EAN8Plus5']"
		[Register ("EAN8Plus5")]
		static IntPtr EAN8Plus5_jfieldId;

		/// <summary>
		/// <para>type = "ITF"</para>
		/// </summary>
		/// <java-name>ITF</java-name>
		[Register ("ITF")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Itf {
			// The C# name Itf maps to the Java field 'ITF'. The lookup string, not the property
			// name, decides which constant is read.
			get {
				if (ITF_jfieldId == IntPtr.Zero)
					ITF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITF", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ITF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='ITF']"
		[Register ("ITF")]
		static IntPtr ITF_jfieldId;

		/// <summary>
		/// <para>type = "JAN3/EAN13"</para>
		/// </summary>
		/// <java-name>JAN3_EAN13</java-name>
		[Register ("JAN3_EAN13")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Jan3Ean13 {
			// The C# name Jan3Ean13 corresponds to the underscored Java field 'JAN3_EAN13', so the
			// quoted name keeps the underscore.
			get {
				if (JAN3_EAN13_jfieldId == IntPtr.Zero)
					JAN3_EAN13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAN3_EAN13", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JAN3_EAN13_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='JAN3_EAN13']"
		[Register ("JAN3_EAN13")]
		static IntPtr JAN3_EAN13_jfieldId;

		/// <summary>
		/// <para>type = "JAN8/EAN8"</para>
		/// </summary>
		/// <java-name>JAN8_EAN8</java-name>
		[Register ("JAN8_EAN8")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Jan8Ean8 {
			get {
				if (JAN8_EAN8_jfieldId == IntPtr.Zero)
					JAN8_EAN8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAN8_EAN8", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JAN8_EAN8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='JAN8_EAN8']"
		[Register ("JAN8_EAN8")]
		static IntPtr JAN8_EAN8_jfieldId;

		/// <summary>
		/// <para>type = "MSI"</para>
		/// </summary>
		/// <java-name>MSI</java-name>
		[Register ("MSI")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Msi {
			// This getter has the same shape as the others. The cached ID lives in MSI_jfieldId
			// and is not shared with any other constant.
			get {
				if (MSI_jfieldId == IntPtr.Zero)
					MSI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='MSI']"
		[Register ("MSI")]
		static IntPtr MSI_jfieldId;

		/// <summary>
		/// <para>type = "POSTNET"</para>
		/// </summary>
		/// <java-name>Postnet</java-name>
		[Register ("Postnet")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Postnet {
			// Here the Java field is spelled 'Postnet', in mixed case, even though its summary
			// says POSTNET. The lookup must use 'Postnet', or it fails.
			get {
				if (Postnet_jfieldId == IntPtr.Zero)
					Postnet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Postnet", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Postnet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='Postnet']"
		[Register ("Postnet")]
		static IntPtr Postnet_jfieldId;

		/// <summary>
		/// <para>type = "QRCODE"</para>
		/// </summary>
		/// <java-name>QR</java-name>
		[Register ("QR")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType Qr {
			// The Java field is 'QR', not the 'QRCODE' shown in the summary. That text is only
			// description, and the quoted string is what JNI resolves.
			get {
				if (QR_jfieldId == IntPtr.Zero)
					QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='QR']"
		[Register ("QR")]
		static IntPtr QR_jfieldId;

		/// <summary>
		/// <para>type = "UPCA(2)"</para>
		/// </summary>
		/// <java-name>UPCAPlus2</java-name>
		[Register ("UPCAPlus2")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UPCAPlus2 {
			// The suffixed UPC names are separate Java constants from UPC_A and UPC_E. Each one
			// has its own cached ID field.
			get {
				if (UPCAPlus2_jfieldId == IntPtr.Zero)
					UPCAPlus2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCAPlus2", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCAPlus2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPCAPlus2']"
		[Register ("UPCAPlus2")]
		static IntPtr UPCAPlus2_jfieldId;

		/// <summary>
		/// <para>type = "UPCA(5)"</para>
		/// </summary>
		/// <java-name>UPCAPlus5</java-name>
		[Register ("UPCAPlus5")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UPCAPlus5 {
			get {
				if (UPCAPlus5_jfieldId == IntPtr.Zero)
					UPCAPlus5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCAPlus5", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCAPlus5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPCAPlus5']"
		[Register ("UPCAPlus5")]
		static IntPtr UPCAPlus5_jfieldId;

		/// <summary>
		/// <para>type = "UPCE(2)"</para>
		/// </summary>
		/// <java-name>UPCEPlus2</java-name>
		[Register ("UPCEPlus2")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UPCEPlus2 {
			// The cached ID is written without a lock. Two threads that read the same property for
			// the first time at once may both do the lookup, and each then stores the ID it got.
			get {
				if (UPCEPlus2_jfieldId == IntPtr.Zero)
					UPCEPlus2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCEPlus2", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCEPlus2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPCEPlus2']"
		[Register ("UPCEPlus2")]
		static IntPtr UPCEPlus2_jfieldId;

		/// <summary>
		/// <para>type = "UPCE(5)"</para>
		/// </summary>
		/// <java-name>UPCEPlus5</java-name>
		[Register ("UPCEPlus5")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UPCEPlus5 {
			get {
				if (UPCEPlus5_jfieldId == IntPtr.Zero)
					UPCEPlus5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCEPlus5", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCEPlus5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPCEPlus5']"
		[Register ("UPCEPlus5")]
		static IntPtr UPCEPlus5_jfieldId;

		/// <summary>
		/// <para>type = "UPCA"</para>
		/// </summary>
		/// <java-name>UPC_A</java-name>
		[Register ("UPC_A")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UpcA {
			// The C# name UpcA maps to the Java field 'UPC_A', with an underscore. UpcE below maps
			// to 'UPC_E' in the same way.
			get {
				if (UPC_A_jfieldId == IntPtr.Zero)
					UPC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_A_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPC_A']"
		[Register ("UPC_A")]
		static IntPtr UPC_A_jfieldId;

		/// <summary>
		/// <para>type = "UPCE"</para>
		/// </summary>
		/// <java-name>UPC_E</java-name>
		[Register ("UPC_E")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType UpcE {
			get {
				if (UPC_E_jfieldId == IntPtr.Zero)
					UPC_E_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E", "LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/field[@name='UPC_E']"
		[Register ("UPC_E")]
		static IntPtr UPC_E_jfieldId;

		/// <summary>
		/// Every JNI call in this type starts from this class reference. FindClass fills
		/// java_class_handle on its first call and returns the stored handle afterwards, so the
		/// class name is looked up once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("zpSDK/zpSDK/PrinterInterface$BarcodeType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This must name this exact class, so that the base type's checks see the managed type
		/// that matches class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterInterfaceBarcodeType); }
		}

		/// <summary>
		/// Zero until class_ref's first FindClass call stores the class handle here. Every static
		/// member shares this handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java reference. transfer says
		/// whether the wrapper takes over that reference. Because the constructor is internal, code
		/// outside this assembly gets instances through the static properties, ValueOf or Values.
		/// </summary>
		internal PrinterInterfaceBarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The cached JNI method ID for the static valueOf(String). It stays zero until ValueOf
		/// first runs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)LzpSDK/zpSDK/PrinterInterface$BarcodeType;", "")]
		public static unsafe global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType ValueOf (string p0)
		{
			// This method ID is looked up lazily, like the field IDs. The descriptor says valueOf
			// takes one java.lang.String and returns this enum type.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
			// The managed string becomes a new Java string. It is a local reference that this
			// method owns and must delete itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Java enum's valueOf returns the constant whose name matches exactly. For
				// example, ValueOf("Postnet") yields the same constant as the Postnet property,
				// while ValueOf("POSTNET") matches no constant, and Java throws. That exception
				// surfaces here.
				global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType __ret = global::Java.Lang.Object.GetObject<global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The finally runs on success and on exception, so the argument's local reference
				// is released either way. Without it, each call would keep one local reference
				// alive until the surrounding JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The cached JNI method ID for the static values(). Values fills it on its first call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/class[@name='PrinterInterface.BarcodeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[LzpSDK/zpSDK/PrinterInterface$BarcodeType;", "")]
		public static global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType[] Values ()
		{
			// This uses the same lazy lookup as ValueOf. The descriptor '()[L...;' means the
			// method takes no arguments and returns an array of this enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LzpSDK/zpSDK/PrinterInterface$BarcodeType;");
			// values() returns a Java array of all constants in declaration order. GetArray takes
			// ownership of that array reference and builds a new managed array of wrappers, so
			// changing the returned array leaves the enum unchanged.
			return (global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::ZpSDK.ZpSDK.PrinterInterfaceBarcodeType));
		}

	}
}
