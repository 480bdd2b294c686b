using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.CGRKJJ
{
    /// <summary>
    /// 采购入库加急方法
    /// </summary>
    public enum CGRKJJMethodEnum
    {
        /// <summary>
        /// 保存加急单据
        /// </summary>
        [Description("sjapi.iwms.pda.cgrkjj.addbill")]
        CGRKJJAddBill = 0
    }
}
