/*
 * Resolves org/apache/commons/lang/ArrayUtils on first access and caches its handle in
 * java_class_handle. Also supplies the Threshold members and the peer constructor that wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang {
	// the class reference ArrayUtils.cs calls its static methods through
	public partial class ArrayUtils : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/lang/ArrayUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArrayUtils); }
		}

		protected ArrayUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
