/*
 * Reply to DoZTSJNC returning a GoodsList of YuYueGoodsInfo rows.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public class DoZTSJNCResponse : BaseResponse
    {
        public List<YuYueGoodsInfo> GoodsList { get; set; }

    }
}
