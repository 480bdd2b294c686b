/*
 * Base class for the app's item screens: it reads the launch parameters from the intent, wires the
 * title bar's back and menu buttons, and saves the HomeContext tokens across process death. It
 * also holds the shared task-centre calls. ReceiveTaskBill and FinishTaskBill send their request
 * on a background task and handle the reply on the UI thread. CheckExistTask and CheckKw wait for
 * the response before returning. Each request method shows the shared dialog before the request
 * and closes it once the outcome is known.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.And.Common;
using Android.Content;
using System;
using System.Collections.Generic;
using Android.Media;
using WMS.APP.Core.Utils;
using System.Threading.Tasks;
using WMS.App.ApiClient;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    /// <summary>
    /// Abstract base activity; subclasses supply the layout through GetLayoutResId and the popup
    /// content through CreateMenu, and may override the virtual hooks for task selection and
    /// Enter-key handling.
    /// </summary>
    [Activity(Label = "Item基础",
        Theme = "@style/Transparent")]
    public abstract class BaseItemActivity : Activity,
        ITaskCenter
    {
        /// <summary>
        /// SetTitle finds these title-bar views. They stay null until a subclass calls it.
        /// </summary>
        ImageView iv_item_BackToLastDir;
        ImageView iv_item_PopOperation;
        TextView tv_item_activity_layout_title;
        /// <summary>
        /// Holds the most recent popup; each ShowMenu call replaces it with a new window.
        /// </summary>
        public PopupWindow pw;
        /// <summary>
        /// Shared dialog that every request method and the Enter-key wrapper close in their finally
        /// blocks; they recreate it when null.
        /// </summary>
        public MyDialog dialog;
        public string origBillId;
        public string Params1;
        public string Params2;
        public string DirName;
        public string DirId;
        public string MenuId;
        public int OpType;
        public bool FromTaskCenter;
        /// <summary>
        /// Time of the last CheckReEnter call; it starts at DateTime.MinValue, so the first call
        /// always passes.
        /// </summary>
        public DateTime dt_keyup;

        public abstract int GetLayoutResId();
        public abstract View CreateMenu();

        /// <summary>
        /// Read from ParamUtil on each access rather than cached, so later changes to that setting
        /// are seen here.
        /// </summary>
        public bool IsWeakBatch { get { return ParamUtil.IsWeakBatch; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            GeneralApplication.Instance().AddActivity(this);
            //竖排显示
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            // The layout must be set before SetTitle runs, because SetTitle looks up its views in
            // the current content view.
            SetContentView(GetLayoutResId());

            Window.SetSoftInputMode(SoftInput.StateHidden | SoftInput.AdjustPan);
            dialog = new MyDialog(this);
            // These keys match the extras ReceiveTaskBill puts on its intent, so a screen it opens
            // gets its task data here. Missing strings come back null, OpType defaults to 0 and
            // FromTaskCenter to false.
            Intent intent = this.Intent;
            this.origBillId = intent.GetStringExtra("OrigBillId");
            FromTaskCenter = intent.GetBooleanExtra("FromTaskCenter", false);
            this.Params1 = intent.GetStringExtra("Params1");
            this.Params2 = intent.GetStringExtra("Params2");
            this.DirName = intent.GetStringExtra("DirName");
            this.OpType = intent.GetIntExtra("OpType", 0);
            this.DirId = intent.GetStringExtra("DirId");
            this.MenuId = intent.GetStringExtra("MenuId");
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            //防止系统内存不足时activity被杀掉而导致的数据丢失
            string deviceId = LocalInfoUtil.GetDeviceId();
            UpgradeToken upgradeToken = HomeContext.UpgradeToken;
            string upgradeTokenXmlStr = XmlParser<UpgradeToken>.ToXmlRemoveHead(upgradeToken);

            UserToken user = HomeContext.CurrentUser;
            string userTokenXmlStr = XmlParser<UserToken>.ToXmlRemoveHead(user);

            DBToken dbToken = HomeContext.DBToken;
            string dbTokenXmlStr = XmlParser<DBToken>.ToXmlRemoveHead(dbToken);

            outState.PutString("DeviceId", deviceId);
            outState.PutString("UpgradeToken", upgradeTokenXmlStr);
            outState.PutString("UserToken", userTokenXmlStr);
            outState.PutString("DBToken", dbTokenXmlStr);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            //被杀后，恢复数据
            HomeContext.DeviceId = savedInstanceState.GetString("DeviceId");

            string upgradeTokenXmlStr = savedInstanceState.GetString("UpgradeToken");
            UpgradeToken upgradeToken = XmlParser<UpgradeToken>.FromXml(upgradeTokenXmlStr);
            HomeContext.UpgradeToken = upgradeToken;

            string userTokenXmlStr = savedInstanceState.GetString("UserToken");
            UserToken user = XmlParser<UserToken>.FromXml(userTokenXmlStr);
            HomeContext.CurrentUser = user;

            string dbTokenXmlStr = savedInstanceState.GetString("DBToken");
            DBToken dbToken = XmlParser<DBToken>.FromXml(dbTokenXmlStr);
            HomeContext.DBToken = dbToken;
        }

        /// <summary>
        /// Each call adds a new Click handler to both buttons, so calling it twice makes one tap
        /// run BackToLast or ShowMenu twice.
        /// </summary>
        public virtual void SetTitle(Activity context, string title)
        {
            iv_item_BackToLastDir = context.FindViewById<ImageView>(Resource.Id.iv_item_BackToLastDir);
            iv_item_PopOperation = context.FindViewById<ImageView>(Resource.Id.iv_item_PopOperation);
            tv_item_activity_layout_title = context.FindViewById<TextView>(Resource.Id.tv_item_activity_layout_title);
            tv_item_activity_layout_title.Text = title;

            iv_item_BackToLastDir.Click += (sender, e) =>
            {
                BackToLast();
            };

            iv_item_PopOperation.Click += (sender, e) =>
            {
                ShowMenu();
            };
        }

        public virtual void ShowMenu()
        {
            // A subclass with no menu returns null, and then nothing pops up.
            View menuView = CreateMenu();
            if (menuView == null)
            {
                return;
            }
            pw = new PopupWindow(menuView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            // Focusable lets the popup take touch and key input while it is open. With the
            // transparent background, the menu's own view sets what is seen at the bottom of the
            // screen.
            pw.Focusable = true;
            pw.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));

            // 设置点击窗口外边窗口消失

            pw.OutsideTouchable = true;

            // 设置弹出窗体动画效果

            pw.AnimationStyle = Resource.Style.takePhotoAnimation;

            // 设置窗体显示的位置 设置在底端

            pw.ShowAtLocation(menuView, GravityFlags.Bottom, 0, 0);
        }

        public virtual void BackToLast()
        {
            // The result is set before finishing, so a caller that started this screen for a
            // result, such as ReceiveTaskBill with code 10001, receives Ok. base.OnBackPressed is
            // called directly, so a subclass override of OnBackPressed is skipped.
            SetResult(Result.Ok);
            base.OnBackPressed();
        }

        /// <summary>
        /// Empty in the base class; subclasses override it to act on a chosen task bill.
        /// </summary>
        public virtual void DoSelectTask(string origBillId)
        {
        }

        /// <summary>
        /// Sends the claim for a task bill and, on success, opens the activity named by
        /// info.RunObj. The method returns at once, and the reply is handled later.
        /// </summary>
        public void ReceiveTaskBill(TaskCenterDataEntity.TaskCenterBillIdInfo info)
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();

            TaskCenteroWebClient request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterDataEntity.TaskCenterReceiveTaskRequest()
            {
                userid = HomeContext.CurrentUser.UserID,
                billid = info.billId,
                origBillId = info.origBillId,
                GroupId = info.GroupId,
                Allocation = info.Allocation,
                origType = info.origType,
                staffId = info.staffId
            };
            // InnerBody is serialized after the other fields are set, so the JSON carries them;
            // set any new field before this line.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                Task.Factory.StartNew<TaskCenterDataEntity.TaskCenterReceiveTaskResponse>(() =>
                {
                    var response = request.Execute(requestEntity);

                    return response;
                }).ContinueWith(task =>
                {
                    // The continuation runs off the UI thread, so all toasts, dialogs and the
                    // activity start are moved back onto it.
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, reading Result rethrows the error wrapped in an
                            // AggregateException. The inner catch shows it as 操作失败, and the
                            // finally still closes the dialog.
                            var response1 = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                            }
                            else if (response1 == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }
                            else
                            {
                                if (string.Equals(response1.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // A null class means RunObj names no activity in this app, and
                                    // the confirm message is shown instead.
                                    Java.Lang.Class target = MethodUtil.GetClassByName(this, info.RunObj);
                                    if (target != null)
                                    {
                                        Intent intent = new Intent(this, target);
                                        intent.PutExtra("DirId", info.DirId.ConvertString());
                                        intent.PutExtra("Params1", info.Params1.ConvertString());
                                        intent.PutExtra("Params2", info.Params2.ConvertString());
                                        intent.PutExtra("DirName", info.DirName.ConvertString());
                                        intent.PutExtra("OpType", info.OpType.ConvertInt32());
                                        intent.PutExtra("OrigBillId", info.origBillId);
                                        intent.PutExtra("FromTaskCenter", true);
                                        //在对应Item里执行领取任务单操作
                                        this.StartActivityForResult(intent, 10001);
                                    }
                                    else
                                    {
                                        MessageBox.ShowConfirmMessage(this, "提示", "该功能未开通，请联系管理员", "确定", delegate (object sender1, DialogClickEventArgs e1)
                                        {
                                            return;
                                        });
                                    }
                                }
                                else
                                {
                                    MessageBox.ShowDialogMessage(this, "领取任务单失败.");
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            //防止内存泄露
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                //防止内存泄露
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Asks the server whether a task bill exists and has been claimed, and returns true only
        /// when the reply flag is success. When the flag is not success, isExist and isReceive
        /// still come from the response, and its message is toasted. On a null response or an
        /// exception, the outputs stay false, false and empty.
        /// </summary>
        public bool CheckExistTask(string OrigBillId, ref bool isExist, ref bool isReceive, ref string message)
        {
            bool Exist = false;
            bool Receive = false;
            bool gotoItem = false;
            string msg = string.Empty;
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            TaskCenteroWebClient request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterDataEntity.TaskCenterIsExistIsReceivedRequest()
            {
                origBillId = origBillId,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                var task = Task.Factory.StartNew<TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse>(() =>
                {
                    var response = request.Execute(requestEntity);

                    return response;
                });
                {
                    {
                        try
                        {
                            // Reading Result blocks the calling thread until the request finishes,
                            // so the ref values below are final when the method returns.
                            var response1 = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                            }
                            else if (response1 == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }
                            else
                            {
                                if (string.Equals(response1.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    Exist = response1.isExist;
                                    Receive = response1.isReceived;
                                    gotoItem = true;
                                    msg = response1.message;
                                }
                                else
                                {
                                    Exist = response1.isExist;
                                    Receive = response1.isReceived;
                                    msg = response1.message;
                                    MessageBox.ShowToastMessage(this, response1.message);
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            //防止内存泄露
                            dialog.CloseDialog();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                //防止内存泄露
                dialog.CloseDialog();
            }

            // The outputs are copied from locals here, at the end, so they are set even when an
            // exception was caught above.
            isExist = Exist;
            isReceive = Receive;
            message = msg;
            return gotoItem;

        }

        /// <summary>
        /// 完成任务单
        /// </summary>
        /// <param name="origBillId"></param>
        public void FinishTaskBill(string origBillId)
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            TaskCenteroWebClient request = new TaskCenteroWebClient();
            var requestEntity = new TaskCenterDataEntity.TaskCenterFinishTaskRequest()
            {
                origBillId = origBillId
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                Task.Factory.StartNew<TaskCenterDataEntity.TaskCenterFinishTaskResponse>(() =>
                {
                    var response = request.Execute(requestEntity);

                    return response;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            var response1 = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                            }
                            else if (response1 == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }
                            else
                            {
                                if (string.Equals(response1.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                }
                                else
                                {
                                    MessageBox.ShowToastMessage(this, "任务单完成失败!");
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            //防止内存泄露
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                //防止内存泄露
                dialog.CloseDialog();
            }

        }

        /// <summary>
        /// Rejects a call made less than 100 ms after the previous one. The timestamp is updated
        /// even on a rejected call, so calls at 0, 80 and 160 ms give true, false and false,
        /// because each gap is 80 ms.
        /// </summary>
        public bool CheckReEnter()
        {
            TimeSpan ts = DateTime.Now - this.dt_keyup;
            this.dt_keyup = DateTime.Now;
            if (ts.TotalMilliseconds < 100)
            {
                MessageBox.ShowToastMessage(this, "请求尚未处理完成,请稍后");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Wraps the subclass's Enter handling: any exception is logged, the "error" sound is
        /// played and a toast shows the message. The finally closes the shared dialog, so the core
        /// handler can open it and leave closing to this method.
        /// </summary>
        protected async Task OnKeyUpEnterHandlerAsync()
        {
            try
            {
                await OnKeyUpEnterHandlerCoreAsync();
            }
            catch (Exception ex)
            {
                LogHelper.RunLogger("安卓KeyUp", "KeyUp处理失败：" + ex.Message);
                //异常处理操作开始
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, "KeyUp处理失败:" + ex.Message);
            }
            finally
            {
                //防止内存泄露
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Empty in the base class, so Enter does nothing unless a subclass overrides this.
        /// </summary>
        protected virtual async Task OnKeyUpEnterHandlerCoreAsync()
        {

        }

        /// <summary>
        /// 检查库位是否为暂存库位
        /// </summary>
        /// <param name="code">库位编号</param>
        /// <param name="err_msg"></param>
        public void CheckKw(string code, ref string err_msg)
        {
            WMS.App.ApiClient.KuNei.JCYW.JCYWWebClient request = new WMS.App.ApiClient.KuNei.JCYW.JCYWWebClient();
            var requestEntity = new WMS.App.ApiClient.KuNei.JCYW.JCYWGetDataRequest()
            {
                WHlocationCode = code,
                WHAreaLX = "2"
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var jcywGetDataResponse = request.Execute(requestEntity);
            if (jcywGetDataResponse == null)
            {
                err_msg = "请求响应失败";
                return;
            }
            if (string.Equals(jcywGetDataResponse.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // A null list is treated as empty, so a success without a list counts as an
                // allowed location.
                var treeinfos = jcywGetDataResponse.KWCodeList ?? new List<WMS.App.ApiClient.KuNei.JCYW.KWCodeDataInfo>();

                if (treeinfos.Count > 0)
                {
                    err_msg = "不允许移暂存库位!";
                    return;
                }
            }
            else
            {
                // On failure the server's message is added after 查询失败 to show why the check could
                // not be made.
                err_msg = "查询失败:" + jcywGetDataResponse.message;
            }
        }
    }
}
