using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;
using Java.Lang;

namespace WMS.App.ApiClient.ChuHuo.B2CJY
{
    /// <summary>
    /// Carries the sku, location and batch picked last. The property names are camelCase (billId,
    /// ckId), unlike the all-lowercase B2CJYDataRequest, so the two types are not interchangeable.
    /// </summary>
    public class B2CJYDoNextCKKWRequest : BaseRequest
    {
        /// <summary>
        /// 出库单号
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// 上次拣出的SKU信息
        /// </summary>
        public string sugSku { get; set; }

        /// <summary>
        /// 上次拣出的库位编号
        /// </summary>
        public string sugLoc { get; set; }

        /// <summary>
        /// 上次拣出的批次
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzId { get; set; }
    }


    /// <summary>
    /// Has no fields of its own, so the outcome is read only from flag, code and message.
    /// </summary>
    public class B2CJYDoNextCKKWResponse : BaseResponse
    {

    }

    /// <summary>
    /// Derives from Java.Lang.Object so instances can be passed where an Android API expects a Java
    /// object. CellInfo, the type the response lists use, has the same fields, so converting
    /// between the two means copying field by field.
    /// </summary>
    public class CellInfoItem : Java.Lang.Object
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool isCheck { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 格子号
        /// </summary>
        public string cellNum { get; set; }
        /// <summary>
        /// 计划数
        /// </summary>
        public int qtyPlan { get; set; }
        /// <summary>
        /// 实际数
        /// </summary>
        public int qtyOut { get; set; }
        /// <summary>
        /// 差异数
        /// </summary>
        public int qtyDiff { get; set; }
    }

    /// <summary>
    /// cellNum is a string here, while CellNo is an int on the pick and diff rows. Compare them
    /// only after converting one side.
    /// </summary>
    public class CellInfo
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool isCheck { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 格子号
        /// </summary>
        public string cellNum { get; set; }
        /// <summary>
        /// 计划数
        /// </summary>
        public int qtyPlan { get; set; }
        /// <summary>
        /// 实际数
        /// </summary>
        public int qtyOut { get; set; }
        /// <summary>
        /// 差异数
        /// </summary>
        public int qtyDiff { get; set; }
    }

    /// <summary>
    /// Unlike the other requests in this namespace it uses PascalCase names (BillId, CarNO). Keep
    /// them as they are if the body is built from property names.
    /// </summary>
    public class B2CJYCheckPickCarNORequest : BaseRequest
    {
        /// <summary>
        /// 总拣货单号
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 拣货框（周转箱）号
        /// </summary>
        public string CarNO { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 出库区域
        /// </summary>
        public string DirId { get; set; }
    }


    /// <summary>
    /// Has no fields of its own, so the check result lives only in the base response fields.
    /// </summary>
    public class B2CJYCheckPickCarNOResponse : BaseResponse
    {

    }

    /// <summary>
    /// kwindex and skuindex are ints defaulting to 0, so an index that was never set cannot be told
    /// apart from index 0. Set them whenever findtype needs them.
    /// </summary>
    public class B2CJYGetPickInfoRequest : BaseRequest
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 出库任务单
        /// </summary>
        public string pickbillid { get; set; }

        /// <summary>
        /// 库位号
        /// </summary>
        public string ckkw { get; set; }

        /// <summary>
        /// 跳转类型 1为跳转到指定库位 2为跳转到具体sku
        /// </summary>
        public int findtype { get; set; }

        /// <summary>
        /// 库位单集合当中的索引
        /// </summary>
        public int kwindex { get; set; }

        ///// <summary>
        ///// 待拣货的SKU标签号
        ///// </summary>
        public string sku { get; set; }

        ///// <summary>
        ///// 待拣货SKU在sku集合当中的索引
        ///// </summary>
        public int skuindex { get; set; }
    }


    /// <summary>
    /// Returns the location, sku and both indexes together with the cell list, so the caller can
    /// use them as the position for the next request.
    /// </summary>
    public class B2CJYGetPickInfoResponse : BaseResponse
    {
        public int cellRow { get; set; }
        public int cellCol { get; set; }
        public int qtyplan { get; set; }
        public int qtyloc { get; set; }
        public string ckkw { get; set; }

        /// <summary>
        /// 库位单集合当中的索引
        /// </summary>
        public int kwindex { get; set; }

        ///// <summary>
        ///// 待拣货的SKU标签号
        ///// </summary>
        public string sku { get; set; }

        ///// <summary>
        ///// 待拣货SKU在sku集合当中的索引
        ///// </summary>
        public int skuindex { get; set; }

        /// <summary>
        /// No initializer, so this stays null when the payload omits it.
        /// </summary>
        public List<CellInfo> lstCellInfo { get; set; }

    }

    public class B2CJYJumpKwSkuPickInfoRequest : BaseRequest
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 出库任务单
        /// </summary>
        public string pickbillid { get; set; }

        /// <summary>
        /// 库位号
        /// </summary>
        public string ckkw { get; set; }

        ///// <summary>
        ///// 待拣货的SKU标签号
        ///// </summary>
        public string sku { get; set; }
    }


    /// <summary>
    /// Has no fields of its own, so success or failure comes only from the base fields.
    /// </summary>
    public class B2CJYJumpKwSkuPickInfoResponse : BaseResponse
    {

    }

}
