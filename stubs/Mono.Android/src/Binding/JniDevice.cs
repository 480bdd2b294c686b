// Stand-in for the printer devices behind the Java SDKs that ZpSDK and Com bind: what a device answers to a JNI call.
// A call no device answers gets the return type's default (JNIEnv). The printers here answer only whether they can be
// reached: a Bluetooth printer is there when it is paired with the device (BluetoothAdapter.BondedDevices, from the host).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;

namespace Android.Runtime
{
    internal static class JniDevice
    {
        private static readonly Dictionary<string, Func<IntPtr, object[], object>> answers = new Dictionary<string, Func<IntPtr, object[], object>>();
        private static readonly HashSet<int> openGpPorts = new HashSet<int>();

        static JniDevice()
        {
            // Zicox zpSDK: connect(String mac) succeeds for a paired printer
            On("zpSDK/zpSDK/zpBluetoothPrinter", "connect", (self, a) => IsPaired(a[0] as string));

            // Gprinter's GpService (the print service app): openPort(index, type, address, port) answers an ERROR_CODE ordinal,
            // getPrinterConnectStatus(index) a GpDevice state (0 STATE_NONE, 3 STATE_CONNECTED)
            On("com/galrobex/aidl/GpService", "openPort", (self, a) =>
            {
                if (!IsPaired(a[2] as string)) return 11; // INVALID_BLUETOOTH_ADDRESS
                lock (openGpPorts) openGpPorts.Add((int)a[0]);
                return 0; // SUCCESS
            });
            On("com/galrobex/aidl/GpService", "closePort", (self, a) => { lock (openGpPorts) openGpPorts.Remove((int)a[0]); return null; });
            On("com/galrobex/aidl/GpService", "getPrinterConnectStatus", (self, a) => { lock (openGpPorts) return openGpPorts.Contains((int)a[0]) ? 3 : 0; });
        }

        /// <summary>Lets a device answer calls of one method of a Java class (all overloads).</summary>
        internal static void On(string javaClass, string method, Func<IntPtr, object[], object> answer)
        {
            lock (answers) answers[javaClass + "." + method] = answer;
        }

        internal static object Answer(string javaClass, string method, IntPtr self, object[] args)
        {
            Func<IntPtr, object[], object> answer;
            lock (answers) answers.TryGetValue(javaClass + "." + method, out answer);
            return answer?.Invoke(self, args);
        }

        private static bool IsPaired(string address) =>
            address != null && BluetoothAdapter.DefaultAdapter.BondedDevices.Any(d => string.Equals(d.Address, address.Trim(), StringComparison.OrdinalIgnoreCase));
    }
}
