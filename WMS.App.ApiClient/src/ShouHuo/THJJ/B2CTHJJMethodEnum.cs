/*
 * Holds one operation, value 0, whose Description attribute carries its dotted sjapi.iwms.pda
 * string.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.THJJ
{
    public enum B2CTHJJMethodEnum:int
    {
        /// <summary>
        /// 扫描快递单号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthjj.doscankdbillid")]
        DoScanByKDBillId = 0
    }
}
