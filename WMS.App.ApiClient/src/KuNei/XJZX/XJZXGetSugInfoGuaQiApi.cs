using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXGetSugInfoGuaQi请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXSugInfoGuaQiRequest : BaseRequest
    {
        #region Properties



        /// <summary>
        /// 
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string pdaId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string sugSku { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string sugLoc { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// S1挂起还是S0挂起
        /// </summary>
        public string type { get; set; }

		/// <summary>
        /// 
        /// </summary>
        public bool orderBy { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public bool WS9003 { get; set; }


        #endregion

    }


    #endregion


    #region GetSugInfo返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXSugInfoGuaQiResponse : BaseResponse
    {
        #region Properties


        /// <summary>
        /// 巷道单号
        /// </summary>
        public string locBillId { get; set; }


        /// <summary>
        /// 下个款款色码
        /// </summary>
        public string sugSku { get; set; }


        /// <summary>
        /// 下个情境批次
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// 下个款色码数量
        /// </summary>
        public string qtyPlan { get; set; }

        /// <summary>
        /// 下个款色码巷道已完成数量
        /// </summary>
        public string xjSkuQty { get; set; }

        /// <summary>
        /// 计划数
        /// </summary>
        public string qtyPlanTotal { get; set; }

        /// <summary>
        /// 实际数
        /// </summary>
        public string xjQtyTotal { get; set; }

        /// <summary>
        /// 下个情境批次款色码库位
        /// </summary>
        public string nextLoc { get; set; }

        /// <summary>
        /// 是否无任务
        /// </summary>
        public bool isFinished { get; set; }

        /// <summary>
        /// 颜色码
        /// </summary>
        public string clr { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string clrName { get; set; }

        /// <summary>
        /// 尺码
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 尺码名称
        /// </summary>
        public string sizeName { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// </summary>
        public string styleName { get; set; }


		/// <summary>
        /// 挂起提示
        /// </summary>
        public int guaQiTip { get; set; }

        
        #endregion

    }


    #endregion
}
