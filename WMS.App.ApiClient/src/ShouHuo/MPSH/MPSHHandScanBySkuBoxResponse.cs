/*
 * Reply to HandScanBySkuBox. Its int field flag hides BaseResponse's flag, so any code typed as
 * this class, MPSHWebClient included, reads and writes the int.
 */
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHHandScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 执行类型：
        /// 0=》格式错误，重新扫描
        /// 1=》需强制单据检查
        /// 2=》明细不匹配
        /// 3=》当前打印箱码
        /// </summary>
        public int flag;


    }
}
