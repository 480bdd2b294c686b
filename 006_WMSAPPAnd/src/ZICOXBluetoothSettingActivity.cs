using Android.App;

namespace WMS.APP.And
{
    /// <summary>
    /// 蓝牙打印机设置(芝柯 XT4131A)：从已配对的蓝牙设备中选择打印机并连接，
    /// 连接成功后保存打印机地址(LocalInfoUtil.GetPrintAddress)供打印箱贴使用
    /// </summary>
    [Activity(Label = "芝柯蓝牙打印机设置", Theme = "@style/Transparent")]
    public class ZICOXBluetoothSettingActivity : BluetoothSettingActivity
    {
        protected override string PrinterName
        {
            get { return "芝柯XT4131A"; }
        }
    }
}
