using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace WMS.APP.And
{
    //WMS.APP.And.PullFooter

    //使用方需要保证，返回的头部和尾部View对应的控制接口实现类，即onUpBefore-》onLoadCancelScrolling需要与在onPullListener里边对应
    //头部和尾部处理事件需要与刷新处理事件对应，即onDownBefore-》onRefreshCancelScrolling需要与在onRefresh()和OnLoadMore()里边配合使用

    //webview外层包裹自定义的头部(下拉头部)和尾部(上拉头部)的接口
    interface PullFooter
    {

        //上拉开始，加载下一页的时候调用
        void OnUpBefore(int scrollY);

        //手指抬起回弹后调用，transYheight 超过底线条时候调用
        void OnUpAfter(int scrollY);

        //加载中（上拉或者抬起的移动中）
        void OnLoadScrolling(int scrollY);

        //加载中禁止上拉操作时调用
        void OnLoadDoing(int scrollY);

        //加载成功或失败的回调
        void OnLoadCompleteScrolling(int scrollY, bool isLoadSuccess);

        //上拉AUTO小于阈值时调用，各种情况判断归位
        void OnLoadCancelScrolling(int scrollY);
    }
}
