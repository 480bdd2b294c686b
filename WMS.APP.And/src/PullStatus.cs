/*
 * Gesture states whose names mirror the PullHeader and PullFooter callbacks. Values count from
 * DEFAULT = 0, so reordering them changes their integer values.
 */
namespace WMS.APP.And
{
    //内部使用的状态
    enum PullStatus
    {
        DEFAULT,
        DOWN_BEFORE,
        DOWN_AFTER,
        REFRESH_SCROLLING,
        REFRESH_DOING,
        REFRESH_COMPLETE_SCROLLING, //隐藏滚动的时候
        REFRESH_CANCEL_SCROLLING, //隐藏滚动的时候
        UP_BEFORE,
        UP_AFTER,
        LOADMORE_SCROLLING,
        LOADMORE_DOING,
        LOADMORE_COMPLETE_SCROLLING, //隐藏滚动的时候
        LOADMORE_CANCEL_SCROLLING, //隐藏滚动的时候
    }
}
