/*
 * Single-method callback that receives the view that was clicked.
 */
using Android.Support.V7.Widget;
using Android.Widget;

namespace WMS.APP.And
{
    public interface MyButtonCallback
    {
        void Click(Android.Views.View v);
    }
}
