namespace WMS.APP.And
{
    //WMS.APP.And.PullHeader

    //使用方需要保证，返回的头部和尾部View对应的控制接口实现类，即onUpBefore-》onLoadCancelScrolling需要与在onPullListener里边对应
    //头部和尾部处理事件需要与刷新处理事件对应，即onDownBefore-》onRefreshCancelScrolling需要与在onRefresh()和OnLoadMore()里边配合使用

    //WebView外层包裹自定义的头部(下拉头部)和尾部(上拉头部)的接口
    interface PullHeader
    {
        //下拉，刷新数据时（未抬起手指）之前的准备动作
        void OnDownBefore(int scrollY);

    //下拉，刷新数据时（抬起手指）之后的准备动作
    void OnDownAfter(int scrollY);

    //下拉(未抬起手指)高度在阈值范围内调用
    void OnRefreshScrolling(int scrollY);

    //下拉过程中，加载中（锁住加载关闭加载新数据，调用获取具体数据方法）
    void OnRefreshDoing(int scrollY);

    //下拉完成（加载成功/加载失败）时调用
    void OnRefreshCompleteScrolling(int scrollY, bool isRefreshSuccess);

    //下拉没加载数据的时候，或者下拉成功后，回滚到初始位置时候调用。
        void OnRefreshCancelScrolling(int scrollY);
}
}
