/*
 * Callback that receives PullStatus values, through OnDoing while a pull animation is running and
 * through OnEnd when it finishes.
 */
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace WMS.APP.And
{
        //发送给界面的事件，界面可以实现该接口，添加自己的监听处理事件

        //设置监听回调
    interface IAnimListener
    {
        //回调方法，动画状态发送变化时调用，界面可以做出自己的相应处理
        void OnDoing(PullStatus pullStatus);
        void OnEnd(PullStatus pullStatus);
    }
}
