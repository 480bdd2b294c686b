using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Com.Galrobex.Aidl;
using Com.Galrobex.Command;
using Com.Galrobex.IO;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 蓝牙打印机设置(佳博 ZH-380)：从已配对的蓝牙设备中选择打印机，通过佳博打印服务(GpService)连接，
    /// 连接成功后保存打印机地址(LocalInfoUtil.GetPrintAddress)供打印箱贴使用
    /// </summary>
    [Activity(Label = "蓝牙打印机设置", Theme = "@style/Transparent")]
    public class BluetoothSettingActivity : BaseActivity, View.IOnClickListener
    {
        private TextView tv_bluetooth_current;
        private TextView tv_bluetooth_selected;
        private ListView lv_bluetooth_devices;
        private Button btn_bluetooth_connect;
        private Button btn_bluetooth_testpage;

        /// <summary>
        /// 已配对的蓝牙设备
        /// </summary>
        private List<BluetoothDevice> deviceList = new List<BluetoothDevice>();
        /// <summary>
        /// 选中的蓝牙打印机
        /// </summary>
        private BluetoothDevice selectedDevice;

        /// <summary>
        /// 佳博打印服务的Action
        /// </summary>
        private const string GP_PRINT_SERVICE_ACTION = "com.galrobex.aidl.GpPrintService";
        /// <summary>
        /// 打印机序号(AlbeLorPrintUtil/LANRANIAPrintUtil使用0号打印机)
        /// </summary>
        private const int PRINTER_INDEX = 0;
        /// <summary>
        /// 端口类型:蓝牙(PortParameters.BLUETOOTH)
        /// </summary>
        private const int PORT_TYPE_BLUETOOTH = 4;

        private IGpService mGpService;
        private PrinterServiceConnection conn;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_bluetooth_setting;
        }

        /// <summary>
        /// 打印机品牌型号(标题显示)
        /// </summary>
        protected virtual string PrinterName
        {
            get { return "佳博ZH-380"; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            InitView();
            LoadBondedDevices();
            InitPrinter();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (conn != null)
            {
                UnbindService(conn);
                conn = null;
            }
        }

        /// <summary>
        /// 绑定佳博打印服务
        /// </summary>
        protected virtual void InitPrinter()
        {
            conn = new PrinterServiceConnection(this);
            Intent intent = new Intent(GP_PRINT_SERVICE_ACTION);
            intent.SetPackage(this.PackageName);
            BindService(intent, conn, Bind.AutoCreate);
        }

        /// <summary>
        /// 佳博打印服务的连接
        /// </summary>
        private class PrinterServiceConnection : Java.Lang.Object, IServiceConnection
        {
            private readonly BluetoothSettingActivity activity;

            public PrinterServiceConnection(BluetoothSettingActivity activity)
            {
                this.activity = activity;
            }

            public void OnServiceConnected(ComponentName name, IBinder service)
            {
                activity.mGpService = GpServiceStub.AsInterface(service);
            }

            public void OnServiceDisconnected(ComponentName name)
            {
                activity.mGpService = null;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            SetTitle(this, PrinterName + "蓝牙打印机");

            tv_bluetooth_current = FindViewById<TextView>(Resource.Id.tv_bluetooth_current);
            tv_bluetooth_selected = FindViewById<TextView>(Resource.Id.tv_bluetooth_selected);
            lv_bluetooth_devices = FindViewById<ListView>(Resource.Id.lv_bluetooth_devices);
            btn_bluetooth_connect = FindViewById<Button>(Resource.Id.btn_bluetooth_connect);
            btn_bluetooth_testpage = FindViewById<Button>(Resource.Id.btn_bluetooth_testpage);

            btn_bluetooth_connect.SetOnClickListener(this);
            btn_bluetooth_testpage.SetOnClickListener(this);
            lv_bluetooth_devices.ItemClick += (sender, e) =>
            {
                selectedDevice = deviceList[e.Position];
                tv_bluetooth_selected.Text = "已选择：" + DeviceText(selectedDevice);
            };
            ShowCurrentPrinter();
        }

        /// <summary>
        /// 显示已保存的打印机
        /// </summary>
        private void ShowCurrentPrinter()
        {
            string address = LocalInfoUtil.GetPrintAddress();
            tv_bluetooth_current.Text = "当前打印机：" + (string.IsNullOrEmpty(address) ? "未设置" : address);
        }

        private static string DeviceText(BluetoothDevice device)
        {
            return string.Format("{0}({1})", device.Name, device.Address);
        }

        /// <summary>
        /// 列出已配对的蓝牙设备
        /// </summary>
        private void LoadBondedDevices()
        {
            BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            if (bluetoothAdapter == null)
            {
                MessageBox.ShowDialogMessage(this, "本机没有蓝牙设备");
                return;
            }
            if (!bluetoothAdapter.IsEnabled)
            {
                MessageBox.ShowDialogMessage(this, "请先打开蓝牙");
                return;
            }
            deviceList = bluetoothAdapter.BondedDevices.ToList();
            lv_bluetooth_devices.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, deviceList.Select(DeviceText).ToList());
            if (deviceList.Count == 0)
            {
                MessageBox.ShowDialogMessage(this, "没有已配对的蓝牙打印机,请先在系统蓝牙设置中配对");
                return;
            }
            //默认选中已保存的打印机
            selectedDevice = deviceList.FirstOrDefault(d => d.Address == LocalInfoUtil.GetPrintAddress());
            if (selectedDevice != null)
            {
                tv_bluetooth_selected.Text = "已选择：" + DeviceText(selectedDevice);
            }
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_bluetooth_connect://连接
                    Connect();
                    break;
                case Resource.Id.btn_bluetooth_testpage://打印测试页
                    TestPage();
                    break;
            }
        }

        /// <summary>
        /// 连接选中的打印机，成功后保存其地址
        /// </summary>
        private void Connect()
        {
            if (selectedDevice == null)
            {
                MessageBox.ShowToastMessage(this, "请选择蓝牙打印机");
                return;
            }
            if (!ConnectPrinter(selectedDevice.Address))
            {
                return;
            }
            LocalInfoUtil.SetPrintAddress(selectedDevice.Address);
            ShowCurrentPrinter();
            MessageBox.ShowOKMessage(this, PrinterName + "蓝牙打印机连接成功");
        }

        /// <summary>
        /// 打印测试页
        /// </summary>
        private void TestPage()
        {
            string address = LocalInfoUtil.GetPrintAddress();
            if (string.IsNullOrEmpty(address))
            {
                MessageBox.ShowToastMessage(this, "请先连接蓝牙打印机");
                return;
            }
            PrintTestPage(address);
        }

        /// <summary>
        /// 通过佳博打印服务打开打印机的蓝牙端口
        /// </summary>
        protected virtual bool ConnectPrinter(string address)
        {
            if (mGpService == null)
            {
                MessageBox.ShowToastMessage(this, "佳博打印服务未启动,请稍后再试");
                return false;
            }
            try
            {
                mGpService.ClosePort(PRINTER_INDEX);
                int rel = mGpService.OpenPort(PRINTER_INDEX, PORT_TYPE_BLUETOOTH, address, 0);
                GpCom.ERROR_CODE r = GpCom.ERROR_CODE.Values()[rel];
                if (r != GpCom.ERROR_CODE.Success)
                {
                    MessageBox.ShowErrorMessage(this, "佳博蓝牙打印机连接错误:" + GpCom.GetErrorText(r));
                    return false;
                }
                return true;
            }
            catch (RemoteException e)
            {
                e.PrintStackTrace();
                MessageBox.ShowErrorMessage(this, "佳博蓝牙打印机连接错误");
                return false;
            }
        }

        /// <summary>
        /// 在已连接的打印机上打印测试页
        /// </summary>
        protected virtual void PrintTestPage(string address)
        {
            if (mGpService == null)
            {
                MessageBox.ShowToastMessage(this, "佳博打印服务未启动,请稍后再试");
                return;
            }
            try
            {
                if (mGpService.GetPrinterConnectStatus(PRINTER_INDEX) != GpDevice.StateConnected && !ConnectPrinter(address))
                {
                    return;
                }
                int rel = mGpService.PrinteTestPage(PRINTER_INDEX);
                GpCom.ERROR_CODE r = GpCom.ERROR_CODE.Values()[rel];
                if (r != GpCom.ERROR_CODE.Success)
                {
                    MessageBox.ShowToastMessage(this, GpCom.GetErrorText(r));
                }
            }
            catch (RemoteException e)
            {
                e.PrintStackTrace();
            }
        }
    }
}
