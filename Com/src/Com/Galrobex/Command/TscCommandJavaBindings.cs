/*
 * Lets managed code and Java share one TSC command object. Each bound method either forwards a
 * managed call to the Java method through JNI, or routes a call made by Java back into a managed
 * override. Each method pairs a handler getter, named in its Register attribute, with a static n_
 * callback and a public virtual wrapper, and method IDs and delegates are looked up once and
 * cached in static fields. The nested BARCODETYPE wraps a Java enum: it reads its constants as
 * static fields of the Java class and its text through getValue.
 */
using System;
using System.Text;
using Com.Galrobex.Command;
using Android.OS;
using Android.Database;
using Android.Graphics;

using Java;
using Java.Lang;
using Java.Util;
using Android.Runtime;

namespace Com.Galrobex.Command
{
    public partial class TscCommand : Java.Lang.Object
    {
        /// <summary>
        /// JNI descriptor for addText: two ints, a FONTTYPE, a ROTATION, two FONTMULs and a String,
        /// returning void. It must match the Java declaration exactly or GetMethodID cannot find
        /// the method. It is shared by the Register attribute and both method lookups below, so
        /// changing it in one place changes all three.
        /// </summary>
        const string AddTextSignature = "(IILcom/galrobex/command/TscCommand$FONTTYPE;Lcom/galrobex/command/TscCommand$ROTATION;Lcom/galrobex/command/TscCommand$FONTMUL;Lcom/galrobex/command/TscCommand$FONTMUL;Ljava/lang/String;)V";

        /// <summary>
        /// Named as a string in the Register attribute on AddText. It builds the delegate for
        /// n_AddText only on the first request and keeps it in a static field, so later requests
        /// reuse it and the delegate stays reachable.
        /// </summary>
        static System.Delegate GetAddText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_Handler()
        {
            if (cb_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_ == null)
                cb_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate((System.Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_AddText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_);
            return cb_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java invokes addText on an object whose managed type is registered for
        /// it. It wraps the receiver and each reference argument in managed objects, then
        /// dispatches through the virtual AddText so a managed override runs.
        /// </summary>
        static void n_AddText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
        {
            // DoNotTransfer is used because these handles are JNI references passed in by the Java
            // caller, so the wrappers must not take them over or delete them.
            TscCommand command = Java.Lang.Object.GetObject<TscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            FONTTYPE fontType = Java.Lang.Object.GetObject<FONTTYPE>(native_p2, JniHandleOwnership.DoNotTransfer);
            ROTATION rotation = Java.Lang.Object.GetObject<ROTATION>(native_p3, JniHandleOwnership.DoNotTransfer);
            FONTMUL xMultiplier = Java.Lang.Object.GetObject<FONTMUL>(native_p4, JniHandleOwnership.DoNotTransfer);
            FONTMUL yMultiplier = Java.Lang.Object.GetObject<FONTMUL>(native_p5, JniHandleOwnership.DoNotTransfer);
            // The Java String is copied into a managed string; the handle itself is not released
            // here.
            string text = JNIEnv.GetString(native_p6, JniHandleOwnership.DoNotTransfer);
            // p0 and p1 arrive as plain ints and pass through unchanged.
            command.AddText(p0, p1, fontType, rotation, xMultiplier, yMultiplier, text);
        }

        [Register("addText", AddTextSignature, "GetAddText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_Handler")]
        public virtual void AddText(int p0, int p1, FONTTYPE p2, ROTATION p3, FONTMUL p4, FONTMUL p5, string p6)
        {
            // The method ID is resolved against the bound Java class on the first call and cached;
            // IntPtr.Zero means it has not been looked up yet.
            if (id_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_ == IntPtr.Zero)
                id_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addText", AddTextSignature);

            // The managed text is copied into a new Java string, whose local reference must be
            // freed in the finally block below.
            IntPtr nativeText = JNIEnv.NewString(p6);
            try
            {
                // Slots follow the descriptor order. For example, AddText(10, 20, font, rot, mx,
                // my, "A") puts the ints 10 and 20 in slots 0 and 1, the four wrappers in slots 2
                // to 5, and the new Java string handle in slot 6.
                JValue[] args = new JValue[7];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue((IJavaObject)p2);
                args[3] = new JValue((IJavaObject)p3);
                args[4] = new JValue((IJavaObject)p4);
                args[5] = new JValue((IJavaObject)p5);
                args[6] = new JValue(nativeText);

                // When the object is exactly this bound type, a normal virtual call lets Java
                // choose the implementation. For a managed subclass, a virtual call would land
                // back in n_AddText and the subclass override. The nonvirtual call goes straight
                // to the Java class's own addText instead, and that method ID is looked up on
                // every such call rather than cached.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addText_IILcom_galrobex_command_TscCommand_FONTTYPE_Lcom_galrobex_command_TscCommand_ROTATION_Lcom_galrobex_command_TscCommand_FONTMUL_Lcom_galrobex_command_TscCommand_FONTMUL_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addText", AddTextSignature), args);
            }
            finally
            {
                // Runs even if the Java call throws, so the string's local reference is always
                // released instead of filling the local reference table across repeated calls.
                JNIEnv.DeleteLocalRef(nativeText);
                // Keeps the argument wrappers reachable until the Java call has returned, so their
                // underlying Java handles stay valid while JNI is using them.
                System.GC.KeepAlive(p2);
                System.GC.KeepAlive(p3);
                System.GC.KeepAlive(p4);
                System.GC.KeepAlive(p5);
            }
        }

        /// <summary>
        /// Same lazy, cached delegate pattern as for AddText, here with the three-pointer callback
        /// shape: environment, receiver and one string.
        /// </summary>
        static System.Delegate GetAddUserCommand_Ljava_lang_String_Handler()
        {
            if (cb_addUserCommand_Ljava_lang_String_ == null)
                cb_addUserCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((System.Action<IntPtr, IntPtr, IntPtr>)n_AddUserCommand_Ljava_lang_String_);
            return cb_addUserCommand_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for addUserCommand. The Java String is converted to a managed
        /// string and passed to the virtual AddUserCommand, so a managed override receives it.
        /// </summary>
        static void n_AddUserCommand_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TscCommand command = Java.Lang.Object.GetObject<TscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userCommand = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            command.AddUserCommand(userCommand);
        }

        /// <summary>
        /// The descriptor is written out inline here, in the lookup below and in the nonvirtual
        /// lookup; all three must change together.
        /// </summary>
        [Register("addUserCommand", "(Ljava/lang/String;)V", "GetAddUserCommand_Ljava_lang_String_Handler")]
        public virtual void AddUserCommand(string p0)
        {
            if (id_addUserCommand_Ljava_lang_String_ == IntPtr.Zero)
                id_addUserCommand_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addUserCommand", "(Ljava/lang/String;)V");

            // The string is passed as a fresh local reference and freed in finally. No KeepAlive
            // is needed because this string is the only argument and it is not a managed wrapper.
            IntPtr nativeCommand = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(nativeCommand);

                // Same split as in AddText: a virtual call for the exact bound type, and a
                // nonvirtual call to Java's addUserCommand for managed subclasses, so an
                // override's base call does not loop back into itself.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addUserCommand_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addUserCommand", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCommand);
            }
        }

        /// <summary>
        /// Handler for clrCommand, whose callback takes only the JNI environment and the receiver.
        /// </summary>
        static System.Delegate GetClrCommandHandler()
        {
            if (cb_clrCommand == null)
                cb_clrCommand = JNINativeWrapper.CreateDelegate((System.Action<IntPtr, IntPtr>)n_ClrCommand);
            return cb_clrCommand;
        }

        /// <summary>
        /// There are no arguments to convert; only the receiver is wrapped before the virtual
        /// ClrCommand runs.
        /// </summary>
        static void n_ClrCommand(IntPtr jnienv, IntPtr native__this)
        {
            TscCommand command = Java.Lang.Object.GetObject<TscCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            command.ClrCommand();
        }

        [Register("clrCommand", "()V", "GetClrCommandHandler")]
        public virtual void ClrCommand()
        {
            if (id_clrCommand == IntPtr.Zero)
                id_clrCommand = JNIEnv.GetMethodID(class_ref, "clrCommand", "()V");

            // No argument array is built because the descriptor takes no parameters, so the
            // overloads without arguments are used.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clrCommand);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clrCommand", "()V"));
        }

        [Register("com/galrobex/command/TscCommand$BARCODETYPE", DoNotGenerateAcw = true)]
        public sealed partial class BARCODETYPE : Java.Lang.Enum
        {
            /// <summary>
            /// The field type descriptor is the enum's own class, since each constant is a static
            /// field of that type.
            /// </summary>
            const string BarcodeTypeSignature = "Lcom/galrobex/command/TscCommand$BARCODETYPE;";

            /// <summary>
            /// One cached static field ID per constant, filled on first access through GetConstant;
            /// IntPtr.Zero means not yet resolved.
            /// </summary>
            static IntPtr CODABAR_jfieldId;
            static IntPtr CODE128_jfieldId;
            static IntPtr CODE128M_jfieldId;
            static IntPtr CODE39_jfieldId;
            static IntPtr CODE39C_jfieldId;
            static IntPtr CODE39S_jfieldId;
            static IntPtr CODE93_jfieldId;
            static IntPtr CPOST_jfieldId;
            static IntPtr EAN128_jfieldId;
            static IntPtr EAN13_jfieldId;
            static IntPtr EAN13_2_jfieldId;
            static IntPtr EAN13_5_jfieldId;
            static IntPtr EAN14_jfieldId;
            static IntPtr EAN8_jfieldId;
            static IntPtr EAN8_2_jfieldId;
            static IntPtr EAN8_5_jfieldId;
            static IntPtr ITF14_jfieldId;
            static IntPtr ITF25_jfieldId;
            static IntPtr ITF25C_jfieldId;
            static IntPtr MSI_jfieldId;
            static IntPtr MSIC_jfieldId;
            static IntPtr PLESSEY_jfieldId;
            static IntPtr POST_jfieldId;
            static IntPtr UPCA_jfieldId;
            static IntPtr UPCA_2_jfieldId;
            static IntPtr UPCA_5_jfieldId;
            static IntPtr UPCE_jfieldId;
            static IntPtr UPCE_2_jfieldId;
            static IntPtr UPCE_5_jfieldId;

            internal static IntPtr java_class_handle;
            static IntPtr id_getValue;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            /// <summary>
            /// Resolves the field ID once, storing it through the ref parameter, but reads the
            /// static field on every call. TransferLocalRef hands the returned local reference to
            /// the wrapper, so the caller does not release it.
            /// </summary>
            static BARCODETYPE GetConstant(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, BarcodeTypeSignature);
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return Java.Lang.Object.GetObject<BARCODETYPE>(value, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each property passes its own cached ID slot and the Java constant name. That name
            /// must match the enum constant in the Java class exactly, or the field lookup fails.
            /// </summary>
            [Register("CODABAR")]
            public static BARCODETYPE Codabar
            {
                get { return GetConstant(ref CODABAR_jfieldId, "CODABAR"); }
            }

            [Register("CODE128")]
            public static BARCODETYPE Code128
            {
                get { return GetConstant(ref CODE128_jfieldId, "CODE128"); }
            }

            [Register("CODE128M")]
            public static BARCODETYPE Code128m
            {
                get { return GetConstant(ref CODE128M_jfieldId, "CODE128M"); }
            }

            [Register("CODE39")]
            public static BARCODETYPE Code39
            {
                get { return GetConstant(ref CODE39_jfieldId, "CODE39"); }
            }

            [Register("CODE39C")]
            public static BARCODETYPE Code39c
            {
                get { return GetConstant(ref CODE39C_jfieldId, "CODE39C"); }
            }

            [Register("CODE39S")]
            public static BARCODETYPE Code39s
            {
                get { return GetConstant(ref CODE39S_jfieldId, "CODE39S"); }
            }

            [Register("CODE93")]
            public static BARCODETYPE Code93
            {
                get { return GetConstant(ref CODE93_jfieldId, "CODE93"); }
            }

            [Register("CPOST")]
            public static BARCODETYPE Cpost
            {
                get { return GetConstant(ref CPOST_jfieldId, "CPOST"); }
            }

            [Register("EAN128")]
            public static BARCODETYPE Ean128
            {
                get { return GetConstant(ref EAN128_jfieldId, "EAN128"); }
            }

            [Register("EAN13")]
            public static BARCODETYPE Ean13
            {
                get { return GetConstant(ref EAN13_jfieldId, "EAN13"); }
            }

            [Register("EAN13_2")]
            public static BARCODETYPE Ean132
            {
                get { return GetConstant(ref EAN13_2_jfieldId, "EAN13_2"); }
            }

            [Register("EAN13_5")]
            public static BARCODETYPE Ean135
            {
                get { return GetConstant(ref EAN13_5_jfieldId, "EAN13_5"); }
            }

            [Register("EAN14")]
            public static BARCODETYPE Ean14
            {
                get { return GetConstant(ref EAN14_jfieldId, "EAN14"); }
            }

            [Register("EAN8")]
            public static BARCODETYPE Ean8
            {
                get { return GetConstant(ref EAN8_jfieldId, "EAN8"); }
            }

            [Register("EAN8_2")]
            public static BARCODETYPE Ean82
            {
                get { return GetConstant(ref EAN8_2_jfieldId, "EAN8_2"); }
            }

            [Register("EAN8_5")]
            public static BARCODETYPE Ean85
            {
                get { return GetConstant(ref EAN8_5_jfieldId, "EAN8_5"); }
            }

            [Register("ITF14")]
            public static BARCODETYPE Itf14
            {
                get { return GetConstant(ref ITF14_jfieldId, "ITF14"); }
            }

            [Register("ITF25")]
            public static BARCODETYPE Itf25
            {
                get { return GetConstant(ref ITF25_jfieldId, "ITF25"); }
            }

            [Register("ITF25C")]
            public static BARCODETYPE Itf25c
            {
                get { return GetConstant(ref ITF25C_jfieldId, "ITF25C"); }
            }

            [Register("MSI")]
            public static BARCODETYPE Msi
            {
                get { return GetConstant(ref MSI_jfieldId, "MSI"); }
            }

            [Register("MSIC")]
            public static BARCODETYPE Msic
            {
                get { return GetConstant(ref MSIC_jfieldId, "MSIC"); }
            }

            [Register("PLESSEY")]
            public static BARCODETYPE Plessey
            {
                get { return GetConstant(ref PLESSEY_jfieldId, "PLESSEY"); }
            }

            [Register("POST")]
            public static BARCODETYPE Post
            {
                get { return GetConstant(ref POST_jfieldId, "POST"); }
            }

            [Register("UPCA")]
            public static BARCODETYPE Upca
            {
                get { return GetConstant(ref UPCA_jfieldId, "UPCA"); }
            }

            [Register("UPCA_2")]
            public static BARCODETYPE Upca2
            {
                get { return GetConstant(ref UPCA_2_jfieldId, "UPCA_2"); }
            }

            [Register("UPCA_5")]
            public static BARCODETYPE Upca5
            {
                get { return GetConstant(ref UPCA_5_jfieldId, "UPCA_5"); }
            }

            [Register("UPCE")]
            public static BARCODETYPE Upce
            {
                get { return GetConstant(ref UPCE_jfieldId, "UPCE"); }
            }

            [Register("UPCE_2")]
            public static BARCODETYPE Upce2
            {
                get { return GetConstant(ref UPCE_2_jfieldId, "UPCE_2"); }
            }

            [Register("UPCE_5")]
            public static BARCODETYPE Upce5
            {
                get { return GetConstant(ref UPCE_5_jfieldId, "UPCE_5"); }
            }

            /// <summary>
            /// FindClass resolves the class on first use and stores the handle in java_class_handle
            /// through the ref parameter, so later reads reuse it.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/galrobex/command/TscCommand$BARCODETYPE", ref java_class_handle); }
            }

            /// <summary>
            /// Supplies the Java class for the base type's dispatch decisions, as TscCommand's
            /// methods use their own class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Because BARCODETYPE is sealed, the runtime type always equals this value, so calls
            /// on it take the virtual path.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get { return typeof(BARCODETYPE); }
            }

            /// <summary>
            /// Wraps an existing Java enum instance; transfer tells the base constructor whether
            /// the wrapper takes over the given reference.
            /// </summary>
            internal BARCODETYPE(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public string Value
            {
                [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
                get
                {
                    if (id_getValue == IntPtr.Zero)
                        id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()Ljava/lang/String;");
                    // getValue returns a new local reference to a Java String. TransferLocalRef
                    // lets GetString copy it into a managed string and delete the reference
                    // afterwards.
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
