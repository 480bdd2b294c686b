using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// 海外装箱出库方法枚举
    /// </summary>
    public enum XXHBMethodEnum
    {
        /// <summary>
        /// 获取装箱单列表
        /// </summary>
        [Description("sjapi.iwms.pda.xxhb.getcasebill.list")]
        GetCaseBillIdList,
        
        /// <summary>
        /// 扫箱码
        /// </summary>
        [Description("sjapi.iwms.pda.xxhb.doscanbybox")]
        DoScanByBox,

        /// <summary>
        /// 完成拣货
        /// </summary>
        [Description("sjapi.iwms.pda.xxhb.finishbillid")]
        FinishBillId,

        /// <summary>
        /// 拣货情况
        /// </summary>
        [Description("sjapi.iwms.pda.xxhb.showdolist")]
        ShowDoList
    }
}
