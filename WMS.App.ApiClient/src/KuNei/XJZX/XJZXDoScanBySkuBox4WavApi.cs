using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXDoScanBySkuBox4Wav请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoScanBySkuBox4WavRequest : BaseRequest
    {
        #region Properties



        /// <summary>
        /// 盘点单Id
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 巷道单Id
        /// </summary>
        public string locBillId { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 仓库id
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string Sku { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string swapLoc { get; set; }

        /// <summary>
        /// 线下巷道号
        /// </summary>
        public string xjLoc { get; set; }
		/// <summary>
        /// 
        /// </summary>
        public string caseCode { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string batchCode { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string sugSku { get; set; }
        /// <summary>
        /// 是否有箱号，非空表示有箱号
        /// </summary>
        public string caseNo { get; set; }
		/// <summary>
        /// 
        /// </summary>
        public bool orderBy { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public bool WS9003 { get; set; }

        /// <summary>
        /// 原始扫描Sku
        /// </summary>
        public string inputSku { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public bool isUnicode { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public bool isFollowUnicode { get; set; }
        #endregion

    }


    #endregion


    #region DoScanBySkuBox4Wav返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoScanBySkuBox4WavResponse : BaseResponse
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
        /// 下个款款色码数量
        /// </summary>
        public string qtyPlan { get; set; }

        /// <summary>
        /// 下个款款色码巷道已完成数量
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
