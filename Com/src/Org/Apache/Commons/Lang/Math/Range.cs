/*
 * Exposes a Java range class to .NET over JNI. Each member calls into the Java object behind
 * Handle, looking up and caching a Java method ID the first time it is used. Calls also travel the
 * other way: for every registered member, a static Get...Handler builds and caches a delegate to
 * an n_ method. That method maps the incoming JNI handle back to the managed Range and invokes the
 * managed member, so overrides in a managed subclass answer Java callers. ThresholdType and
 * ThresholdClass decide whether an outgoing call is virtual or fixed to the Java Range
 * implementation. All caches are static, filled lazily, and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Lang.Math
{
	/// <summary>
	/// <para>A range (or interval) defines a stretch between two numbers.</para>
	/// <para>The two numbers are connected to form the stretch.  They can be any type of <c><see cref="T:Java.Lang.Number" /></c>, but <c><see cref="T:Java.Lang.Integer" /></c> and <c><see cref="T:Java.Lang.Double" /></c> are most common.</para>
	/// <para>The two values in a range are known as the minimum and the maximum.  Thus, for any value you can easily determine if it falls inside or outside the range.</para>
	/// <para>This can be useful for data validation.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/lang/math/Range", DoNotGenerateAcw=true)]
	public abstract class Range : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that class_ref obtains through JNIEnv.FindClass. It stays
		/// IntPtr.Zero until the first lookup and is then shared by every instance and subclass of
		/// this wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Caches the delegate built by GetGetMaximumDoubleHandler, so the wrapper around
		/// n_GetMaximumDouble is created once. Null means it has not been built yet.
		/// </summary>
		private static Delegate cb_getMaximumDouble;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MaximumDouble names this method. The runtime calls it to get
		/// the native entry point when Java invokes getMaximumDouble on an object whose managed
		/// class overrides the property. Nothing in this class calls it directly.
		/// </summary>
		static Delegate GetGetMaximumDoubleHandler ()
		{
			// Lazy creation takes no lock. Two threads may each build a delegate and the later
			// assignment is kept. Both delegates wrap the same static method, so either serves.
			if (cb_getMaximumDouble == null)
				cb_getMaximumDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaximumDouble);
			return cb_getMaximumDouble;
		}

		/// <summary>
		/// Runs when Java invokes getMaximumDouble. jnienv is the calling thread's JNI environment
		/// and native__this is the Java object, which is mapped back to its managed peer before the
		/// getter is read.
		/// </summary>
		static double n_GetMaximumDouble (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the Java caller. The lookup only finds
			// or creates the managed wrapper and does not take over or release the handle.
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the double that is
			// returned to Java.
			return __this.MaximumDouble;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method ID of getMaximumDouble with signature ()D, which takes no arguments and returns a
		/// double. It stays IntPtr.Zero until the first read of MaximumDouble.
		/// </summary>
		static IntPtr id_getMaximumDouble;
		
		/// <summary>
		/// Abstract, so each concrete subclass must supply the upper bound as a Java Number. Java
		/// reaches such an override through GetGetMaximumNumberHandler and n_GetMaximumNumber.
		/// </summary>
		public abstract global::Java.Lang.Number MaximumNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMaximumNumber' and count(parameter)=0]"
			[Register ("getMaximumNumber", "()Ljava/lang/Number;", "GetGetMaximumNumberHandler")]
			get;
		}

		/// <summary>
		/// Reads the upper bound as a double by calling Java getMaximumDouble on the object behind
		/// Handle.
		/// </summary>
		public virtual unsafe double MaximumDouble {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMaximumDouble' and count(parameter)=0]"
			[Register ("getMaximumDouble", "()D", "GetGetMaximumDoubleHandler")]
			get {
				// The ID is resolved against class_ref, the Java Range class, and reused on later
				// reads. Reading class_ref also performs the class lookup if it has not happened
				// yet.
				if (id_getMaximumDouble == IntPtr.Zero)
					id_getMaximumDouble = JNIEnv.GetMethodID (class_ref, "getMaximumDouble", "()D");
				try {
					// ThresholdType is typeof(Range) here, though a subclass may override it. If
					// the runtime type matches exactly, a plain virtual JNI call lets Java choose
					// the implementation. Otherwise this is a managed subclass, and the code calls
					// ThresholdClass's getMaximumDouble nonvirtually. A virtual call there could
					// be routed through the registered handler back into the managed override and
					// loop. In that branch the method ID is looked up again on every call rather
					// than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getMaximumDouble);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumDouble", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the float maximum callback, filled lazily by
		/// GetGetMaximumFloatHandler in the same way as the double one.
		/// </summary>
		private static Delegate cb_getMaximumFloat;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by MaximumFloat's Register attribute. It wraps n_GetMaximumFloat for
		/// Java callers.
		/// </summary>
		static Delegate GetGetMaximumFloatHandler ()
		{
			if (cb_getMaximumFloat == null)
				cb_getMaximumFloat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaximumFloat);
			return cb_getMaximumFloat;
		}

		/// <summary>
		/// Maps the Java object to its managed Range and returns the managed MaximumFloat, so an
		/// override answers Java's getMaximumFloat.
		/// </summary>
		static float n_GetMaximumFloat (IntPtr jnienv, IntPtr native__this)
		{
			// The handle stays owned by the caller, as in the other callbacks.
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumFloat;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMaximumFloat. The signature ()F takes nothing and returns a float.
		/// </summary>
		static IntPtr id_getMaximumFloat;
		/// <summary>
		/// Upper bound as a float. It is read from Java with the same virtual-or-nonvirtual choice
		/// as MaximumDouble.
		/// </summary>
		public virtual unsafe float MaximumFloat {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMaximumFloat' and count(parameter)=0]"
			[Register ("getMaximumFloat", "()F", "GetGetMaximumFloatHandler")]
			get {
				// The ID is resolved once against class_ref and reused afterwards.
				if (id_getMaximumFloat == IntPtr.Zero)
					id_getMaximumFloat = JNIEnv.GetMethodID (class_ref, "getMaximumFloat", "()F");
				try {
					// An exact match with ThresholdType takes the virtual call. Any managed
					// subclass takes the nonvirtual call to the Range implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMaximumFloat);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumFloat", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int maximum callback.
		/// </summary>
		private static Delegate cb_getMaximumInteger;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by MaximumInteger's Register attribute.
		/// </summary>
		static Delegate GetGetMaximumIntegerHandler ()
		{
			if (cb_getMaximumInteger == null)
				cb_getMaximumInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumInteger);
			return cb_getMaximumInteger;
		}

		/// <summary>
		/// Java-to-managed bridge for getMaximumInteger. The int from the managed getter goes back
		/// to Java unchanged.
		/// </summary>
		static int n_GetMaximumInteger (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumInteger;
		}

#pragma warning restore 0169

		static IntPtr id_getMaximumInteger;
		/// <summary>
		/// Upper bound as an int. Any narrowing from a wider bound is done by the Java method, not
		/// here.
		/// </summary>
		public virtual unsafe int MaximumInteger {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMaximumInteger' and count(parameter)=0]"
			[Register ("getMaximumInteger", "()I", "GetGetMaximumIntegerHandler")]
			get {
				if (id_getMaximumInteger == IntPtr.Zero)
					id_getMaximumInteger = JNIEnv.GetMethodID (class_ref, "getMaximumInteger", "()I");
				try {
					// The same dispatch choice as the other getters, keyed on GetType() against
					// ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaximumInteger);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumInteger", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the long maximum callback.
		/// </summary>
		private static Delegate cb_getMaximumLong;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by MaximumLong's Register attribute.
		/// </summary>
		static Delegate GetGetMaximumLongHandler ()
		{
			if (cb_getMaximumLong == null)
				cb_getMaximumLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaximumLong);
			return cb_getMaximumLong;
		}

		/// <summary>
		/// Java-to-managed bridge for getMaximumLong.
		/// </summary>
		static long n_GetMaximumLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumLong;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMaximumLong. In JNI signatures J stands for long, so ()J takes nothing
		/// and returns a 64-bit value.
		/// </summary>
		static IntPtr id_getMaximumLong;
		/// <summary>
		/// Upper bound as a long, fetched over JNI like the other typed getters.
		/// </summary>
		public virtual unsafe long MaximumLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMaximumLong' and count(parameter)=0]"
			[Register ("getMaximumLong", "()J", "GetGetMaximumLongHandler")]
			get {
				if (id_getMaximumLong == IntPtr.Zero)
					id_getMaximumLong = JNIEnv.GetMethodID (class_ref, "getMaximumLong", "()J");
				try {
					// The virtual call is made only when the runtime type is exactly
					// ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMaximumLong);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumLong", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the callback behind the abstract MaximumNumber.
		/// </summary>
		private static Delegate cb_getMaximumNumber;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns IntPtr because an object result crosses JNI as a reference,
		/// not as a primitive value.
		/// </summary>
		static Delegate GetGetMaximumNumberHandler ()
		{
			if (cb_getMaximumNumber == null)
				cb_getMaximumNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaximumNumber);
			return cb_getMaximumNumber;
		}

		/// <summary>
		/// Java-to-managed bridge for getMaximumNumber. It is the only route by which Java reaches
		/// the abstract property's managed implementation.
		/// </summary>
		static IntPtr n_GetMaximumNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Number into a JNI local reference, which is the
			// form in which a native method returns an object to Java.
			return JNIEnv.ToLocalJniHandle (__this.MaximumNumber);
		}

#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the double minimum callback.
		/// </summary>
		private static Delegate cb_getMinimumDouble;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by MinimumDouble's Register attribute.
		/// </summary>
		static Delegate GetGetMinimumDoubleHandler ()
		{
			if (cb_getMinimumDouble == null)
				cb_getMinimumDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinimumDouble);
			return cb_getMinimumDouble;
		}

		/// <summary>
		/// Java-to-managed bridge for getMinimumDouble. It mirrors n_GetMaximumDouble for the lower
		/// bound.
		/// </summary>
		static double n_GetMinimumDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumDouble;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMinimumDouble with signature ()D. It sits beside the abstract
		/// MinimumNumber but is used by MinimumDouble below.
		/// </summary>
		static IntPtr id_getMinimumDouble;
		/// <summary>
		/// Abstract lower bound as a Java Number, supplied by each concrete subclass. Java reaches
		/// an override through n_GetMinimumNumber.
		/// </summary>
		public abstract global::Java.Lang.Number MinimumNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMinimumNumber' and count(parameter)=0]"
			[Register ("getMinimumNumber", "()Ljava/lang/Number;", "GetGetMinimumNumberHandler")]
			get;
		}

		/// <summary>
		/// Lower bound as a double, read from Java getMinimumDouble.
		/// </summary>
		public virtual unsafe double MinimumDouble {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMinimumDouble' and count(parameter)=0]"
			[Register ("getMinimumDouble", "()D", "GetGetMinimumDoubleHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getMinimumDouble == IntPtr.Zero)
					id_getMinimumDouble = JNIEnv.GetMethodID (class_ref, "getMinimumDouble", "()D");
				try {
					// A managed subclass gets a nonvirtual call to Range's implementation so the
					// call does not loop back into its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getMinimumDouble);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumDouble", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the float minimum callback.
		/// </summary>
		private static Delegate cb_getMinimumFloat;
#pragma warning disable 0169
		static Delegate GetGetMinimumFloatHandler ()
		{
			if (cb_getMinimumFloat == null)
				cb_getMinimumFloat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinimumFloat);
			return cb_getMinimumFloat;
		}

		/// <summary>
		/// Java-to-managed bridge for getMinimumFloat.
		/// </summary>
		static float n_GetMinimumFloat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumFloat;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMinimumFloat, signature ()F.
		/// </summary>
		static IntPtr id_getMinimumFloat;
		/// <summary>
		/// Lower bound as a float.
		/// </summary>
		public virtual unsafe float MinimumFloat {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMinimumFloat' and count(parameter)=0]"
			[Register ("getMinimumFloat", "()F", "GetGetMinimumFloatHandler")]
			get {
				if (id_getMinimumFloat == IntPtr.Zero)
					id_getMinimumFloat = JNIEnv.GetMethodID (class_ref, "getMinimumFloat", "()F");
				try {
					// Same dispatch rule as MaximumFloat.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMinimumFloat);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumFloat", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int minimum callback.
		/// </summary>
		private static Delegate cb_getMinimumInteger;
#pragma warning disable 0169
		static Delegate GetGetMinimumIntegerHandler ()
		{
			if (cb_getMinimumInteger == null)
				cb_getMinimumInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumInteger);
			return cb_getMinimumInteger;
		}

		/// <summary>
		/// Java-to-managed bridge for getMinimumInteger.
		/// </summary>
		static int n_GetMinimumInteger (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumInteger;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMinimumInteger, signature ()I.
		/// </summary>
		static IntPtr id_getMinimumInteger;
		/// <summary>
		/// Lower bound as an int, as computed by the Java method.
		/// </summary>
		public virtual unsafe int MinimumInteger {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMinimumInteger' and count(parameter)=0]"
			[Register ("getMinimumInteger", "()I", "GetGetMinimumIntegerHandler")]
			get {
				if (id_getMinimumInteger == IntPtr.Zero)
					id_getMinimumInteger = JNIEnv.GetMethodID (class_ref, "getMinimumInteger", "()I");
				try {
					// Same dispatch rule as the other typed getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMinimumInteger);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumInteger", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the long minimum callback.
		/// </summary>
		private static Delegate cb_getMinimumLong;
#pragma warning disable 0169
		static Delegate GetGetMinimumLongHandler ()
		{
			if (cb_getMinimumLong == null)
				cb_getMinimumLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMinimumLong);
			return cb_getMinimumLong;
		}

		/// <summary>
		/// Java-to-managed bridge for getMinimumLong.
		/// </summary>
		static long n_GetMinimumLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumLong;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMinimumLong, signature ()J.
		/// </summary>
		static IntPtr id_getMinimumLong;
		/// <summary>
		/// Lower bound as a long.
		/// </summary>
		public virtual unsafe long MinimumLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='getMinimumLong' and count(parameter)=0]"
			[Register ("getMinimumLong", "()J", "GetGetMinimumLongHandler")]
			get {
				if (id_getMinimumLong == IntPtr.Zero)
					id_getMinimumLong = JNIEnv.GetMethodID (class_ref, "getMinimumLong", "()J");
				try {
					// Same dispatch rule as MaximumLong.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMinimumLong);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumLong", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the callback behind the abstract MinimumNumber.
		/// </summary>
		private static Delegate cb_getMinimumNumber;
#pragma warning disable 0169
		static Delegate GetGetMinimumNumberHandler ()
		{
			// The IntPtr return type carries a JNI object reference back to Java.
			if (cb_getMinimumNumber == null)
				cb_getMinimumNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinimumNumber);
			return cb_getMinimumNumber;
		}

		/// <summary>
		/// Java-to-managed bridge for getMinimumNumber. The managed Number is returned as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetMinimumNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinimumNumber);
		}

#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object. transfer states whether this wrapper takes over
		/// javaReference, as with TransferLocalRef, or leaves it with the caller, as with
		/// DoNotTransfer.
		/// </summary>
		protected Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, &lt;init&gt; with signature ()V. It is
		/// cached on first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/constructor[@name='Range' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Range () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still empty here. If it is
			// already set, a Java object is already bound to this instance and no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must belong to the subclass's own Java
				// peer class. StartCreateInstance therefore resolves the class from GetType() and
				// the ()V signature instead of using class_ref.
				if (GetType () != typeof (Range)) {
					// SetHandle runs between allocation and the constructor call, so the managed
					// peer is bound to its handle before the Java constructor executes.
					// TransferLocalRef hands the local reference to this wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// This second step runs the no-argument Java constructor on the object now
					// stored in Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The path for the exact Range type: look up <init> on class_ref once and reuse
				// the ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java Range constructor on the newly allocated object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name, with slashes in place of dots. Passing
		/// java_class_handle by ref lets FindClass store the reference so later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/lang/math/Range", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the runtime type differs from
		/// ThresholdType. Here it is the Range class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type compared with GetType() in every member. Only an exact match takes the
		/// virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Range); }
		}

		/// <summary>
		/// Delegate cache for the containsDouble(double) callback.
		/// </summary>
		private static Delegate cb_containsDouble_D;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by the Register attribute on ContainsDouble(double).
		/// </summary>
		static Delegate GetContainsDouble_DHandler ()
		{
			if (cb_containsDouble_D == null)
				cb_containsDouble_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_ContainsDouble_D);
			return cb_containsDouble_D;
		}

		/// <summary>
		/// Java-to-managed bridge for containsDouble(double). p0 arrives as a primitive and needs
		/// no conversion.
		/// </summary>
		static bool n_ContainsDouble_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsDouble (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Number overload of containsDouble. The _Ljava_lang_Number_ suffix
		/// keeps it separate from the double overload's cache.
		/// </summary>
		private static Delegate cb_containsDouble_Ljava_lang_Number_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named by ContainsDouble(Number).
		/// </summary>
		static Delegate GetContainsDouble_Ljava_lang_Number_Handler ()
		{
			if (cb_containsDouble_Ljava_lang_Number_ == null)
				cb_containsDouble_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsDouble_Ljava_lang_Number_);
			return cb_containsDouble_Ljava_lang_Number_;
		}

		/// <summary>
		/// Bridge for containsDouble(Number). The target and the argument both arrive as JNI
		/// handles and are each mapped to managed objects before the managed overload runs.
		/// </summary>
		static bool n_ContainsDouble_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped with DoNotTransfer, so its reference stays owned by the
			// Java caller.
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsDouble (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsDouble with signature (D)Z: one double argument, boolean result.
		/// </summary>
		static IntPtr id_containsDouble_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsDouble' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("containsDouble", "(D)Z", "GetContainsDouble_DHandler")]
		public virtual unsafe bool ContainsDouble (double p0)
		{
			// The ID is resolved on the first call and shared by all instances.
			if (id_containsDouble_D == IntPtr.Zero)
				id_containsDouble_D = JNIEnv.GetMethodID (class_ref, "containsDouble", "(D)Z");
			try {
				// A one-slot argument array on the stack, matching the single parameter of (D)Z.
				// It only needs to live for this call.
				JValue* __args = stackalloc JValue [1];
				// Puts the double into the slot that the JNI call reads.
				__args [0] = new JValue (p0);
				// A virtual call for an exact ThresholdType; otherwise a nonvirtual call to
				// Range's containsDouble.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsDouble_D, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsDouble", "(D)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for containsDouble(Number). The signature (Ljava/lang/Number;)Z means one
		/// java.lang.Number object and a boolean result.
		/// </summary>
		static IntPtr id_containsDouble_Ljava_lang_Number_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsDouble' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("containsDouble", "(Ljava/lang/Number;)Z", "GetContainsDouble_Ljava_lang_Number_Handler")]
		public virtual unsafe bool ContainsDouble (global::Java.Lang.Number p0)
		{
			if (id_containsDouble_Ljava_lang_Number_ == IntPtr.Zero)
				id_containsDouble_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "containsDouble", "(Ljava/lang/Number;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue carries p0 to Java as an object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// The result is stored in __ret before it is returned, using the same dispatch
				// choice as the primitive overloads.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsDouble_Ljava_lang_Number_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsDouble", "(Ljava/lang/Number;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the containsFloat(float) callback.
		/// </summary>
		private static Delegate cb_containsFloat_F;
#pragma warning disable 0169
		static Delegate GetContainsFloat_FHandler ()
		{
			if (cb_containsFloat_F == null)
				cb_containsFloat_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_ContainsFloat_F);
			return cb_containsFloat_F;
		}

		/// <summary>
		/// Java-to-managed bridge for containsFloat(float).
		/// </summary>
		static bool n_ContainsFloat_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsFloat (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Number overload of containsFloat.
		/// </summary>
		private static Delegate cb_containsFloat_Ljava_lang_Number_;
#pragma warning disable 0169
		static Delegate GetContainsFloat_Ljava_lang_Number_Handler ()
		{
			if (cb_containsFloat_Ljava_lang_Number_ == null)
				cb_containsFloat_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsFloat_Ljava_lang_Number_);
			return cb_containsFloat_Ljava_lang_Number_;
		}

		/// <summary>
		/// Bridge for containsFloat(Number). Both handles are mapped to managed objects without
		/// taking ownership.
		/// </summary>
		static bool n_ContainsFloat_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsFloat (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsFloat with signature (F)Z: one float, boolean result.
		/// </summary>
		static IntPtr id_containsFloat_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsFloat' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("containsFloat", "(F)Z", "GetContainsFloat_FHandler")]
		public virtual unsafe bool ContainsFloat (float p0)
		{
			if (id_containsFloat_F == IntPtr.Zero)
				id_containsFloat_F = JNIEnv.GetMethodID (class_ref, "containsFloat", "(F)Z");
			try {
				// One stack slot for the single float argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as ContainsDouble.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsFloat_F, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsFloat", "(F)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for containsFloat with a Number argument, signature (Ljava/lang/Number;)Z.
		/// </summary>
		static IntPtr id_containsFloat_Ljava_lang_Number_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsFloat' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("containsFloat", "(Ljava/lang/Number;)Z", "GetContainsFloat_Ljava_lang_Number_Handler")]
		public virtual unsafe bool ContainsFloat (global::Java.Lang.Number p0)
		{
			if (id_containsFloat_Ljava_lang_Number_ == IntPtr.Zero)
				id_containsFloat_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "containsFloat", "(Ljava/lang/Number;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the Number as a JNI object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// A virtual call for an exact ThresholdType; otherwise a nonvirtual call to
				// Range's containsFloat.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsFloat_Ljava_lang_Number_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsFloat", "(Ljava/lang/Number;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the containsInteger(int) callback.
		/// </summary>
		private static Delegate cb_containsInteger_I;
#pragma warning disable 0169
		static Delegate GetContainsInteger_IHandler ()
		{
			if (cb_containsInteger_I == null)
				cb_containsInteger_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ContainsInteger_I);
			return cb_containsInteger_I;
		}

		/// <summary>
		/// Java-to-managed bridge for containsInteger(int).
		/// </summary>
		static bool n_ContainsInteger_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsInteger (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Number overload of containsInteger.
		/// </summary>
		private static Delegate cb_containsInteger_Ljava_lang_Number_;
#pragma warning disable 0169
		static Delegate GetContainsInteger_Ljava_lang_Number_Handler ()
		{
			if (cb_containsInteger_Ljava_lang_Number_ == null)
				cb_containsInteger_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsInteger_Ljava_lang_Number_);
			return cb_containsInteger_Ljava_lang_Number_;
		}

		/// <summary>
		/// Bridge for containsInteger(Number). Both handles are mapped to managed objects.
		/// </summary>
		static bool n_ContainsInteger_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsInteger (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsInteger with signature (I)Z: one int, boolean result.
		/// </summary>
		static IntPtr id_containsInteger_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("containsInteger", "(I)Z", "GetContainsInteger_IHandler")]
		public virtual unsafe bool ContainsInteger (int p0)
		{
			if (id_containsInteger_I == IntPtr.Zero)
				id_containsInteger_I = JNIEnv.GetMethodID (class_ref, "containsInteger", "(I)Z");
			try {
				// One stack slot for the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsInteger_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsInteger", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for containsInteger with a Number argument.
		/// </summary>
		static IntPtr id_containsInteger_Ljava_lang_Number_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsInteger' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("containsInteger", "(Ljava/lang/Number;)Z", "GetContainsInteger_Ljava_lang_Number_Handler")]
		public virtual unsafe bool ContainsInteger (global::Java.Lang.Number p0)
		{
			if (id_containsInteger_Ljava_lang_Number_ == IntPtr.Zero)
				id_containsInteger_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "containsInteger", "(Ljava/lang/Number;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the Number as a JNI object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// Same virtual-or-nonvirtual choice as the other contains methods.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsInteger_Ljava_lang_Number_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsInteger", "(Ljava/lang/Number;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Number overload of containsLong.
		/// </summary>
		private static Delegate cb_containsLong_Ljava_lang_Number_;
#pragma warning disable 0169
		static Delegate GetContainsLong_Ljava_lang_Number_Handler ()
		{
			if (cb_containsLong_Ljava_lang_Number_ == null)
				cb_containsLong_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsLong_Ljava_lang_Number_);
			return cb_containsLong_Ljava_lang_Number_;
		}

		/// <summary>
		/// Bridge for containsLong(Number). Both handles are mapped to managed objects.
		/// </summary>
		static bool n_ContainsLong_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsLong (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsLong with a Number argument, signature (Ljava/lang/Number;)Z.
		/// </summary>
		static IntPtr id_containsLong_Ljava_lang_Number_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsLong' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("containsLong", "(Ljava/lang/Number;)Z", "GetContainsLong_Ljava_lang_Number_Handler")]
		public virtual unsafe bool ContainsLong (global::Java.Lang.Number p0)
		{
			if (id_containsLong_Ljava_lang_Number_ == IntPtr.Zero)
				id_containsLong_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "containsLong", "(Ljava/lang/Number;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the Number as a JNI object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// Same dispatch rule as the other contains methods.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsLong_Ljava_lang_Number_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsLong", "(Ljava/lang/Number;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the containsLong(long) callback.
		/// </summary>
		private static Delegate cb_containsLong_J;
#pragma warning disable 0169
		static Delegate GetContainsLong_JHandler ()
		{
			if (cb_containsLong_J == null)
				cb_containsLong_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContainsLong_J);
			return cb_containsLong_J;
		}

		/// <summary>
		/// Java-to-managed bridge for containsLong(long).
		/// </summary>
		static bool n_ContainsLong_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsLong (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsLong with signature (J)Z. J is the JNI code for long because L is
		/// reserved for object types, as in Ljava/lang/Number;.
		/// </summary>
		static IntPtr id_containsLong_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("containsLong", "(J)Z", "GetContainsLong_JHandler")]
		public virtual unsafe bool ContainsLong (long p0)
		{
			if (id_containsLong_J == IntPtr.Zero)
				id_containsLong_J = JNIEnv.GetMethodID (class_ref, "containsLong", "(J)Z");
			try {
				// One stack slot holds the 64-bit argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the other contains methods.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsLong_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsLong", "(J)Z"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsNumber' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("containsNumber", "(Ljava/lang/Number;)Z", "GetContainsNumber_Ljava_lang_Number_Handler")]
		public abstract bool ContainsNumber (global::Java.Lang.Number p0);
		/// <summary>
		/// Delegate cache for the callback behind the abstract ContainsNumber. Being abstract,
		/// ContainsNumber has no JNI call in this class, so Java reaches a managed override only
		/// through this callback.
		/// </summary>
		private static Delegate cb_containsNumber_Ljava_lang_Number_;
#pragma warning disable 0169
		static Delegate GetContainsNumber_Ljava_lang_Number_Handler ()
		{
			if (cb_containsNumber_Ljava_lang_Number_ == null)
				cb_containsNumber_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsNumber_Ljava_lang_Number_);
			return cb_containsNumber_Ljava_lang_Number_;
		}

		/// <summary>
		/// Bridge for containsNumber. Both handles are mapped to managed objects before the
		/// abstract member is invoked on the subclass.
		/// </summary>
		static bool n_ContainsNumber_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsNumber (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the containsRange callback.
		/// </summary>
		private static Delegate cb_containsRange_Lorg_apache_commons_lang_math_Range_;
#pragma warning disable 0169
		static Delegate GetContainsRange_Lorg_apache_commons_lang_math_Range_Handler ()
		{
			if (cb_containsRange_Lorg_apache_commons_lang_math_Range_ == null)
				cb_containsRange_Lorg_apache_commons_lang_math_Range_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsRange_Lorg_apache_commons_lang_math_Range_);
			return cb_containsRange_Lorg_apache_commons_lang_math_Range_;
		}

		/// <summary>
		/// Bridge for containsRange. The argument handle is mapped to a managed Range before the
		/// managed method is called.
		/// </summary>
		static bool n_ContainsRange_Lorg_apache_commons_lang_math_Range_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The other range is wrapped with DoNotTransfer, so its reference stays with the
			// caller.
			global::Org.Apache.Commons.Lang.Math.Range p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsRange (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for containsRange. The signature (Lorg/apache/commons/lang/math/Range;)Z takes
		/// another Range and returns a boolean.
		/// </summary>
		static IntPtr id_containsRange_Lorg_apache_commons_lang_math_Range_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='containsRange' and count(parameter)=1 and parameter[1][@type='org.apache.commons.lang.math.Range']]"
		[Register ("containsRange", "(Lorg/apache/commons/lang/math/Range;)Z", "GetContainsRange_Lorg_apache_commons_lang_math_Range_Handler")]
		public virtual unsafe bool ContainsRange (global::Org.Apache.Commons.Lang.Math.Range p0)
		{
			// Resolved once against class_ref.
			if (id_containsRange_Lorg_apache_commons_lang_math_Range_ == IntPtr.Zero)
				id_containsRange_Lorg_apache_commons_lang_math_Range_ = JNIEnv.GetMethodID (class_ref, "containsRange", "(Lorg/apache/commons/lang/math/Range;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 goes to Java as its JNI object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// A virtual call for an exact ThresholdType; otherwise a nonvirtual call to
				// Range's containsRange.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsRange_Lorg_apache_commons_lang_math_Range_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsRange", "(Lorg/apache/commons/lang/math/Range;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the overlapsRange callback.
		/// </summary>
		private static Delegate cb_overlapsRange_Lorg_apache_commons_lang_math_Range_;
#pragma warning disable 0169
		static Delegate GetOverlapsRange_Lorg_apache_commons_lang_math_Range_Handler ()
		{
			if (cb_overlapsRange_Lorg_apache_commons_lang_math_Range_ == null)
				cb_overlapsRange_Lorg_apache_commons_lang_math_Range_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OverlapsRange_Lorg_apache_commons_lang_math_Range_);
			return cb_overlapsRange_Lorg_apache_commons_lang_math_Range_;
		}

		/// <summary>
		/// Bridge for overlapsRange. Both Range handles are mapped to managed objects before the
		/// managed method runs.
		/// </summary>
		static bool n_OverlapsRange_Lorg_apache_commons_lang_math_Range_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Lang.Math.Range __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Lang.Math.Range p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Math.Range> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OverlapsRange (p0);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached ID for overlapsRange, which has the same signature shape as containsRange: one
		/// Range argument, boolean result.
		/// </summary>
		static IntPtr id_overlapsRange_Lorg_apache_commons_lang_math_Range_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.math']/class[@name='Range']/method[@name='overlapsRange' and count(parameter)=1 and parameter[1][@type='org.apache.commons.lang.math.Range']]"
		[Register ("overlapsRange", "(Lorg/apache/commons/lang/math/Range;)Z", "GetOverlapsRange_Lorg_apache_commons_lang_math_Range_Handler")]
		public virtual unsafe bool OverlapsRange (global::Org.Apache.Commons.Lang.Math.Range p0)
		{
			if (id_overlapsRange_Lorg_apache_commons_lang_math_Range_ == IntPtr.Zero)
				id_overlapsRange_Lorg_apache_commons_lang_math_Range_ = JNIEnv.GetMethodID (class_ref, "overlapsRange", "(Lorg/apache/commons/lang/math/Range;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the other Range as a JNI object reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// The same virtual-or-nonvirtual choice used by every member of this class.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_overlapsRange_Lorg_apache_commons_lang_math_Range_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overlapsRange", "(Lorg/apache/commons/lang/math/Range;)Z"), __args);
				return __ret;
			} finally {
			}
		}

	}
}
