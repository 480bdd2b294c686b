using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient;
using WMS.App.ApiClient.DangAn.CanShu;
using WMS.APP.And.Common;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 登录：服务器地址、用户、密码，登录成功后进入主界面
    /// </summary>
    [Activity(Label = "登录", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    public class LoginActivity : Activity
    {
        private EditText et_serveraddress;
        private EditText et_username;
        private EditText et_password;
        private Button btn_login;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GeneralApplication.Instance().AddActivity(this);
            SetContentView(Resource.Layout.activity_login);

            et_serveraddress = FindViewById<EditText>(Resource.Id.et_serveraddress);
            et_username = FindViewById<EditText>(Resource.Id.et_username);
            et_password = FindViewById<EditText>(Resource.Id.et_password);
            btn_login = FindViewById<Button>(Resource.Id.btn_login);

            et_serveraddress.Text = LocalInfoUtil.GetServerAddress();
            btn_login.Click += (sender, e) => Login();
        }

        private void Login()
        {
            // Address and user name are trimmed but the password is taken as typed, so leading or
            // trailing spaces count as part of it.
            string serverAddress = et_serveraddress.Text.Trim();
            string userId = et_username.Text.Trim();
            string password = et_password.Text;
            if (string.IsNullOrEmpty(serverAddress))
            {
                MessageBox.ShowErrorMessage(this, "请设置服务器地址");
                return;
            }
            if (string.IsNullOrEmpty(userId))
            {
                MessageBox.ShowErrorMessage(this, "请输入用户名");
                et_username.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                MessageBox.ShowErrorMessage(this, "请输入密码");
                et_password.RequestFocus();
                return;
            }
            // The address is saved as soon as the fields pass the checks, before the request is
            // built, so it is kept even when the login then fails.
            LocalInfoUtil.SetServerAddress(serverAddress);
            // Disabled so a second tap cannot send a second login while this one is running. It is
            // turned back on inside RunOnUiThread on both the success and the failure path.
            btn_login.Enabled = false;

            LoginRequest request = new LoginRequest { userid = userId, password = password, deviceid = LocalInfoUtil.GetDeviceId() };
            WebClientUtil.CreateDefaultWebClient().ExecuteAsync<LoginResponse, LoginRequest>(AuthInfoMethodEnum.LoginIn, request).ContinueWith(t =>
            {
                LoginResponse response = t.Result;
                if (string.Equals(response.flag, ApiConsts.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    // Runs on the continuation thread before the UI callback, so each parameter
                    // request finishes before MainActivity is started.
                    LoadParams();
                }
                RunOnUiThread(() =>
                {
                    btn_login.Enabled = true;
                    if (!string.Equals(response.flag, ApiConsts.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.ShowErrorMessage(this, "登录失败：" + response.message);
                        return;
                    }
                    HomeContext.CurrentUser = new UserToken
                    {
                        UserID = response.userid,
                        UserName = response.username,
                        StaffId = response.staffid,
                        WorkWhCode = response.ckid,
                        WorkWhName = response.ckname,
                        HZID = response.hzid,
                        secondfunctions = response.secondfunctions,
                        threefunctions = response.threefunctions
                    };
                    HomeContext.DeviceId = request.deviceid;
                    // Path.Combine adds no trailing separator, so it is appended here. For
                    // example, the result ends in "WMSDB/".
                    HomeContext.DBToken.LocalDBFilePath = Path.Combine(FilesDir.AbsolutePath, "WMSDB") + Path.DirectorySeparatorChar;
                    StartActivity(typeof(MainActivity));
                    // Finishing removes the login screen, so Back from MainActivity does not
                    // return here.
                    Finish();
                });
            });
        }

        /// <summary>
        /// 向服务器取程序用到的系统参数
        /// </summary>
        private void LoadParams()
        {
            ParamWebClient client = new ParamWebClient();
            // One request is made per parameter id. Only ids whose response flag is success get a
            // value, and failed ids are skipped silently.
            foreach (string paramId in ParamUtil.ParamIds)
            {
                ParamRequest request = new ParamRequest { paramId = paramId };
                request.InnerBody = JsonConvert.SerializeObject(request);
                ParamResponse response = client.Execute(request);
                if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    ParamUtil.SetValue(paramId, response.paramValue);
                }
            }
        }
    }
}
