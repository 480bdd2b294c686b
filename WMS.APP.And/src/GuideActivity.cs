/*
 * Shows four full-screen guide pages in a swipeable pager and then hands off to a login screen.
 * Both the start button on the last page and the skip text run the same handler. That handler
 * chooses the login activity and the version value to store from the company name resource, then
 * finishes the guide.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

using Java.Lang;

using WMS.APP.And.Common;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

using Exception = System.Exception;

namespace WMS.APP.And
{
    [Activity(Label = "GuideActivity", MainLauncher = false, Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    public class GuideActivity : Activity
    {
        private ViewPager viewPager;
        private TextView tv_skip;

        /// <summary>
        /// Pages are inflated without a parent in InitView and handed to the pager adapter in this
        /// order.
        /// </summary>
        private View view1, view2, view3, view4;

        private Android.Widget.Button btnStart;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Registers this activity with the application-wide instance before the layout is set.
            GeneralApplication.Instance().AddActivity(this);
            SetContentView(Resource.Layout.activity_guide);

            InitView();
        }

        private void InitView()
        {
            viewPager = FindViewById<ViewPager>(Resource.Id.guide_viewpager);
            tv_skip = FindViewById<TextView>(Resource.Id.tv_skip);

            LayoutInflater inflater = LayoutInflater.From(this);

            view1 = inflater.Inflate(Resource.Layout.layout_guide_one, null);
            view2 = inflater.Inflate(Resource.Layout.layout_guide_two, null);
            view3 = inflater.Inflate(Resource.Layout.layout_guide_three, null);
            view4 = inflater.Inflate(Resource.Layout.layout_guide_four, null);

            List<View> views = new List<View>();
            views.Add(view1);
            views.Add(view2);
            views.Add(view3);
            views.Add(view4);

            viewPager.Adapter = new ViewPagerAdapter(views);

            // The start button lives only on the fourth page, so it is looked up in that page's
            // view rather than the activity layout.
            btnStart = view4.FindViewById<Android.Widget.Button>(Resource.Id.btn_start);
            btnStart.Click += Start;
            tv_skip.Click += Start;
        }

        private void Start(object sender, System.EventArgs e)
        {
            var companyName = MethodUtil.GetResourcesString(this, Resource.String.CompanyName).ConvertString("");

            // Case-insensitive ordinal comparison against the fixed name; any other value,
            // including an empty one, takes the else branch.
            bool result = System.String.Equals(companyName, "WMS365", System.StringComparison.OrdinalIgnoreCase);
            if (result)
            {
                var VersionText = MethodUtil.GetResourcesString(this, Resource.String.VersionText).ConvertString("");
                LocalInfoUtil.SetVersion(VersionText);
                StartActivity(typeof(LoginiWMS365Activity));
            }
            else
            {
                // Stores the installed package's VersionName instead of the version text resource
                // used in the other branch.
                var version = PackageManager.GetPackageInfo(PackageName, PackageInfoFlags.MatchAll).VersionName;
                LocalInfoUtil.SetVersion(version);
                StartActivity(typeof(LoginActivity));
            }
            // Finishing after starting login removes the guide, so back from login does not return
            // to it.
            Finish();
        }
    }

}
