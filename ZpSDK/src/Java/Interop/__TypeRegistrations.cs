/*
 * Registers the Java package "zpSDK/zpSDK" with TypeManager, along with a resolver that maps its
 * Java class names to managed types through a table built on first lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_zpSDK_zpSDK_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
			    new string[]
			    {"zpSDK/zpSDK"}
			    ,new Converter<string, Type>[] {new Converter<string, Type> (lookup_zpSDK_zpSDK_package)}
			  );
		}

		/// <summary>
		/// Returns null when the class name has no entry; otherwise Type.GetType loads the managed
		/// type named in the mapping.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_zpSDK_zpSDK_package (string klass)
		{
			if (package_zpSDK_zpSDK_mappings == null) {
				// Each entry is "javaName:managedName"; for example, PrinterInterface$BarcodeType
				// resolves to ZpSDK.ZpSDK.PrinterInterfaceBarcodeType.
				package_zpSDK_zpSDK_mappings = new string[]{ "zpSDK/zpSDK/PrinterInterface$BarcodeType:ZpSDK.ZpSDK.PrinterInterfaceBarcodeType", "zpSDK/zpSDK/PrinterInterface$PrintManufacturer:ZpSDK.ZpSDK.PrinterInterfacePrintManufacturer" };
			}
			return Lookup (package_zpSDK_zpSDK_mappings, klass);
		}
	}
}
