/*
 * Specialises the shared Bluetooth printer setup screen for one printer model, talking to the
 * printer through the vendor SDK instead of a print service. InitPrinter creates the single
 * ZpBluetoothPrinter that ConnectPrinter and PrintTestPage both use, so it has to run before
 * either of them. Each of those methods opens its own connection and, once the connection has
 * succeeded, closes it before returning, so no link stays open between calls.
 */
using Android.App;
using Android.Widget;

using ZpSDK.ZpSDK;

namespace WMS.APP.And
{
    /// <summary>
    /// 蓝牙打印机设置(芝柯 XT4131A)：从已配对的蓝牙设备中选择打印机，通过芝柯SDK(ZpBluetoothPrinter)连接，
    /// 连接成功后保存打印机地址(LocalInfoUtil.GetPrintAddress)供打印箱贴使用
    /// </summary>
    [Activity(Label = "芝柯蓝牙打印机设置", Theme = "@style/Transparent")]
    public class ZICOXBluetoothSettingActivity : BluetoothSettingActivity
    {
        /// <summary>
        /// Null until InitPrinter runs; after that it is reused for every connect, print and
        /// disconnect on this screen.
        /// </summary>
        private ZpBluetoothPrinter ZICOXPrinter;

        protected override string PrinterName
        {
            get { return "芝柯XT4131A"; }
        }

        /// <summary>
        /// 芝柯打印机不用打印服务，直接由SDK连接
        /// </summary>
        protected override void InitPrinter()
        {
            ZICOXPrinter = new ZpBluetoothPrinter(this);
        }

        /// <summary>
        /// 试连接打印机(打印箱贴时AlbeLorPrintUtil/LANRANIAPrintUtil每次重新连接)
        /// </summary>
        protected override bool ConnectPrinter(string address)
        {
            if (!ZICOXPrinter.Connect(address))
            {
                MessageBox.ShowErrorMessage(this, "芝柯蓝牙打印机连接错误");
                return false;
            }
            // Success only proves the address is reachable; the link is dropped right away.
            ZICOXPrinter.Disconnect();
            return true;
        }

        /// <summary>
        /// 打印测试页
        /// </summary>
        protected override void PrintTestPage(string address)
        {
            if (!ZICOXPrinter.Connect(address))
            {
                MessageBox.ShowErrorMessage(this, "芝柯蓝牙打印机连接错误");
                return;
            }
            ZICOXPrinter.PageSetup(580, 200);
            ZICOXPrinter.DrawText(30, 30, "打印测试页", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 90, PrinterName + " " + address, 3, 0, 1, false, false);
            ZICOXPrinter.Print(0, 0);
            ZICOXPrinter.PrinterStatus();
            // Status is read before Disconnect; only -1, 1 and 2 produce a toast, and any other
            // value shows nothing.
            var status = ZICOXPrinter.Status;
            ZICOXPrinter.Disconnect();
            if (status == -1)
            {
                MessageBox.ShowToastMessage(this, "获取状态异常", ToastLength.Long);
            }
            if (status == 1)
            {
                MessageBox.ShowToastMessage(this, "缺纸", ToastLength.Long);
            }
            if (status == 2)
            {
                MessageBox.ShowToastMessage(this, "开盖", ToastLength.Long);
            }
        }
    }
}
