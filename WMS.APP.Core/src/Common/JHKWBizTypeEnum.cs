namespace WMS.APP.Core.Common
{
    /// <summary>
    /// 交货库位的业务类型（UCGetJHKWRequest.biztype：1 退供商 2 入WMS 3 出WMS）
    /// </summary>
    public enum JHKWBizTypeEnum
    {
        /// <summary>
        /// 现场上架/下架
        /// </summary>
        XCSJ = 2
    }
}
