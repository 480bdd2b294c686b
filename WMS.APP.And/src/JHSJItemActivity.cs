using Android.App;

namespace WMS.APP.And
{
    /// <summary>
    /// 移位上架扫描（A030006）：从交换库位移到扫描库位，扫描、明细、完成同XCSJItemActivity2
    /// </summary>
    [Activity(Label = "移位上架扫描", Theme = "@style/Transparent")]
    public class JHSJItemActivity : XCSJItemActivity2
    {
    }
}
