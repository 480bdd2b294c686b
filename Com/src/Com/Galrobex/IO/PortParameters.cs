/*
 * Managed peer for com/galrobex/io/PortParameters that binds no Java members. JNIEnv.FindClass
 * resolves and caches the class handle on first use. The protected constructor lets the runtime
 * wrap a Java reference it receives.
 */
using System;
using Android.Runtime;

namespace Com.Galrobex.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrobex.io']/class[@name='PortParameters']"
	// What GpDevice.getPortParameters() returns; no member of it is called.
	[global::Android.Runtime.Register ("com/galrobex/io/PortParameters", DoNotGenerateAcw=true)]
	public class PortParameters : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrobex/io/PortParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PortParameters); }
		}

		/// <summary>
		/// Protected, so wrappers come only from the runtime or subclasses.
		/// </summary>
		protected PortParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
