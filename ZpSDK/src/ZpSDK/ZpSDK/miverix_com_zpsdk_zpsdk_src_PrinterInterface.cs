using System;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Android.Bluetooth;

namespace ZpSDK.ZpSDK {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']"
	[Register ("zpSDK/zpSDK/PrinterInterface", "", "ZpSDK.ZpSDK.IPrinterInterfaceInvoker")]
	public interface IPrinterInterface : IJavaObject, IDisposable {
		
		/// <summary>
		/// The first Register argument is the Java method name and must match it exactly, case
		/// included; "Read" is capitalized here, unlike connect or feed. "([BII)V" is the JNI
		/// signature: a byte array and two ints, with no return value. The handler string names the
		/// invoker method and the Obrelin.BTPrinter.Miverix assembly, so renaming either breaks the
		/// lookup at runtime.
		/// </summary>
		[Register ("Read", "([BII)V", "GetRead_arrayBIIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void Read (byte[] p0, int p1, int p2);
		
		/// <summary>
		/// "([B)V" takes a single byte array and returns nothing. If the managed parameter list
		/// changes, the signature string has to change with it, or the call no longer matches the
		/// Java method.
		/// </summary>
		[Register ("Write", "([B)V", "GetWrite_arrayBHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void Write (byte[] p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		bool Connect (string p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void Disconnect ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawBarCode' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("drawBarCode", "(IILjava/lang/String;IZII)V", "GetDrawBarCode_IILjava_lang_String_IZIIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawBarCode (int p0, int p1, string p2, int p3, bool p4, int p5, int p6);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawBox' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("drawBox", "(IIIII)V", "GetDrawBox_IIIIIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawBox (int p0, int p1, int p2, int p3, int p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawGraphic' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
		[Register ("drawGraphic", "(IIIILandroid/graphics/Bitmap;)V", "GetDrawGraphic_IIIILandroid_graphics_Bitmap_Handler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawGraphic (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawINVERSE' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("drawINVERSE", "(IIIII)V", "GetDrawINVERSE_IIIIIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawINVERSE (int p0, int p1, int p2, int p3, int p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawLine' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[Register ("drawLine", "(IIIIIZ)V", "GetDrawLine_IIIIIZHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawLine (int p0, int p1, int p2, int p3, int p4, bool p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawQrCode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("drawQrCode", "(IILjava/lang/String;III)V", "GetDrawQrCode_IILjava_lang_String_IIIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawQrCode (int p0, int p1, string p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawText' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean']]"
		[Register ("drawText", "(IIIILjava/lang/String;IIIZZ)V", "GetDrawText_IIIILjava_lang_String_IIIZZHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawText (int p0, int p1, int p2, int p3, string p4, int p5, int p6, int p7, bool p8, bool p9);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='drawText' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean']]"
		[Register ("drawText", "(IILjava/lang/String;IIIZZ)V", "GetDrawText_IILjava_lang_String_IIIZZHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void DrawText (int p0, int p1, string p2, int p3, int p4, int p5, bool p6, bool p7);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='feed' and count(parameter)=0]"
		[Register ("feed", "()V", "GetFeedHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void Feed ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='pageSetup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("pageSetup", "(II)V", "GetPageSetup_IIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		void PageSetup (int p0, int p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='print' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("print", "(II)Z", "GetPrint_IIHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		bool Print (int p0, int p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='printerStatus' and count(parameter)=0]"
		[Register ("printerStatus", "()Ljava/lang/String;", "GetPrinterStatusHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		string PrinterStatus ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='zpSDK.zpSDK']/interface[@name='PrinterInterface']/method[@name='r_data' and count(parameter)=0]"
		[Register ("r_data", "()Ljava/lang/String;", "GetR_dataHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
		string R_data ();
		
		/// <summary>
		/// Read-only because only a getter is bound. A setter would need its own Register entry
		/// that names a matching Java method.
		/// </summary>
		int Status {
			// Register goes on the getter, not the property, because the binding maps accessor
			// methods. The Java name "GetStatus" starts with a capital G, and "()I" means no
			// arguments and an int result. Both must match the Java declaration exactly.
			[Android.Runtime.Register ("GetStatus", "()I", "GetGetStatusHandler:ZpSDK.ZpSDK.IPrinterInterfaceInvoker, Obrelin.BTPrinter.Miverix")]
			get;
		}
	}
}
