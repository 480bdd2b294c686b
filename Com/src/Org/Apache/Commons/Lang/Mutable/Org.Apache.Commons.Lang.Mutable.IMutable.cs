/*
 * Declares a managed view of a Java object that holds one value callers can read and replace; it
 * has no other members of its own.
 */
#pragma warning disable 1591

using Android.Runtime;

namespace Org.Apache.Commons.Lang.Mutable {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.lang.mutable']/interface[@name='Mutable']"
	[global::Android.Runtime.Register ("org/apache/commons/lang/mutable/Mutable", "", "Org.Apache.Commons.Lang.Mutable.IMutableInvoker")]
	public interface IMutable : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The getter maps to getValue, which takes nothing and returns an Object. The setter maps
		/// to setValue, which takes an Object and returns void, so the value is typed as any Java
		/// object.
		/// </summary>
		global::Java.Lang.Object Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.mutable']/interface[@name='Mutable']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler:Org.Apache.Commons.Lang.Mutable.IMutableInvoker, PrinthHelperLib")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.mutable']/interface[@name='Mutable']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler:Org.Apache.Commons.Lang.Mutable.IMutableInvoker, PrinthHelperLib")]
			set;
		}

	}

}
