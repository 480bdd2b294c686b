/*
 * Shared base for the app's screens. OnCreate registers the screen with GeneralApplication, forces
 * portrait, drops the title bar, inflates the subclass layout and copies the launch extras into
 * the public fields. Save and restore carry the device id and three session tokens through the
 * Bundle as XML, then write them back into HomeContext's shared state. The task-center methods
 * show the dialog, call TaskCenteroWebClient off the UI thread, and report or navigate on the UI
 * thread. ReceiveTaskBill opens the target screen with request code 10001. CheckReEnter and
 * OnKeyUpEnterHandlerAsync guard and wrap key-up handling for subclasses.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using System.Text;
using WMS.App.ApiClient;
using static WMS.App.ApiClient.TaskCenterDataEntity;
using WMS.APP.And.Common;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    /// <summary>
    /// Activity基础类(包括返回上级目录等)
    /// 注:需要包含这些的建议都继承自此Activity
    /// </summary>
    [Activity(Label = "基础", Theme = "@style/Transparent")]
    public abstract class BaseActivity : Activity, ITaskCenter
    {
        /// <summary>
        /// Progress dialog shown around each task-center request and closed by
        /// OnKeyUpEnterHandlerAsync. OnCreate creates it, and each request method creates it again
        /// if it is null.
        /// </summary>
        public MyDialog dialog;

        /// <summary>
        /// Bound by SetTitle, not by OnCreate, so it stays null until a subclass calls SetTitle.
        /// </summary>
        private ImageView iv_BackToLastDir;      //返回按钮
        private TextView tv_activity_layout_title;  //标题

        /// <summary>
        /// 上一个订单号
        /// </summary>
        public string origBillId;

        /// <summary>
        /// Filled from the "Params1" launch extra and null when the extra is absent.
        /// ReceiveTaskBill passes the task's own Params1 on to the screen it opens.
        /// </summary>
        public string Params1;

        /// <summary>
        /// Same as Params1, read from the "Params2" extra.
        /// </summary>
        public string Params2;

        /// <summary>
        /// 页面名称
        /// </summary>
        public string DirName;

        /// <summary>
        /// 页面标识符
        /// </summary>
        public string DirId;
        /// <summary>
        /// 菜单Id
        /// </summary>
        public string MenuId;

        /// <summary>
        /// 操作类型
        /// </summary>
        public int OpType;

        /// <summary>
        ///是否来源于任务中心
        /// </summary>
        public bool FromTaskCenter;

        /// <summary>
        /// Read from ParamUtil on every access rather than stored per screen.
        /// </summary>
        public bool IsWeakBatch
        {
            get
            {
                return ParamUtil.IsWeakBatch;
            }
        }

        /// <summary>
        /// Time of the last key-up seen by CheckReEnter. It starts at DateTime.MinValue, so the
        /// first check always passes.
        /// </summary>
        public DateTime dt_keyup;        //上一个事件时间

        /// <summary>
        /// RequestWindowFeature has to run before SetContentView, because Android rejects window
        /// features requested after content is set.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GeneralApplication.Instance().AddActivity(this);
            //强制竖屏
            this.RequestedOrientation = ScreenOrientation.Portrait;
            //去除自带的titlebar
            this.RequestWindowFeature(WindowFeatures.NoTitle);

            //设置总布局文件
            this.SetContentView(this.GetLayoutResId());

            //解决Full Screen mode下ToolBar被遮挡问题
            //解决方法：取根布局中的第一个子View，检查当前SDK版本，设置此View属性 setFitsSystemWindows 为true（使系统留出Titlebar的位置）；
            ViewGroup mContentView = this.FindViewById<ViewGroup>(Android.Resource.Id.Content);
            // The first child of the content root is the root of the subclass layout; it is null
            // if the layout added nothing.
            View fir = mContentView.GetChildAt(0);
            if (fir != null && (int)Android.OS.Build.VERSION.SdkInt >= 14)
            {
                // Makes the layout leave room for the system bars instead of drawing under them.
                fir.SetFitsSystemWindows(true);
            }
            // Resizes the window when the keyboard opens and keeps the keyboard hidden when the
            // screen first shows.
            Window.SetSoftInputMode(SoftInput.AdjustResize | SoftInput.StateHidden);
            dialog = new MyDialog(this);
            Intent intent = this.Intent;
            // Missing string extras come back null; FromTaskCenter falls back to false and OpType
            // falls back to 0.
            origBillId = intent.GetStringExtra("OrigBillId");
            FromTaskCenter = intent.GetBooleanExtra("FromTaskCenter", false);
            Params1 = intent.GetStringExtra("Params1");
            Params2 = intent.GetStringExtra("Params2");
            DirName = intent.GetStringExtra("DirName");
            OpType = intent.GetIntExtra("OpType", 0);
            DirId = intent.GetStringExtra("DirId");
            MenuId = intent.GetStringExtra("MenuId");
        }

        /// <summary>
        /// Saves the session so a recreated process can rebuild HomeContext; the keys written here
        /// must match the ones OnRestoreInstanceState reads.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Each token is turned into an XML string, because the Bundle stores only simple
            // values.
            String deviceId = LocalInfoUtil.GetDeviceId();
            UpgradeToken upgradeToken = HomeContext.UpgradeToken;
            String upgradeTokenXml = XmlParser<UpgradeToken>.ToXmlRemoveHead(upgradeToken);
            UserToken userToken = HomeContext.CurrentUser;
            String userTokenXml = XmlParser<UserToken>.ToXmlRemoveHead(userToken);
            DBToken dbToken = HomeContext.DBToken;
            String dbTokenXml = XmlParser<DBToken>.ToXmlRemoveHead(dbToken);
            outState.PutString("DeviceId", deviceId);
            outState.PutString("UpgradeToken", upgradeTokenXml);
            outState.PutString("UserToken", userTokenXml);
            outState.PutString("DBToken", dbTokenXml);
        }

        /// <summary>
        /// Reverses OnSaveInstanceState, overwriting HomeContext's device id, upgrade token, user
        /// and DB token with the saved values.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            String deviceId = savedInstanceState.GetString("DeviceId");
            HomeContext.DeviceId = deviceId;
            String upgradeTokenXml = savedInstanceState.GetString("UpgradeToken");
            UpgradeToken upgradeToken = XmlParser<UpgradeToken>.FromXml(upgradeTokenXml);
            HomeContext.UpgradeToken = upgradeToken;
            String userTokenXml = savedInstanceState.GetString("UserToken");
            UserToken userToken = XmlParser<UserToken>.FromXml(userTokenXml);
            HomeContext.CurrentUser = userToken;
            String dbTokenXml = savedInstanceState.GetString("DBToken");
            DBToken dbToken = XmlParser<DBToken>.FromXml(dbTokenXml);
            HomeContext.DBToken = dbToken;
        }

        /// <summary>
        /// 获取Activity Layout XML的资源Id
        /// 此XML必须包含返回activity_layout控件
        /// </summary>
        /// <returns></returns>
        public abstract int GetLayoutResId();

        /// <summary>
        /// 设置标题
        /// </summary>
        /// <param name="context"></param>
        /// <param name="title"></param>
        public virtual void SetTitle(Activity context, string title)
        {
            //初始化控件
            this.iv_BackToLastDir = context.FindViewById<ImageView>(Resource.Id.iv_BackToLastDir);
            // The views are looked up in the given context, so the layout must contain both ids or
            // the lines below fail on null.
            this.tv_activity_layout_title = context.FindViewById<TextView>(Resource.Id.tv_activity_layout_title);
            //赋值
            this.tv_activity_layout_title.Text = title;
            //设定Click方法
            this.iv_BackToLastDir.Click += (sender, e) =>
            {
                // Goes through the virtual BackToLast, so a subclass override changes what the
                // back icon does.
                this.BackToLast();
            };
        }

        /// <summary>
        /// 返回上级
        /// </summary>
        public virtual void BackToLast()
        {
            // Calls Activity's own back handling directly, skipping any OnBackPressed override in
            // subclasses.
            base.OnBackPressed();
        }

        /// <summary>
        /// 开始单据
        /// 从任务中心进入其他页面
        /// </summary>
        /// <param name="origBillId"></param>
        public virtual void DoSelectTask(string origBillId)
        {

        }

        /// <summary>
        /// Claims a task for the current user, then on success opens the screen named by
        /// info.RunObj. The caller's thread is not blocked; the result is handled later on the UI
        /// thread.
        /// </summary>
        public void ReceiveTaskBill(TaskCenterBillIdInfo info)
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            var request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterReceiveTaskRequest
            {
                userid = HomeContext.CurrentUser.UserID,
                billid = info.billId,
                origBillId = info.origBillId,
                GroupId = info.GroupId,
                Allocation = info.Allocation,
                origType = info.origType,
                staffId = info.staffId,

            };
            // Serialized before InnerBody is assigned, so the JSON carries the fields set above.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            // This catch only covers starting the task. Request failures come back through
            // task.Result in the continuation and are caught there.
            try
            {
                // The network call runs on a pool thread. ContinueWith runs whether it succeeded
                // or threw.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    TaskCenterReceiveTaskResponse result = request.Execute(requestEntity);
                    return result;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // If the request threw, reading Result rethrows it as an
                            // AggregateException, which the catch below turns into "操作失败!".
                            TaskCenterReceiveTaskResponse result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }
                            // The server flag is compared ignoring case.
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null class means RunObj names no known screen, and the user is
                                // told the feature is not enabled.
                                Java.Lang.Class toClass = MethodUtil.GetClassByName(this, info.RunObj);
                                if (toClass != null)
                                {

                                    Intent intent = new Intent(this, toClass);
                                    // ConvertString and ConvertInt32 replace missing task values
                                    // with "" and 0 before they are passed on.
                                    intent.PutExtra("DirId", info.DirId.ConvertString(""));
                                    intent.PutExtra("Params1", info.Params1.ConvertString(""));//第一个参数
                                    intent.PutExtra("Params2", info.Params2.ConvertString(""));//第二个参数
                                    intent.PutExtra("DirName", info.DirName.ConvertString(""));//页面名称
                                    intent.PutExtra("OpType", info.OpType.ConvertInt32(0));//操作值
                                    intent.PutExtra("OrigBillId", info.origBillId);
                                    // The opened screen sees FromTaskCenter true and OrigBillId
                                    // set, which OnCreate reads back into its fields.
                                    intent.PutExtra("FromTaskCenter", true);
                                    StartActivityForResult(intent, 10001);//10001为任务中心目标action的requestCode，关闭任务单使用
                                }
                                else
                                {
                                    MessageBox.ShowConfirmMessage(this, "提示", "该功能未开通，请联系管理员", "确定", (sender1, e1) => { }, Android.Resource.Drawable.IcDialogAlert);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "领取任务单失败.");
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every path, including the early returns, so the dialog
                            // always closes.
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Asks whether the bill exists and has been received. It returns true only when the server
        /// flag means success, and passes the flags and message back through the ref parameters.
        /// </summary>
        public bool CheckExistTask(string OrigBillId, ref bool isExist, ref bool isReceive, ref string message)
        {
            bool gotoItem = false;

            var Exist = false;
            var Receive = false;
            var msg = string.Empty;
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            var request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterIsExistIsReceivedRequest
            {
                origBillId = origBillId,
                userid = HomeContext.CurrentUser.UserID,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity); //请求包体json格式的字符串
            try
            {
                // The field-name initializers above refer to the parameter OrigBillId and the
                // inherited field origBillId, which differ only in case.
                var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    TaskCenterIsExistIsReceivedResponse result = request.Execute(requestEntity);
                    return result;
                });
                // Blocks the calling thread until the response arrives. A request exception
                // surfaces here as an AggregateException and reaches the outer catch.
                task.Wait();
                {
                    // When called on the UI thread, RunOnUiThread runs the action at once, so the
                    // locals are set before the ref values are copied below. From another thread
                    // the action is only queued.
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            TaskCenterIsExistIsReceivedResponse result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }
                            // On success gotoItem becomes true. On failure the flags and message
                            // are still copied, and the message is also toasted.
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                Exist = result.isExist;
                                Receive = result.isReceived;
                                gotoItem = true;
                                msg = result.message;
                            }
                            else
                            {
                                Exist = result.isExist;
                                Receive = result.isReceived;
                                msg = result.message;
                                MessageBox.ShowToastMessage(this, result.message, ToastLength.Short);
                            }
                        }
                        catch (Exception ex)
                        {
                            
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    });
                }
            }
            catch (Exception ex)
            { 
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
            // If the request failed or the action has not run yet, these stay false, false and
            // empty.
            isExist = Exist;
            isReceive = Receive;
            message = msg;

            return gotoItem;
        }

        /// <summary>
        /// 完成任务中心下的任务单
        /// </summary>
        /// <param name="origBillId"></param>
        public void FinishTaskBill(string origBillId)
        {
            // Sends only origBillId with no user id. Success is silent; only failure shows a
            // toast.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            var request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterFinishTaskRequest
            {
                origBillId = origBillId,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    TaskCenterFinishTaskResponse result = request.Execute(requestEntity);
                    return result;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            TaskCenterFinishTaskResponse result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }
                            // The only server result reported is a flag other than success.
                            if (!string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MessageBox.ShowToastMessage(this, "任务单完成失败!", ToastLength.Short);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        ///  判断KeyUp两次间隔有没有小于100毫秒,小于则不处理
        /// </summary>
        public bool CheckReEnter()
        {
            // The timestamp is updated even when the check fails. For example, key-ups at 0, 80
            // and 160 ms each fall within 100 ms of the previous one, so all but the first are
            // rejected.
            TimeSpan ts = DateTime.Now - dt_keyup;
            dt_keyup = DateTime.Now;
            if (ts.TotalMilliseconds < 100)
            {
                MessageBox.ShowToastMessage(this, "请求尚未处理完成,请稍后", ToastLength.Short);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the subclass hook. Any exception plays the "error" sound and shows its message. The
        /// dialog is closed in every case, even if the hook never opened it.
        /// </summary>
        protected async System.Threading.Tasks.Task OnKeyUpEnterHandlerAsync()
        {
            try
            {
                await this.OnKeyUpEnterHandlerCoreAsync();
            }
            catch (Exception ex)
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, "KeyUp处理失败:" + ex.Message, ToastLength.Short);
            }
            finally
            {
                this.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses override it with their Enter-key logic.
        /// </summary>
        protected virtual async System.Threading.Tasks.Task OnKeyUpEnterHandlerCoreAsync()
        {
        }
    }
}
