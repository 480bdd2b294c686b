namespace WMS.APP.And
{
        /**WMS.APP.And.IOnPullListener
     * 监听刷新和加载更多
     */
    interface IOnPullListener
    {
        //刷新
        void OnRefresh();
        //加载更多
        void OnLoadMore();
    }
}
