/*
 * Exposes a Java string-builder class to managed code through JNI, with each member forwarding to
 * the Java method or field of the same name. Constructors create the Java peer object and bind it
 * to this managed instance, and every later call goes through that peer's Handle. Java method and
 * field IDs and the class reference are looked up on first use and cached in static fields shared
 * by all instances. Each overridable member has a static handler that lets Java call back into a
 * managed override. Calls from a managed subclass are made non-virtually on the Java class so the
 * base behaviour runs rather than looping back into the override.
 */
namespace Org.Apache.Commons.Lang.Text;

using global::System;
using global::Android.Runtime;
using global::Java.Lang;

[global::Android.Runtime.Register("org/apache/commons/lang/text/StrBuilder", DoNotGenerateAcw=true)]
public partial class StrBuilder : global::Java.Lang.Object, global::Java.Lang.ICloneable {
    /// <summary>
    /// Cached JNI field ID for the Java field "buffer" of type char[]. It stays zero until either
    /// Buffer accessor first runs, and is then shared by every instance.
    /// </summary>
    static nint buffer_jfieldId;

    /// <summary>
    /// Reads and writes the Java object's "buffer" field directly rather than through any Java
    /// method. Both accessors resolve the field ID the same way, so either one may run first.
    /// </summary>
    [global::Android.Runtime.Register ("buffer")]
    protected global::System.Collections.Generic.IList<char>? Buffer {
        get {
            if (buffer_jfieldId == IntPtr.Zero)
                buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[C");
            // The local reference returned by GetObjectField is handed to the JavaArray wrapper
            // with TransferLocalRef, so the wrapper owns it and it must not be deleted here.
            return JavaArray<char>.FromJniHandle (JNIEnv.GetObjectField (Handle, buffer_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
        set {
            if (buffer_jfieldId == IntPtr.Zero)
                buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[C");
            // The managed list becomes a new local JNI reference, which is stored into the field
            // and then released in the finally block, whether or not SetField throws.
            nint native_value = JavaArray<char>.ToLocalJniHandle (value);
            try {
                JNIEnv.SetField (Handle, buffer_jfieldId, native_value);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Holds the Java class reference once FindClass has resolved it, so later lookups reuse it.
    /// </summary>
    internal static new nint java_class_handle;

    internal static new nint class_ref {
        get {
            // java_class_handle is passed by ref so the class found on the first call is stored
            // there and reused by every member that needs class_ref.
            return global::Android.Runtime.JNIEnv.FindClass ("org/apache/commons/lang/text/StrBuilder", ref java_class_handle);
        }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType let the virtual members tell a plain StrBuilder from a
    /// managed subclass. When GetType() differs from ThresholdType, the members call the Java
    /// method non-virtually on ThresholdClass.
    /// </summary>
    protected override nint ThresholdClass {
        get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
        get { return typeof (StrBuilder); }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer states whether this wrapper takes over the
    /// given reference or leaves it with the caller.
    /// </summary>
    protected StrBuilder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Method ID of the Java constructor taking one String, cached after the first construction of
    /// an exact StrBuilder.
    /// </summary>
    static nint id_ctor_Ljava_lang_String_;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/constructor[@name='StrBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
    public unsafe StrBuilder (string? p0)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle means the base constructor already bound a Java peer, for example when
        // Java created the object itself, so no second Java instance may be created.
        if (Handle != IntPtr.Zero)
            return;

        // The managed string is turned into a Java string local reference, which the finally block
        // deletes once the Java constructor has copied what it needs.
        nint native_p0 = JNIEnv.NewString (p0);
        try {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // A managed subclass needs a Java instance of its own registered Java type, so it is
            // created by type and signature. Only an exact StrBuilder uses the cached constructor
            // ID on class_ref.
            if (GetType () != typeof (StrBuilder)) {
                // StartCreateInstance allocates the Java object and SetHandle binds it to this
                // wrapper. FinishCreateInstance then runs the Java constructor with the same
                // arguments, so these two calls must stay in this order.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                return;
            }
            if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_p0);
        }
    }
    /// <summary>
    /// Method ID of the Java constructor taking one int, cached the first time an exact StrBuilder
    /// is built this way.
    /// </summary>
    static nint id_ctor_I;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/constructor[@name='StrBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
    [global::Android.Runtime.Register(".ctor", "(I)V", "")]
    public unsafe StrBuilder (int p0)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Same guard as the String constructor: if a Java peer is already bound, creating another
        // would leave two Java objects for one wrapper.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The int is copied by value into the argument block, so unlike the String constructor
            // there is no local reference to release afterwards.
            if (GetType () != typeof (StrBuilder)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
                return;
            }
            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
        } finally {
        }
    }

    /// <summary>
    /// Method ID of the Java no-argument constructor, cached on first use.
    /// </summary>
    static nint id_ctor;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang.text']/class[@name='StrBuilder']/constructor[@name='StrBuilder' and count(parameter)=0]"
    [global::Android.Runtime.Register(".ctor", "()V", "")]
    public unsafe StrBuilder ()
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (base.Handle != global::System.IntPtr.Zero)
            return;

        try {
            // Array.Empty supplies a zero-length argument block because the "()V" constructor
            // takes no arguments.
            if (GetType () != typeof (StrBuilder)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
        } finally {
        }
    }

    /// <summary>
    /// id_isEmpty caches the isEmpty method ID and cb_isEmpty caches the callback delegate, so
    /// neither is rebuilt on later calls.
    /// </summary>
    static nint id_isEmpty;
    static Delegate? cb_isEmpty;
    /// <summary>
    /// Builds the delegate for n_IsEmpty on the first request and returns the same one afterwards.
    /// The Register attribute on IsEmpty names this method as its handler, so Java calls to isEmpty
    /// on a managed subclass reach n_IsEmpty.
    /// </summary>
    static Delegate GetIsEmptyHandler ()
    {
        if (cb_isEmpty == null)
            cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>)n_IsEmpty);
        return cb_isEmpty;
    }

    static bool n_IsEmpty (nint jnienv, nint native__this)
    {
        // The JNI reference for this object belongs to the calling Java frame, so the managed peer
        // is looked up with DoNotTransfer and the reference is left alone.
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Reading the virtual property means a managed override of IsEmpty, if there is one,
        // supplies the value handed back to Java.
        return __this.IsEmpty;
    }

    public virtual unsafe bool IsEmpty {
        [global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
        get {
            if (id_isEmpty == IntPtr.Zero)
                id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
            try {
                // For an exact StrBuilder the Java method is called virtually. For a subclass a
                // virtual call could reach the managed override again through n_IsEmpty, so the
                // Java base method is called non-virtually instead.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
            } finally {
            }
        }
    }
    /// <summary>
    /// Delegate for the getNewLineText callback, created by GetGetNewLineTextHandler on first
    /// request.
    /// </summary>
    static Delegate? cb_getNewLineText;
    static Delegate GetGetNewLineTextHandler ()
    {
        if (cb_getNewLineText == null)
            cb_getNewLineText = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>)n_GetNewLineText);
        return cb_getNewLineText;
    }

    static nint n_GetNewLineText (nint jnienv, nint native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The managed result becomes a new Java string local reference, which is what the Java
        // caller receives as its return value.
        return JNIEnv.NewString (__this.NewLineText);
    }

    static nint id_getNewLineText;
    /// <summary>
    /// The Java string returned by getNewLineText is turned into a managed string, and
    /// TransferLocalRef releases the Java local reference once it is converted.
    /// </summary>
    public virtual unsafe string? NewLineText {
        [global::Android.Runtime.Register ("getNewLineText", "()Ljava/lang/String;", "GetGetNewLineTextHandler")]
        get {
            if (id_getNewLineText == IntPtr.Zero)
                id_getNewLineText = JNIEnv.GetMethodID (class_ref, "getNewLineText", "()Ljava/lang/String;");
            try {
                // Same dispatch rule as IsEmpty: a virtual call for an exact StrBuilder, and a
                // non-virtual call on ThresholdClass for a subclass.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNewLineText), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewLineText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
    /// <summary>
    /// Delegate for the getNullText callback, built once and then reused.
    /// </summary>
    static Delegate? cb_getNullText;
    static Delegate GetGetNullTextHandler ()
    {
        if (cb_getNullText == null)
            cb_getNullText = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>)n_GetNullText);
        return cb_getNullText;
    }

    static nint n_GetNullText (nint jnienv, nint native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // As with NewLineText, the managed string goes back to Java as a new local reference.
        return JNIEnv.NewString (__this.NullText);
    }

    static nint id_getNullText;
    /// <summary>
    /// Reads getNullText from the Java peer. The method ID is cached on the first exact-type call,
    /// while subclasses look it up on ThresholdClass each time.
    /// </summary>
    public virtual unsafe string? NullText {
        [global::Android.Runtime.Register ("getNullText", "()Ljava/lang/String;", "GetGetNullTextHandler")]
        get {
            if (id_getNullText == IntPtr.Zero)
                id_getNullText = JNIEnv.GetMethodID (class_ref, "getNullText", "()Ljava/lang/String;");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNullText), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNullText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }

    /// <summary>
    /// Delegate for the append(boolean) callback, created on first request.
    /// </summary>
    static Delegate? cb_append_Z;
    static Delegate GetAppend_ZHandler ()
    {
        if (cb_append_Z == null)
            cb_append_Z = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool, nint>)n_Append_Z);
        return cb_append_Z;
    }

    /// <summary>
    /// Called by Java when a managed subclass overrides Append(bool). The returned StrBuilder is
    /// turned into a local reference for the Java caller.
    /// </summary>
    static nint n_Append_Z (nint jnienv, nint native__this, bool p0)
    {
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle (__this.Append (p0));
    }

    /// <summary>
    /// Cached method ID for append(boolean), shared by all instances.
    /// </summary>
    static nint id_append_Z;
    /// <summary>
    /// Returns the StrBuilder that the Java append returns, as its managed wrapper, so calls can be
    /// chained. For example, b.Append(true).Append('x') passes the result of the first call on to
    /// the second.
    /// </summary>
    [global::Android.Runtime.Register ("append", "(Z)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_ZHandler")]
    public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder? Append (bool p0)
    {
        if (id_append_Z == IntPtr.Zero)
            id_append_Z = JNIEnv.GetMethodID (class_ref, "append", "(Z)Lorg/apache/commons/lang/text/StrBuilder;");
        try {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_Z, __args), JniHandleOwnership.TransferLocalRef)!;
            else
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Z)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef)!;
        } finally {
        }
    }

    /// <summary>
    /// Delegate for the append(char) callback, created on first request.
    /// </summary>
    static Delegate? cb_append_C;
    static Delegate GetAppend_CHandler ()
    {
        if (cb_append_C == null)
            cb_append_C = JNINativeWrapper.CreateDelegate ((Func<nint, nint, char, nint>)n_Append_C);
        return cb_append_C;
    }

    /// <summary>
    /// Java hands over a char directly, so only the this-reference has to be resolved before the
    /// managed Append runs.
    /// </summary>
    static nint n_Append_C (nint jnienv, nint native__this, char p0)
    {
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.ToLocalJniHandle (__this.Append (p0));
    }

    /// <summary>
    /// Cached method ID for append(char).
    /// </summary>
    static nint id_append_C;
    [global::Android.Runtime.Register ("append", "(C)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_CHandler")]
    public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder? Append (char p0)
    {
        if (id_append_C == IntPtr.Zero)
            id_append_C = JNIEnv.GetMethodID (class_ref, "append", "(C)Lorg/apache/commons/lang/text/StrBuilder;");
        try {
            JValue* __args = stackalloc JValue [1];
            // The char is passed by value in a one-slot argument block, so no JNI reference has to
            // be released afterwards.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_C, __args), JniHandleOwnership.TransferLocalRef)!;
            else
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(C)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef)!;
        } finally {
        }
    }

    /// <summary>
    /// Delegate for the append(char[]) callback, created on first request.
    /// </summary>
    static Delegate? cb_append_arrayC;
    static Delegate GetAppend_arrayCHandler ()
    {
        if (cb_append_arrayC == null)
            cb_append_arrayC = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, nint>)n_Append_arrayC);
        return cb_append_arrayC;
    }

    static nint n_Append_arrayC (nint jnienv, nint native__this, nint native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<StrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Java array's contents are read into a managed char[]; DoNotTransfer leaves the
        // caller's array reference alive.
        var p0 = (char[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
        nint __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
        // Writes the managed array back into the Java array after the override runs, so the Java
        // caller sees any changes the override made. For example, an override that sets p0[0] to
        // 'z' changes the caller's array too. A null array has nothing to copy.
        if (p0 is not null)
            JNIEnv.CopyArray (p0, native_p0);
        return __ret;
    }

    /// <summary>
    /// Cached method ID for append(char[]).
    /// </summary>
    static nint id_append_arrayC;
    [global::Android.Runtime.Register ("append", "([C)Lorg/apache/commons/lang/text/StrBuilder;", "GetAppend_arrayCHandler")]
    public virtual unsafe global::Org.Apache.Commons.Lang.Text.StrBuilder? Append (char[]? p0)
    {
        if (id_append_arrayC == IntPtr.Zero)
            id_append_arrayC = JNIEnv.GetMethodID (class_ref, "append", "([C)Lorg/apache/commons/lang/text/StrBuilder;");
        // A Java array is built from the managed array and passed as the argument in place of the
        // managed one.
        IntPtr native_p0 = JNIEnv.NewArray (p0);
        // The result is held in __ret so the finally block can copy the array back before the
        // method returns.
        global::Org.Apache.Commons.Lang.Text.StrBuilder __ret;
        try {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallObjectMethod  (Handle, id_append_arrayC, __args), JniHandleOwnership.TransferLocalRef)!;
            else
                __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang.Text.StrBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "([C)Lorg/apache/commons/lang/text/StrBuilder;"), __args), JniHandleOwnership.TransferLocalRef)!;
        } finally {
            // The copy-back runs even if the Java call throws, so p0 always ends up with whatever
            // Java left in the array. The local array reference is released straight after the
            // copy.
            if (p0 is not null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        // Keeps the managed array reachable until the copy-back has finished.
        GC.KeepAlive (p0);
        return __ret;
    }

    /// <summary>
    /// Callback delegate and method ID for append with a char[] and two ints.
    /// </summary>
    static Delegate? cb_append_arrayCII;
    static nint id_append_arrayCII;
    /// <summary>
    /// Builds the delegate for n_Append_arrayCII on first request and returns the same instance
    /// afterwards, following the same pattern as the handlers above.
    /// </summary>
    static Delegate GetAppend_arrayCIIHandler ()
    {
        if (cb_append_arrayCII == null)
            cb_append_arrayCII = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, int, int, nint>)n_Append_arrayCII);
        return cb_append_arrayCII;
    }

    /// <summary>
    /// Each cb_ field below holds a callback delegate and each id_ field a Java method ID for the
    /// overload named in the field. As static fields they start at null and zero.
    /// </summary>
    static Delegate? cb_append_D;
    static nint id_append_D;
    static Delegate? cb_append_F;
    static nint id_append_F;
    static Delegate? cb_append_I;
    static nint id_append_I;
    static Delegate? cb_append_Ljava_lang_Object_;
    static nint id_append_Ljava_lang_Object_;
    static Delegate? cb_append_Ljava_lang_String_;
    static nint id_append_Ljava_lang_String_;
    static Delegate? cb_append_Ljava_lang_String_II;
    static nint id_append_Ljava_lang_String_II;
    static Delegate? cb_append_Ljava_lang_StringBuffer_;
    static nint id_append_Ljava_lang_StringBuffer_;
    static Delegate? cb_append_Ljava_lang_StringBuffer_II;
    static nint id_append_Ljava_lang_StringBuffer_II;
    static Delegate? cb_append_J;
    static nint id_append_J;
    static Delegate? cb_append_Lorg_apache_commons_lang_text_StrBuilder_;
    static nint id_append_Lorg_apache_commons_lang_text_StrBuilder_;
    static Delegate? cb_append_Lorg_apache_commons_lang_text_StrBuilder_II;
    static nint id_append_Lorg_apache_commons_lang_text_StrBuilder_II;
    static Delegate? cb_appendAll_arrayLjava_lang_Object_;
    static nint id_appendAll_arrayLjava_lang_Object_;
    static Delegate? cb_appendAll_Ljava_util_Collection_;
    static nint id_appendAll_Ljava_util_Collection_;
    static Delegate? cb_appendAll_Ljava_util_Iterator_;
    static nint id_appendAll_Ljava_util_Iterator_;
    static Delegate? cb_appendFixedWidthPadLeft_IIC;
    static nint id_appendFixedWidthPadLeft_IIC;
    static Delegate? cb_appendFixedWidthPadLeft_Ljava_lang_Object_IC;
    static nint id_appendFixedWidthPadLeft_Ljava_lang_Object_IC;
    static Delegate? cb_appendFixedWidthPadRight_IIC;
    static nint id_appendFixedWidthPadRight_IIC;
    static Delegate? cb_appendFixedWidthPadRight_Ljava_lang_Object_IC;
    static nint id_appendFixedWidthPadRight_Ljava_lang_Object_IC;
    static Delegate? cb_appendNewLine;
    static nint id_appendNewLine;
    static Delegate? cb_appendNull;
    static nint id_appendNull;
    static Delegate? cb_appendPadding_IC;
    static nint id_appendPadding_IC;
    static Delegate? cb_appendSeparator_C;
    static nint id_appendSeparator_C;
    static Delegate? cb_appendSeparator_CC;
    static nint id_appendSeparator_CC;
    static Delegate? cb_appendSeparator_CI;
    static nint id_appendSeparator_CI;
    static Delegate? cb_appendSeparator_Ljava_lang_String_;
    static nint id_appendSeparator_Ljava_lang_String_;
    static Delegate? cb_appendSeparator_Ljava_lang_String_I;
    static nint id_appendSeparator_Ljava_lang_String_I;
    static Delegate? cb_appendSeparator_Ljava_lang_String_Ljava_lang_String_;
    static nint id_appendSeparator_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_appendWithSeparators_arrayLjava_lang_Object_Ljava_lang_String_;
    static nint id_appendWithSeparators_arrayLjava_lang_Object_Ljava_lang_String_;
    static Delegate? cb_appendWithSeparators_Ljava_util_Collection_Ljava_lang_String_;
    static nint id_appendWithSeparators_Ljava_util_Collection_Ljava_lang_String_;
    static Delegate? cb_appendWithSeparators_Ljava_util_Iterator_Ljava_lang_String_;
    static nint id_appendWithSeparators_Ljava_util_Iterator_Ljava_lang_String_;
    static Delegate? cb_appendln_Z;
    static nint id_appendln_Z;
    static Delegate? cb_appendln_C;
    static nint id_appendln_C;
    static Delegate? cb_appendln_arrayC;
    static nint id_appendln_arrayC;
    static Delegate? cb_appendln_arrayCII;
    static nint id_appendln_arrayCII;
    static Delegate? cb_appendln_D;
    static nint id_appendln_D;
    static Delegate? cb_appendln_F;
    static nint id_appendln_F;
    static Delegate? cb_appendln_I;
    static nint id_appendln_I;
    static Delegate? cb_appendln_Ljava_lang_Object_;
    static nint id_appendln_Ljava_lang_Object_;
    static Delegate? cb_appendln_Ljava_lang_String_;
    static nint id_appendln_Ljava_lang_String_;
    static Delegate? cb_appendln_Ljava_lang_String_II;
    static nint id_appendln_Ljava_lang_String_II;
    static Delegate? cb_appendln_Ljava_lang_StringBuffer_;
    static nint id_appendln_Ljava_lang_StringBuffer_;
    static Delegate? cb_appendln_Ljava_lang_StringBuffer_II;
    static nint id_appendln_Ljava_lang_StringBuffer_II;
    static Delegate? cb_appendln_J;
    static nint id_appendln_J;
    static Delegate? cb_appendln_Lorg_apache_commons_lang_text_StrBuilder_;
    static nint id_appendln_Lorg_apache_commons_lang_text_StrBuilder_;
    static Delegate? cb_appendln_Lorg_apache_commons_lang_text_StrBuilder_II;
    static nint id_appendln_Lorg_apache_commons_lang_text_StrBuilder_II;
    /// <summary>
    /// The asReader, asTokenizer and asWriter entries follow the same naming: the cb_ field holds
    /// the callback and the id_ field the method ID.
    /// </summary>
    static Delegate? cb_asReader;
    static nint id_asReader;
    static Delegate? cb_asTokenizer;
    static nint id_asTokenizer;
    static Delegate? cb_asWriter;
    static nint id_asWriter;
    static Delegate? cb_capacity;
    static nint id_capacity;
    static Delegate? cb_charAt_I;
    static nint id_charAt_I;
    static Delegate? cb_clear;
    static nint id_clear;
    static Delegate? cb_clone;
    static nint id_clone;
    static Delegate? cb_contains_C;
    static nint id_contains_C;
    static Delegate? cb_contains_Ljava_lang_String_;
    static nint id_contains_Ljava_lang_String_;
    static Delegate? cb_contains_Lorg_apache_commons_lang_text_StrMatcher_;
    static nint id_contains_Lorg_apache_commons_lang_text_StrMatcher_;
    static Delegate? cb_delete_II;
    static nint id_delete_II;
    static Delegate? cb_deleteAll_C;
    static nint id_deleteAll_C;
    static Delegate? cb_deleteAll_Ljava_lang_String_;
    static nint id_deleteAll_Ljava_lang_String_;
    static Delegate? cb_deleteAll_Lorg_apache_commons_lang_text_StrMatcher_;
    static nint id_deleteAll_Lorg_apache_commons_lang_text_StrMatcher_;
    static Delegate? cb_deleteCharAt_I;
    static nint id_deleteCharAt_I;
    static Delegate? cb_deleteFirst_C;
    static nint id_deleteFirst_C;
    static Delegate? cb_deleteFirst_Ljava_lang_String_;
    static nint id_deleteFirst_Ljava_lang_String_;
    static Delegate? cb_deleteFirst_Lorg_apache_commons_lang_text_StrMatcher_;
    static nint id_deleteFirst_Lorg_apache_commons_lang_text_StrMatcher_;
    static Delegate? cb_endsWith_Ljava_lang_String_;
    static nint id_endsWith_Ljava_lang_String_;
    static Delegate? cb_ensureCapacity_I;
    static nint id_ensureCapacity_I;
    /// <summary>
    /// Separate entries exist for equals and equalsIgnoreCase, each taking a StrBuilder argument,
    /// named like the other overloads.
    /// </summary>
    static Delegate? cb_equals_Lorg_apache_commons_lang_text_StrBuilder_;
    static nint id_equals_Lorg_apache_commons_lang_text_StrBuilder_;
    static Delegate? cb_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_;
    static nint id_equalsIgnoreCase_Lorg_apache_commons_lang_text_StrBuilder_;
    static Delegate? cb_getChars_arrayC;
    static nint id_getChars_arrayC;
    static Delegate? cb_getChars_IIarrayCI;
    static nint id_getChars_IIarrayCI;
    static Delegate? cb_indexOf_C;
    static nint id_indexOf_C;
    static Delegate? cb_indexOf_CI;
    static nint id_indexOf_CI;
    static Delegate? cb_indexOf_Ljava_lang_String_;
    static nint id_indexOf_Ljava_lang_String_;
    static Delegate? cb_indexOf_Ljava_lang_String_I;
    static nint id_indexOf_Ljava_lang_String_I;
    static Delegate? cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_;
    static nint id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_;
    static Delegate? cb_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I;
    static nint id_indexOf_Lorg_apache_commons_lang_text_StrMatcher_I;
    static Delegate? cb_insert_IZ;
    static nint id_insert_IZ;
    static Delegate? cb_insert_IC;
    static nint id_insert_IC;
    static Delegate? cb_insert_IarrayC;
    static nint id_insert_IarrayC;
    static Delegate? cb_insert_IarrayCII;
    static nint id_insert_IarrayCII;
    static Delegate? cb_insert_ID;
    static nint id_insert_ID;
    static Delegate? cb_insert_IF;
    static nint id_insert_IF;
    static Delegate? cb_insert_II;
    static nint id_insert_II;
    static Delegate? cb_insert_ILjava_lang_Object_;
    static nint id_insert_ILjava_lang_Object_;
    static Delegate? cb_insert_ILjava_lang_String_;
    static nint id_insert_ILjava_lang_String_;
    static Delegate? cb_insert_IJ;
    static nint id_insert_IJ;
    static Delegate? cb_lastIndexOf_C;
    static nint id_lastIndexOf_C;
    static Delegate? cb_lastIndexOf_CI;
    static nint id_lastIndexOf_CI;
    static Delegate? cb_lastIndexOf_Ljava_lang_String_;
    static nint id_lastIndexOf_Ljava_lang_String_;
    static Delegate? cb_lastIndexOf_Ljava_lang_String_I;
    static nint id_lastIndexOf_Ljava_lang_String_I;
    static Delegate? cb_lastIndexOf_Lorg_apache_commons_lang_text_StrMatcher_;
    static nint id_lastIndexOf_Lorg_apache_commons_lang_text_StrMatcher_;
    static Delegate? cb_lastIndexOf_Lorg_apache_commons_lang_text_StrMatcher_I;
    static nint id_lastIndexOf_Lorg_apache_commons_lang_text_StrMatcher_I;
    static Delegate? cb_leftString_I;
    static nint id_leftString_I;
    static Delegate? cb_length;
    static nint id_length;
    static Delegate? cb_midString_II;
    static nint id_midString_II;
    static Delegate? cb_minimizeCapacity;
    static nint id_minimizeCapacity;
    static Delegate? cb_replace_IILjava_lang_String_;
    static nint id_replace_IILjava_lang_String_;
    static Delegate? cb_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III;
    static nint id_replace_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_III;
    static Delegate? cb_replaceAll_CC;
    static nint id_replaceAll_CC;
    static Delegate? cb_replaceAll_Ljava_lang_String_Ljava_lang_String_;
    static nint id_replaceAll_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
    static nint id_replaceAll_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
    static Delegate? cb_replaceFirst_CC;
    static nint id_replaceFirst_CC;
    static Delegate? cb_replaceFirst_Ljava_lang_String_Ljava_lang_String_;
    static nint id_replaceFirst_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
    static nint id_replaceFirst_Lorg_apache_commons_lang_text_StrMatcher_Ljava_lang_String_;
    static Delegate? cb_reverse;
    static nint id_reverse;
    static Delegate? cb_rightString_I;
    static nint id_rightString_I;
    static Delegate? cb_setCharAt_IC;
    static nint id_setCharAt_IC;
    static Delegate? cb_setLength_I;
    static nint id_setLength_I;
    static Delegate? cb_setNewLineText_Ljava_lang_String_;
    static nint id_setNewLineText_Ljava_lang_String_;
    static Delegate? cb_setNullText_Ljava_lang_String_;
    static nint id_setNullText_Ljava_lang_String_;
    static Delegate? cb_size;
    static nint id_size;
    static Delegate? cb_startsWith_Ljava_lang_String_;
    static nint id_startsWith_Ljava_lang_String_;
    static Delegate? cb_substring_I;
    static nint id_substring_I;
    static Delegate? cb_substring_II;
    static nint id_substring_II;
    static Delegate? cb_toCharArray;
    static nint id_toCharArray;
    static Delegate? cb_toCharArray_II;
    static nint id_toCharArray_II;
    static Delegate? cb_toStringBuffer;
    static nint id_toStringBuffer;
    static Delegate? cb_trim;
    static nint id_trim;
    static Delegate? cb_validateIndex_I;
    static nint id_validateIndex_I;
    static Delegate? cb_validateRange_II;
    static nint id_validateRange_II;
}
