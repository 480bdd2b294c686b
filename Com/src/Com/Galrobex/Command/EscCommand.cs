/*
 * Wraps a Java command-building class so managed code can call its methods through JNI, and so
 * Java can call back into managed overrides. Each bound Java method has the same shape. A static
 * id_ field caches its JNI method ID, looked up against class_ref on first use. The public virtual
 * method puts its arguments into a JValue buffer and makes either a virtual or a non-virtual Java
 * call, depending on whether the instance is exactly EscCommand. A static n_ method, handed out as
 * a delegate through a cached cb_ field, lets Java invoke the managed method on a subclass. The
 * constructor must attach a Java object to Handle before any of these calls can work.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace Com.Galrobex.Command
{
    /// <summary>
    /// Esc command.
    /// </summary>
    [Register("com/galrobex/command/EscCommand", DoNotGenerateAcw = true)]
    public partial class EscCommand : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has filled it through the ref argument, so
        /// class_ref looks the class up only on first access and reuses it after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Gets the java class ref.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/galrobex/command/EscCommand", ref java_class_handle);



        /// <summary>
        /// Thresholds the class.
        /// </summary>
        /// <value>The threshold class.</value>
        protected override IntPtr ThresholdClass
        {
            // The base Java.Lang.Object and every bound method here use this class. Non-virtual
            // calls go through it so that the Java EscCommand implementation runs rather than a
            // subclass override.
            get { return class_ref; }
        }
        /// <summary>
        /// Thresholds the type.
        /// </summary>
        /// <value>The threshold type.</value>
        protected override Type ThresholdType
        {
            // Methods compare GetType() with this type. If they are equal, the instance is a plain
            // EscCommand and a normal virtual Java call is enough; any other type is a managed
            // subclass and takes the non-virtual path.
            get { return typeof(EscCommand); }
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="T:Com.Galrobex.Command.EscCommand"/> class.
        /// </summary>
        /// <param name="javaReference">Java reference.</param>
        /// <param name="transfer">Transfer.</param>
        protected EscCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        /// <summary>
        /// The id ctor.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/constructor[@name='EscCommand' and count(parameter)=0]"
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Com.Galrobex.Command.EscCommand"/> class.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public EscCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present when the runtime builds this wrapper around an
            // existing Java object; in that case no new Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // For a managed subclass, the Java object must be of the subclass's own Java peer
                // type, built from the managed Type, so that Java-side calls to overridden methods
                // reach the managed overrides. The cached id_ctor belongs to EscCommand only and
                // would create the wrong Java type.
                if (GetType() != typeof(EscCommand))
                {
                    // TransferLocalRef hands the new local reference to this wrapper, which then
                    // owns its lifetime.
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // Runs the Java "()V" constructor on the object started above. Handle has to
                    // be set between the two steps so that the constructor runs on the object this
                    // wrapper now owns.
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // Only the exact EscCommand case uses the cached no-argument constructor ID; it is
                // fetched once and kept in the static field.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // After this, Handle refers to a constructed Java EscCommand, and the bound
                // methods below can be called on it.
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the delegate Java uses to reach n_GetCommand. It is built on first request and
        /// reused after that.
        /// </summary>
        static Delegate cb_getCommand;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Command getter, so the runtime calls it when
        /// wiring a subclass's Java getCommand to managed code.
        /// </summary>
        static Delegate GetGetCommandHandler()
        {
            if (cb_getCommand == null)
                cb_getCommand = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCommand);
            return cb_getCommand;
        }

        /// <summary>
        /// Entry point from Java. jnienv and native__this come from the JNI call frame, so the
        /// wrapper lookup uses DoNotTransfer and leaves those references with the caller.
        /// </summary>
        static IntPtr n_GetCommand(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a subclass override supplies the value. The result
            // becomes a new local reference that Java receives as the method's return value.
            return JNIEnv.ToLocalJniHandle(__this.Command);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getCommand with signature "()Ljava/util/Vector;", meaning no arguments and
        /// a Vector return; zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_getCommand;
        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value>The command.</value>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='getCommand' and count(parameter)=0]"
        public virtual Vector Command
        {
            // The third Register argument names GetGetCommandHandler, the method that supplies the
            // delegate Java calls when a subclass's getCommand is invoked from the Java side.
            [Register("getCommand", "()Ljava/util/Vector;", "GetGetCommandHandler")]
            get
            {
                // The first read fills the cache; later reads skip the GetMethodID lookup.
                if (id_getCommand == IntPtr.Zero)
                    id_getCommand = JNIEnv.GetMethodID(class_ref, "getCommand", "()Ljava/util/Vector;");

                try
                {

                    // TransferLocalRef passes ownership of the returned local reference to the
                    // Vector wrapper. In the subclass branch, the method ID is looked up on
                    // ThresholdClass on every call instead of being taken from id_getCommand.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<Vector>(JNIEnv.CallObjectMethod(Handle, id_getCommand), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<Vector>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCommand", "()Ljava/util/Vector;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The same kind of delegate cache as cb_getCommand, here for the one-argument
        /// RealtimeStatusTransmission callback, which returns nothing.
        /// </summary>
        static Delegate cb_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_;
#pragma warning disable 0169
        static Delegate GetRealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_Handler()
        {
            if (cb_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_ == null)
                cb_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_);
            return cb_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_;
        }

        static void n_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The STATUS argument is wrapped without taking ownership, because the Java caller
            // still holds that reference. The call then goes through the virtual method, so an
            // override receives the argument.
            var p0 = GetObject<Com.Galrobex.Command.EscCommand.STATUS>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RealtimeStatusTransmission(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The suffix mirrors the Java parameter: the JNI signature takes the nested
        /// EscCommand$STATUS class and returns void.
        /// </summary>
        static IntPtr id_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_;
        /// <summary>
        /// Realtimes the status transmission.
        /// </summary>
        /// <param name="p0">P0.</param>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='RealtimeStatusTransmission' and count(parameter)=1 and parameter[1][@type='com.galrobex.command.EscCommand.STATUS']]"
        [Register("RealtimeStatusTransmission", "(Lcom/galrobex/command/EscCommand$STATUS;)V", "GetRealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_Handler")]
        public virtual unsafe void RealtimeStatusTransmission(Com.Galrobex.Command.EscCommand.STATUS p0)
        {
            if (id_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_ == IntPtr.Zero)
                id_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_ = JNIEnv.GetMethodID(class_ref, "RealtimeStatusTransmission", "(Lcom/galrobex/command/EscCommand$STATUS;)V");
            try
            {
                // A one-slot argument array on the stack carries the parameter to JNI and lives
                // only for this call.
                JValue* __args = stackalloc JValue[1];
                // JValue(p0) stores p0's Java handle, not the managed object itself.
                __args[0] = new JValue(p0);
                // For a subclass, the non-virtual call makes Java run EscCommand's own method. A
                // virtual call would dispatch to the subclass's Java override, which calls back
                // into the managed override, and a base call from there would come back here and
                // repeat without end.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_RealtimeStatusTransmission_Lcom_galrobex_command_EscCommand_STATUS_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "RealtimeStatusTransmission", "(Lcom/galrobex/command/EscCommand$STATUS;)V"), __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call returns. Without it, the collector could
                // finalize the STATUS wrapper and release its handle while only the copied handle
                // in __args still refers to it.
                GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Delegate cache for the addCODABAR callback, whose Java form takes one String.
        /// </summary>
        static Delegate cb_addCODABAR_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddCODABAR_Ljava_lang_String_Handler()
        {
            if (cb_addCODABAR_Ljava_lang_String_ == null)
                cb_addCODABAR_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCODABAR_Ljava_lang_String_);
            return cb_addCODABAR_Ljava_lang_String_;
        }

        static void n_AddCODABAR_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string without freeing the reference,
            // because that reference belongs to the Java caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCODABAR(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for addCODABAR, with signature "(Ljava/lang/String;)V".
        /// </summary>
        static IntPtr id_addCODABAR_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCODABAR' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addCODABAR", "(Ljava/lang/String;)V", "GetAddCODABAR_Ljava_lang_String_Handler")]
        public virtual unsafe void AddCODABAR(string p0)
        {
            if (id_addCODABAR_Ljava_lang_String_ == IntPtr.Zero)
                id_addCODABAR_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addCODABAR", "(Ljava/lang/String;)V");
            // The managed string is copied into a new Java local reference, which has to be
            // released after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCODABAR_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCODABAR", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Runs even when the Java call throws, so the local reference made by NewString is
                // freed in every case. Without this, each call would leave one more local
                // reference in the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// AddCODE128 below repeats the AddCODABAR marshalling; only the Java method name
        /// "addCODE128" differs.
        /// </summary>
        static Delegate cb_addCODE128_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddCODE128_Ljava_lang_String_Handler()
        {
            if (cb_addCODE128_Ljava_lang_String_ == null)
                cb_addCODE128_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCODE128_Ljava_lang_String_);
            return cb_addCODE128_Ljava_lang_String_;
        }

        static void n_AddCODE128_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCODE128(p0);
        }
#pragma warning restore 0169

        static IntPtr id_addCODE128_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCODE128' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addCODE128", "(Ljava/lang/String;)V", "GetAddCODE128_Ljava_lang_String_Handler")]
        public virtual unsafe void AddCODE128(string p0)
        {
            // Each string method keeps its own method ID field, so caching addCODE128 does not
            // affect the lookup for the other barcode methods.
            if (id_addCODE128_Ljava_lang_String_ == IntPtr.Zero)
                id_addCODE128_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addCODE128", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCODE128_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCODE128", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The same one-String, void-returning shape again, here for addCODE39.
        /// </summary>
        static Delegate cb_addCODE39_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddCODE39_Ljava_lang_String_Handler()
        {
            if (cb_addCODE39_Ljava_lang_String_ == null)
                cb_addCODE39_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCODE39_Ljava_lang_String_);
            return cb_addCODE39_Ljava_lang_String_;
        }

        static void n_AddCODE39_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCODE39(p0);
        }
#pragma warning restore 0169

        static IntPtr id_addCODE39_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCODE39' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addCODE39", "(Ljava/lang/String;)V", "GetAddCODE39_Ljava_lang_String_Handler")]
        public virtual unsafe void AddCODE39(string p0)
        {
            if (id_addCODE39_Ljava_lang_String_ == IntPtr.Zero)
                id_addCODE39_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addCODE39", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // As in RealtimeStatusTransmission, a subclass gets the non-virtual call so that
                // Java's own addCODE39 runs rather than looping back into a managed override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCODE39_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCODE39", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The same shape for addCODE93; the local string reference it creates is freed in finally,
        /// as in the other string methods.
        /// </summary>
        static Delegate cb_addCODE93_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddCODE93_Ljava_lang_String_Handler()
        {
            if (cb_addCODE93_Ljava_lang_String_ == null)
                cb_addCODE93_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCODE93_Ljava_lang_String_);
            return cb_addCODE93_Ljava_lang_String_;
        }

        static void n_AddCODE93_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCODE93(p0);
        }
#pragma warning restore 0169

        static IntPtr id_addCODE93_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCODE93' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addCODE93", "(Ljava/lang/String;)V", "GetAddCODE93_Ljava_lang_String_Handler")]
        public virtual unsafe void AddCODE93(string p0)
        {
            if (id_addCODE93_Ljava_lang_String_ == IntPtr.Zero)
                id_addCODE93_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addCODE93", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Whichever branch runs, control reaches the finally block that deletes native_p0.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCODE93_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCODE93", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }


        /// <summary>
        /// Delegate cache for the no-argument addCancelKanjiMode callback. Its delegate type
        /// carries only the environment and instance pointers.
        /// </summary>
        static Delegate cb_addCancelKanjiMode;
#pragma warning disable 0169
        static Delegate GetAddCancelKanjiModeHandler()
        {
            if (cb_addCancelKanjiMode == null)
                cb_addCancelKanjiMode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_AddCancelKanjiMode);
            return cb_addCancelKanjiMode;
        }

        static void n_AddCancelKanjiMode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCancelKanjiMode();
        }
#pragma warning restore 0169

        static IntPtr id_addCancelKanjiMode;
        /// <summary>
        /// Adds the cancel kanji mode.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCancelKanjiMode' and count(parameter)=0]"
        [Register("addCancelKanjiMode", "()V", "GetAddCancelKanjiModeHandler")]
        public virtual void AddCancelKanjiMode()
        {
            // With no arguments, the call passes no JValue buffer, which is why this method is not
            // declared unsafe.
            if (id_addCancelKanjiMode == IntPtr.Zero)
                id_addCancelKanjiMode = JNIEnv.GetMethodID(class_ref, "addCancelKanjiMode", "()V");
            try
            {

                // For a subclass, the non-virtual call again targets EscCommand's own Java method,
                // looked up on ThresholdClass at call time.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCancelKanjiMode);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCancelKanjiMode", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// The _B suffix marks a single Java byte parameter, matching the "(B)V" signature used
        /// below.
        /// </summary>
        static Delegate cb_addCancelUserDefinedCharacters_B;
#pragma warning disable 0169
        static Delegate GetAddCancelUserDefinedCharacters_BHandler()
        {
            if (cb_addCancelUserDefinedCharacters_B == null)
                cb_addCancelUserDefinedCharacters_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>)n_AddCancelUserDefinedCharacters_B);
            return cb_addCancelUserDefinedCharacters_B;
        }

        /// <summary>
        /// A Java byte arrives as sbyte because Java bytes are signed.
        /// </summary>
        static void n_AddCancelUserDefinedCharacters_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCancelUserDefinedCharacters(p0);
        }
#pragma warning restore 0169

        static IntPtr id_addCancelUserDefinedCharacters_B;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCancelUserDefinedCharacters' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("addCancelUserDefinedCharacters", "(B)V", "GetAddCancelUserDefinedCharacters_BHandler")]
        public virtual unsafe void AddCancelUserDefinedCharacters(sbyte p0)
        {
            if (id_addCancelUserDefinedCharacters_B == IntPtr.Zero)
                id_addCancelUserDefinedCharacters_B = JNIEnv.GetMethodID(class_ref, "addCancelUserDefinedCharacters", "(B)V");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // Java bytes are signed, so the accepted range is -128 to 127. An unsigned value
                // such as 255 (0xFF) has to be passed as (sbyte)-1, which Java receives as the
                // same bit pattern.
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCancelUserDefinedCharacters_B, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCancelUserDefinedCharacters", "(B)V"), __args);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Delegate cache for addCutAndFeedPaper, which, like addCancelUserDefinedCharacters, takes
        /// one signed byte.
        /// </summary>
        static Delegate cb_addCutAndFeedPaper_B;
#pragma warning disable 0169
        static Delegate GetAddCutAndFeedPaper_BHandler()
        {
            if (cb_addCutAndFeedPaper_B == null)
                cb_addCutAndFeedPaper_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>)n_AddCutAndFeedPaper_B);
            return cb_addCutAndFeedPaper_B;
        }

        static void n_AddCutAndFeedPaper_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCutAndFeedPaper(p0);
        }
#pragma warning restore 0169

        static IntPtr id_addCutAndFeedPaper_B;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galrobex.command']/class[@name='EscCommand']/method[@name='addCutAndFeedPaper' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("addCutAndFeedPaper", "(B)V", "GetAddCutAndFeedPaper_BHandler")]
        public virtual unsafe void AddCutAndFeedPaper(sbyte p0)
        {
            if (id_addCutAndFeedPaper_B == IntPtr.Zero)
                id_addCutAndFeedPaper_B = JNIEnv.GetMethodID(class_ref, "addCutAndFeedPaper", "(B)V");
            try
            {
                // The sbyte is copied directly into the JValue. No Java reference is created, so
                // the finally block has nothing to free.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addCutAndFeedPaper_B, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCutAndFeedPaper", "(B)V"), __args);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Delegate cache for the no-argument addCutPaper callback.
        /// </summary>
        static Delegate cb_addCutPaper;
#pragma warning disable 0169
        static Delegate GetAddCutPaperHandler()
        {
            if (cb_addCutPaper == null)
                cb_addCutPaper = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_AddCutPaper);
            return cb_addCutPaper;
        }

        static void n_AddCutPaper(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<EscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCutPaper();
        }
#pragma warning restore 0169

        static IntPtr id_addCutPaper;

        /// <summary>
        /// The fields from here on use the same naming as those above. id_ holds a JNI method ID
        /// and cb_ holds a callback delegate. The suffix after the Java method name spells out the
        /// parameters: _B for a byte, _S for a short, _II for two ints, _BB for two bytes, _arrayB
        /// for a byte array, and an L..._ segment for each object type.
        /// </summary>
        static IntPtr id_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_;
        static IntPtr id_addEAN13_Ljava_lang_String_;
        static IntPtr id_addEAN8_Ljava_lang_String_;
        static IntPtr id_addGeneratePlus_Lcom_galrobex_command_TscCommand_FOOT_BB;
        static IntPtr id_addGeneratePluseAtRealtime_Lcom_galrobex_command_TscCommand_FOOT_B;
        static IntPtr id_addHorTab;
        static IntPtr id_addITF_Ljava_lang_String_;
        static IntPtr id_addInitializePrinter;
        static IntPtr id_addPrintAndFeedLines_B;
        static IntPtr id_addPrintAndFeedPaper_B;
        static IntPtr id_addPrintAndLineFeed;
        static IntPtr id_addPrintNvBitmap_BB;
        static IntPtr id_addPrintQRCode;
        static IntPtr id_addRastBitImage_Landroid_graphics_Bitmap_II;
        static IntPtr id_addSelectCharacterFont_Lcom_galrobex_command_EscCommand_FONT_;
        static Delegate cb_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_;
        static IntPtr id_addSelectCodePage_Lcom_galrobex_command_EscCommand_CODEPAGE_;
        static Delegate cb_addSelectDefualtLineSpacing;
        static IntPtr id_addSelectDefualtLineSpacing;
        static Delegate cb_addSelectErrorCorrectionLevelForQRCode_B;
        static IntPtr id_addSelectErrorCorrectionLevelForQRCode_B;
        static Delegate cb_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_;
        static IntPtr id_addSelectInternationalCharacterSet_Lcom_galrobex_command_EscCommand_CHARACTER_SET_;
        static Delegate cb_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_;
        static IntPtr id_addSelectJustification_Lcom_galrobex_command_EscCommand_JUSTIFICATION_;
        static Delegate cb_addSelectKanjiMode;
        static IntPtr id_addSelectKanjiMode;
        static Delegate cb_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSelectOrCancelUserDefineCharacter_Lcom_galrobex_command_EscCommand_ENABLE_;
        static Delegate cb_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSelectPrintModes_Lcom_galrobex_command_EscCommand_FONT_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
        static Delegate cb_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_;
        static IntPtr id_addSelectPrintingPositionForHRICharacters_Lcom_galrobex_command_EscCommand_HRI_POSITION_;
        static Delegate cb_addSelectSizeOfModuleForQRCode_B;
        static IntPtr id_addSelectSizeOfModuleForQRCode_B;
        static Delegate cb_addSetAbsolutePrintPosition_S;
        static IntPtr id_addSetAbsolutePrintPosition_S;
        static Delegate cb_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSetAutoSatusBack_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSetBarcodeHeight_B;
        static IntPtr id_addSetBarcodeWidth_B;
        static IntPtr id_addSetCharcterSize_Lcom_galrobex_command_EscCommand_WIDTH_ZOOM_Lcom_galrobex_command_EscCommand_HEIGHT_ZOOM_;
        static IntPtr id_addSetFontForHRICharacter_Lcom_galrobex_command_EscCommand_FONT_;
        static IntPtr id_addSetHorAndVerMotionUnits_BB;
        static IntPtr id_addSetKanjiFontMode_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSetKanjiLefttandRightSpace_BB;
        static IntPtr id_addSetKanjiUnderLine_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
        static IntPtr id_addSetLeftMargin_S;
        static IntPtr id_addSetLineSpacing_B;
        static IntPtr id_addSetPrintingAreaWidth_S;
        static IntPtr id_addSetQuadrupleModeForKanji_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addSetRelativePrintPositon_S;
        static IntPtr id_addSetRightSideCharacterSpacing_B;
        static IntPtr id_addStoreQRCodeData_Ljava_lang_String_;
        static IntPtr id_addText_Ljava_lang_String_;
        static IntPtr id_addText_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_addTurn90ClockWiseRotatin_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addTurnDoubleStrikeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addTurnEmphasizedModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addTurnReverseModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addTurnUnderlineModeOnOrOff_Lcom_galrobex_command_EscCommand_UNDERLINE_MODE_;
        static IntPtr id_addTurnUpsideDownModeOnOrOff_Lcom_galrobex_command_EscCommand_ENABLE_;
        static IntPtr id_addUPCA_Ljava_lang_String_;
        static IntPtr id_addUPCE_Ljava_lang_String_;
        static Delegate cb_addUserCommand_arrayB;
        static IntPtr id_addUserCommand_arrayB;
    }
}
