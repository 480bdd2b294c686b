#pragma warning disable 1591

using Android.Runtime;

namespace Org.Apache.Commons.Lang.Text {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.lang.text']/interface[@name='FormatFactory']"
	[global::Android.Runtime.Register ("org/apache/commons/lang/text/FormatFactory", "", "Org.Apache.Commons.Lang.Text.IFormatFactoryInvoker")]
	public interface IFormatFactory : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang.text']/interface[@name='FormatFactory']/method[@name='getFormat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Locale']]"
		[Register ("getFormat", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Locale;)Ljava/text/Format;", "GetGetFormat_Ljava_lang_String_Ljava_lang_String_Ljava_util_Locale_Handler:Org.Apache.Commons.Lang.Text.IFormatFactoryInvoker, PrinthHelperLib")]
		global::Java.Text._Format GetFormat (string p0, string p1, global::Java.Util.Locale p2);
	}

}
