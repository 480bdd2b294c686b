/*
 * Launch screen: shows the app version, seeds a default function configuration on first use, and
 * after one second opens the guide screen when the stored version differs, or the login screen
 * otherwise. NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.OS;
using WMS.APP.And.Common;
using ZXing.Mobile;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using System;

namespace WMS.APP.And
{
    [Activity(Label = "星河物流", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GeneralApplication.Instance().AddActivity(this);
            // Initialises the barcode scanner with the Application context at launch.
            MobileBarcodeScanner.Initialize(Application);
            SetContentView(Resource.Layout.Splash);
            string version = PackageManager.GetPackageInfo(this.PackageName, PackageInfoFlags.MatchAll).VersionName;

            TextView tv_splash_versionname = FindViewById<TextView>(Resource.Id.tv_splash_versionname);
            var projectName = ObjectExtensions.ConvertString(MethodUtil.GetResourcesString(this, Resource.String.project_name));
            bool IsWMS365 = string.Equals(projectName, "WMS365", StringComparison.OrdinalIgnoreCase);
            // When project_name matches, the version shown and compared comes from the versioncode
            // resource instead of the package VersionName.
            if (IsWMS365) { version = MethodUtil.GetResourcesString(this, Resource.String.versioncode); }

            tv_splash_versionname.Text = "Version " + version;

            string functionConfig = LocalInfoUtil.GetFunctionConfig();
            // Defaults are written only when no configuration is stored yet.
            if (string.IsNullOrEmpty(functionConfig))
            {
                SetCommonFunction();
            }

            string getVersion = LocalInfoUtil.GetVersion();

            new Handler().PostDelayed(() =>
            {
                Intent intent;
                // A version that differs from the saved one routes to the guide; otherwise the
                // login screen chosen by project_name opens.
                if (!getVersion.Equals(version))
                {
                    intent = new Intent(this, typeof(GuideActivity));
                }
                else
                {
                    intent = new Intent(this, typeof(LoginActivity));
                    if (IsWMS365)
                    {
                        intent = new Intent(this, typeof(LoginiWMS365Activity));
                    }
                }
                StartActivity(intent);
                Finish();
            }, 1000);
        }
        private void SetCommonFunction()
        {
            string functionConfigString = string.Empty;
            // Joins the functionID array with "|", e.g. {"A","B","C"} gives "A|B|C"; an empty
            // array falls back to a fixed list.
            string[] stringArray = Resources.GetStringArray(Resource.Array.functionID);
            if (stringArray.Length == 0)
            {
                functionConfigString = "A010101|A010109|A030005|A040103";
            }
            else
            {
                for (int i = 0; i < stringArray.Length; i++)
                {
                    if (i == (stringArray.Length - 1))
                    {
                        functionConfigString = functionConfigString + stringArray[i];
                    }
                    else
                    {
                        functionConfigString = functionConfigString + stringArray[i] + "|";
                    }
                }

            }
            LocalInfoUtil.SetFunctionConfig(functionConfigString);
        }
    }
}
