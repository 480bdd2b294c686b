/*
 * Reply to YuYueKuWei holding YuYueGoodsInfo rows. DoZTSJ, DoZTSJNC and TpOnToLoc also send or
 * return this row type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    [Serializable]
    [XmlRoot("response")]
    public class YuYueKuWeiResponse : BaseResponse
    {
        /// <summary>
        /// This is a public field rather than a property. Json.NET, which ZTSJWebClient uses to
        /// read this reply, fills public fields too.
        /// </summary>
        public List<YuYueGoodsInfo> GoodsList;

    }

    /// <summary>
    /// Every member is a string, quantities and flags included, so numeric or boolean checks must
    /// parse the text first.
    /// </summary>
    [Serializable]
    public class YuYueGoodsInfo
    {
        public string CasecodeFlag { get; set; }
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string SKU { get; set; }
        public string BATCHCODE { get; set; }
        public string QTYPLAN { get; set; }
        public string JYKW { get; set; }
        public string JYSL { get; set; }
        public string STATUS { get; set; }
        public string QtyValid { get; set; }
        public string Memo { get; set; }
        public string C_AddFlag { get; set; }

        public string WHAreaId { get; set; }

        public string QtyReplenish { get; set; }

        public string IsBatch { get; set; }

        public string Style { get; set; }

        public string Clr { get; set; }
    }
}
