/*
 * Minimal Activity whose OnCreate only calls the base implementation; it sets no layout and keeps
 * no state.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace WMS.APP.And
{
    [Activity(Label = "JiePanActivity")]
    public class JiePanActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
