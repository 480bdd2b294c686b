/*
 * Pairs each member with a fixed integer from 0 to 5 and a dotted sjapi.iwms.pda string under the
 * ztsj module, held in its Description attribute. The actions modifyTp and tpOnToLoc are camel
 * case and are kept exactly as written.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public enum ZTSJMethodEnum
    {
        #region 再通上架
        /// <summary>
        /// 扫描库位预约异常的库位
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.yuyuekuwei.list")]
        YuYueKuWei = 0,
        /// <summary>
        /// 再通上架
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.doztsj")]
        DoZTSJ = 1,
        /// <summary>
        /// 清除库位
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.modifyloc")]
        ModifyLoc = 2,
        /// <summary>
        /// 清除容器
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.modifyTp")]
        ModifyTp = 3,
        /// <summary>
        /// 将留货容器移动到库位
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.tpOnToLoc")]
        TpOnToLoc = 4,
        /// <summary>
        /// 再通上架(拆零)
        /// </summary>
        [Description("sjapi.iwms.pda.ztsj.doztsjnc")]
        DoZTSJNC = 5



        #endregion

    }
}
