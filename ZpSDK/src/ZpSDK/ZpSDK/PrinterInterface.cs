using System;
using Android.Runtime;

namespace ZpSDK.ZpSDK
{
	/// <summary>
	/// <para>Public Fields of printer interface.</para>
	/// </summary>
	/// <java-name>zpSDK/zpSDK/PrinterInterface</java-name>
	[global::Android.Runtime.Register ("zpSDK/zpSDK/PrinterInterface", DoNotGenerateAcw=true)]
	public abstract class PrinterInterface : global::Java.Lang.Object {

		/// <summary>
		/// These consts are copied into callers at build time, so they must keep matching the Java
		/// fields named in Register. Connection messages run 1 start, 2 in progress, 3 finish, 4
		/// disconnected.
		/// </summary>
		[Register ("MSG_CONNECT_FINISH")]
		public const int MsgConnectFinish = 3;

		[Register ("MSG_CONNECT_ING")]
		public const int MsgConnectIng = 2;

		[Register ("MSG_CONNECT_START")]
		public const int MsgConnectStart = 1;

		[Register ("MSG_DISCONNECTED")]
		public const int MsgDisconnected = 4;

		// This class has no value, only const fields which do not require manual registration
		internal PrinterInterface ()
		{
		}
	}

	/// <summary>
	/// <para>Public Fields of printer interface.</para>
	/// </summary>
	[global::Android.Runtime.Register ("zpSDK/zpSDK/PrinterInterface", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PrinterInterface' type. This type will be removed in a future release.")]
	public abstract class PrinterInterfaceConsts : global::ZpSDK.ZpSDK.PrinterInterface {
		private PrinterInterfaceConsts () : base ()
		{
		}
	}
}
