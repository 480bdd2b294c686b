// Stand-in for Xamarin.Android's Mono.Android: Android.Bluetooth (BluetoothAdapter, BluetoothDevice) - the device's Bluetooth adapter.
// The paired (bonded) devices come from the host: <data>/bluetooth_devices.txt, one device a line, "name|MAC"
// (blank lines and lines starting with # are skipped), so a test or a user puts the printers there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Android.App;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        private static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();

        private BluetoothAdapter() { }

        /// <summary>The device's adapter (this device has one, always switched on).</summary>
        public static BluetoothAdapter DefaultAdapter => defaultAdapter;

        public bool IsEnabled => true;

        /// <summary>The paired devices, read from the host's bluetooth_devices.txt at each call.</summary>
        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                var devices = new List<BluetoothDevice>();
                string file = Path.Combine(AndroidRuntimeHost.DataDirectory, "bluetooth_devices.txt");
                if (!File.Exists(file)) return devices;
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    int bar = line.LastIndexOf('|');
                    string name = bar < 0 ? "" : line.Substring(0, bar).Trim();
                    string address = (bar < 0 ? line : line.Substring(bar + 1)).Trim().ToUpperInvariant();
                    if (CheckBluetoothAddress(address)) devices.Add(new BluetoothDevice(address, name));
                }
                return devices;
            }
        }

        /// <summary>As Android: "00:11:22:AA:BB:CC", upper-case hex digits only.</summary>
        public static bool CheckBluetoothAddress(string address) =>
            address != null && Regex.IsMatch(address, "^[0-9A-F]{2}(:[0-9A-F]{2}){5}$");
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string address, string name) { Address = address; Name = name; }

        public string Address { get; }
        public string Name { get; }

        public override string ToString() => Address;
    }
}
