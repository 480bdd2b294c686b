using Android.App;

namespace WMS.APP.And
{
    /// <summary>
    /// 现场上架/下架扫描（其他目录的旧入口）：与XCSJItemActivity2相同的扫描、明细、完成
    /// </summary>
    [Activity(Label = "现场上架扫描", Theme = "@style/Transparent")]
    public class XCSJItemActivity : XCSJItemActivity2
    {
    }
}
