using System.ComponentModel;

namespace WMS.App.ApiClient.Query.SPKH
{
    /// <summary>
    /// 商品款号方法枚举
    /// </summary>
    [Description("商品款号方法枚举")]
    public enum SPKHMethodEnum
    {
        /// <summary>
        /// 根据刷入的条码获取商品设置类别信息
        /// </summary>
        [Description("sjapi.iwms.pda.spkh.getstyleinfobyscan")]
        GetStyleInfoByScan,
        /// <summary>
        /// 根据货号上传文件
        /// </summary>
        [Description("sjapi.iwms.pda.spkh.uploadpictures")]
        UploadPictures,
    }
}
