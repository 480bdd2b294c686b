namespace WMS.APP.And
{
    /// <summary>
    /// 刷新状态（界面 Handler 的消息号）
    /// </summary>
    public enum RefreshStatusConstant
    {
        /// <summary>
        /// 刷新成功
        /// </summary>
        RefreshSuccess = 1
    }
}
