#pragma warning disable 1591

using Android.Runtime;

namespace Org.Apache.Commons.Lang.Exception {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']"
	[global::Android.Runtime.Register ("org/apache/commons/lang/exception/Nestable", "", "Org.Apache.Commons.Lang.Exception.INestableInvoker")]
	public interface INestable : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Each getter here maps to a Java getter with no setter. Cause maps to getCause with
		/// signature "()Ljava/lang/Throwable;".
		/// </summary>
		global::Java.Lang.Throwable Cause {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getCause' and count(parameter)=0]"
			[Register ("getCause", "()Ljava/lang/Throwable;", "GetGetCauseHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
			get;
		}

		/// <summary>
		/// Message maps to getMessage "()" and GetMessage(int) maps to getMessage "(I)". They share
		/// one Java name, and only the JNI signature strings keep them apart. Each must stay paired
		/// with its own handler name, GetGetMessageHandler or GetGetMessage_IHandler. The same
		/// holds for the two IndexOfThrowable overloads and for PrintStackTrace taking PrintStream
		/// or PrintWriter.
		/// </summary>
		string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
			get;
		}

		/// <summary>
		/// Every handler named in these Register strings must exist on INestableInvoker in
		/// PrinthHelperLib. If no such handler exists, callback registration for that method
		/// breaks.
		/// </summary>
		int ThrowableCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getThrowableCount' and count(parameter)=0]"
			[Register ("getThrowableCount", "()I", "GetGetThrowableCountHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMessage", "(I)Ljava/lang/String;", "GetGetMessage_IHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		string GetMessage (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getMessages' and count(parameter)=0]"
		[Register ("getMessages", "()[Ljava/lang/String;", "GetGetMessagesHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		string[] GetMessages ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getThrowable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getThrowable", "(I)Ljava/lang/Throwable;", "GetGetThrowable_IHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		global::Java.Lang.Throwable GetThrowable (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='getThrowables' and count(parameter)=0]"
		[Register ("getThrowables", "()[Ljava/lang/Throwable;", "GetGetThrowablesHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		global::Java.Lang.Throwable[] GetThrowables ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='indexOfThrowable' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("indexOfThrowable", "(Ljava/lang/Class;)I", "GetIndexOfThrowable_Ljava_lang_Class_Handler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		int IndexOfThrowable (global::Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='indexOfThrowable' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
		[Register ("indexOfThrowable", "(Ljava/lang/Class;I)I", "GetIndexOfThrowable_Ljava_lang_Class_IHandler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		int IndexOfThrowable (global::Java.Lang.Class p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='printPartialStackTrace' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[Register ("printPartialStackTrace", "(Ljava/io/PrintWriter;)V", "GetPrintPartialStackTrace_Ljava_io_PrintWriter_Handler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		void PrintPartialStackTrace (global::Java.IO.PrintWriter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='printStackTrace' and count(parameter)=1 and parameter[1][@type='java.io.PrintStream']]"
		[Register ("printStackTrace", "(Ljava/io/PrintStream;)V", "GetPrintStackTrace_Ljava_io_PrintStream_Handler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		void PrintStackTrace (global::Java.IO.PrintStream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.exception']/interface[@name='Nestable']/method[@name='printStackTrace' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[Register ("printStackTrace", "(Ljava/io/PrintWriter;)V", "GetPrintStackTrace_Ljava_io_PrintWriter_Handler:Org.Apache.Commons.Lang.Exception.INestableInvoker, PrinthHelperLib")]
		void PrintStackTrace (global::Java.IO.PrintWriter p0);
	}

}
