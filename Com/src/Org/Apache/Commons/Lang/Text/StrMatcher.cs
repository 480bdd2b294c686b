using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang.Text
{
	/// <summary>
	/// <para>A matcher class that can be queried to determine if a character array portion matches.</para>
	/// </summary>
	/// <remarks>Only what StrBuilder names: the type of its matcher parameters.</remarks>
	[global::Android.Runtime.Register ("org/apache/commons/lang/text/StrMatcher", DoNotGenerateAcw=true)]
	public abstract class StrMatcher : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class reference in java_class_handle, so the lookup runs
				// once and later calls reuse it.
				return JNIEnv.FindClass ("org/apache/commons/lang/text/StrMatcher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StrMatcher); }
		}

		/// <summary>
		/// transfer tells whether this wrapper takes ownership of the JNI reference or only borrows
		/// it.
		/// </summary>
		protected StrMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
