/*
 * Bare Activity: OnCreate just calls the base implementation, with no layout, views or fields.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace WMS.APP.And
{
    [Activity(Label = "YWSJActivity")]
    public class YWSJActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
