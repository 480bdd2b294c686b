/*
 * Gives the Java class com/galrobex/io/GpPort a managed peer type: a JNI class handle cached on
 * first use and reported as ThresholdClass, plus a constructor that wraps an existing Java
 * reference. It is abstract, so only subclass wrappers are created.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.io']/class[@name='GpPort']"
	// The base of EthernetPort: its class_ref and the peer constructor.
	[global::Android.Runtime.Register ("com/galrobex/io/GpPort", DoNotGenerateAcw=true)]
	public abstract class GpPort : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/io/GpPort", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GpPort); }
		}

		protected GpPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
