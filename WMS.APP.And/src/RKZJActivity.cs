/*
 * Shows the current user's pending inbound quality-check bills in a pull-to-refresh list, filters
 * them by bill number as the user types, and opens the check screen for a chosen bill. GetData
 * fetches the bill list on a background task and hands the result to the UI thread. It keeps two
 * lists: oldList holds the full result, and list is the same instance the adapter displays. The
 * filter code empties list and refills it from oldList in place. Tapping a row or confirming a
 * typed bill number calls DoScanBillId. That call starts RKZJItemActivity, and an OK result from
 * it reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.Core.Utils;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.App.ApiClient.ShouHuo.RKZJ;
using WMS.APP.Core;
using Android.Views;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Android.Content;
using Android.Widget;
using Android.Support.V4.Widget;
using WMS.App.ApiClient.YuFa.CaiGouRuKu.CaiGouRuKuDataEntity;
using Android.Runtime;
using Android.App;
using System.Threading.Tasks;
using Java.Lang;
using Android.Text;

namespace WMS.APP.And
{
    /// <summary>
    /// The title comes from the DirName extra in InitView, not from this Label.
    /// </summary>
    [Activity(Label = "入库质检",Theme = "@style/Transparent")]
    public class RKZJActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// Search box whose text filters the list by bill number.
        /// </summary>
        private MyEditTextView myEt_danhao;
        private ListView lv_shouhuo_rkzj;
        private RefreshLayout rl_shouhuo_rkzj;
        /// <summary>
        /// Created anew in GetData on every successful load and bound to the current list instance.
        /// </summary>
        private RKZJListViewAdapter adapter;
        /// <summary>
        /// Unfiltered copy of the last successful load, and the source every filter pass reads
        /// from.
        /// </summary>
        private List<RKZJTbillListInfo> oldList;
        /// <summary>
        /// The filtered list the adapter displays; list[position] in the item click handler relies
        /// on this.
        /// </summary>
        private List<RKZJTbillListInfo> list;
        private Button btn_rkzj_addBillId;
        /// <summary>
        /// Set only by GetData's callbacks, passed to StopRefresh, then reset to false so each load
        /// starts unsuccessful.
        /// </summary>
        private bool refreshSuccess;

        /// <summary>
        /// Read from the intent but not used elsewhere in this class.
        /// </summary>
        private string params1;
        private string params2;
        /// <summary>
        /// Menu name passed in by the caller, used for the title and forwarded to RKZJItemActivity.
        /// </summary>
        private string dirName;
        /// <summary>
        /// Inflates the action bar menu and wires its add-bill button to OnClick.
        /// </summary>
        public override View CreateMenu()
        {
            View menu = LayoutInflater.From(this).Inflate(Resource.Layout.actionbar_activity_item_menu_rkzj, null);
            btn_rkzj_addBillId = menu.FindViewById<Button>(Resource.Id.btn_rkzj_addBillId);
            btn_rkzj_addBillId.SetOnClickListener(this);
            return menu;
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            this.params1 = intent.GetStringExtra("Params1");
            this.params2 = intent.GetStringExtra("Params2");
            // 获取xml描述的菜单名  
            this.dirName = intent.GetStringExtra("DirName");
            this.InitView();
        }

        private void InitView()
        {
            // The first load starts here, before the item click and filter handlers are attached.
            this.SetTitle(this, this.dirName);
            this.myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            this.lv_shouhuo_rkzj = FindViewById<ListView>(Resource.Id.lv_shouhuo_rkzj);
            this.rl_shouhuo_rkzj = FindViewById<RefreshLayout>(Resource.Id.rl_shouhuo_rkzj);
            this.rl_shouhuo_rkzj.SetOnPullListener(this);
            this.GetData();
            this.lv_shouhuo_rkzj.ItemClick += lv_shouhuo_rkzj_ItemClick;
            // Keeps the rows whose billid contains the typed text, using a case-sensitive
            // substring match. With bills RK001, RK002 and QJ003, typing "RK" leaves the first
            // two. Empty text is skipped here, so restoring the full list is left to the clear
            // icon and OnKeyUp.
            this.myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, AfterTextChangedEventArgs e) {
                // While no load has succeeded, list is null and typing does nothing.
                if (this.list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    // Clearing and refilling in place matters because the adapter holds this same
                    // list object.
                    this.list.Clear();
                    for (int i = 0; i < this.oldList.Count; i++)
                    {
                        if (this.oldList[i].billid.Contains(e.Editable.ToString()))
                        {
                            this.list.Add(this.oldList[i]);
                        }
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
            // The clear icon empties the search text, hides itself and copies every row from
            // oldList back into list.
            this.myEt_danhao.Iv_clearContent.Click += delegate (object sender, EventArgs e)
            {
                this.myEt_danhao.Et_myedittext.Text = string.Empty;
                this.myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < this.oldList.Count; i++)
                    {
                        this.list.Add(this.oldList[i]);
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// Loads the bill list. It is called at startup, on pull-to-refresh and after the check
        /// screen returns OK.
        /// </summary>
        private void GetData()
        {
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            // The search box is emptied so the new data is shown unfiltered.
            this.myEt_danhao.Content_text = "";

            //请求客户端  
            var request = new RKZJWebClient();

            //请求实体  
            var requestEntity = new WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity.RKZJDoGetBillIdListRequest
            {
                userid = HomeContext.CurrentUser.UserID,
            };

            // InnerBody holds the request's own JSON; it is set after the other fields so the
            // serialized form includes them.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The network call runs off the UI thread. The continuation posts back with
                // RunOnUiThread because views and dialogs must be touched on the UI thread.
                Task.Factory.StartNew(() =>
                {
                    //调用服务端接口，获取请求响应实体/  
                    var response = request.Execute<WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity.RKZJDoGetBillIdListResponse>(requestEntity);

                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, task.Result rethrows it here as an exception that
                            // the catch below reports.
                            RKZJDoGetBillIdListResponse response = task.Result;
                            //请求超时  
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");

                            }

                            //获取请求响应失败  
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }

                            //业务执行成功  
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                list = response.billlist;
                                // A success reply with no billlist is treated as an empty list, so
                                // the filter code can rely on list and oldList not being null.
                                if (list == null)
                                {
                                    list = new List<RKZJTbillListInfo>();
                                }
                                oldList = new List<RKZJTbillListInfo>();
                                // oldList is a separate copy, so clearing list during filtering
                                // keeps the full data.
                                oldList.AddRange(list);
                                adapter = new RKZJListViewAdapter(this, list);
                                lv_shouhuo_rkzj.Adapter = adapter;
                                refreshSuccess = true;

                                if (list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的入库质检单.");
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取入库质检单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Every outcome stops the refresh spinner and closes the progress
                            // dialog, and refreshSuccess reports whether this load succeeded.
                            this.rl_shouhuo_rkzj.StopRefresh(this.refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_shouhuo_rkzj.StopRefresh(this.refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }

        }

        void lv_shouhuo_rkzj_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list, which is the list the adapter is showing.
            RKZJTbillListInfo entity = list[e.Position];
            string billId = entity.billid;
            string origBillId = entity.origbillid;
            string checktype = entity.checktype;
            // A row missing either bill id is rejected before any request is sent.
            if (string.IsNullOrEmpty(billId) || string.IsNullOrEmpty(origBillId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;    
            }
            DoScanBillId(billId, origBillId, checktype);
        }

        /// <summary>
        /// Asks the server to open a bill for checking. On success it starts RKZJItemActivity with
        /// the bill's data. The billId argument may be empty, as it is for bills added through the
        /// dialog.
        /// </summary>
        private void DoScanBillId(string billId, string origBillId, string checktype)
        {
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }

            //请求客户端  
            var request = new RKZJWebClient();

            //请求实体  
            var requestEntity = new RKZJDoScanBillIdRequest
            {
                userid = HomeContext.CurrentUser.UserID,
                billId = billId,
                origbillid = origBillId,
                checktype = checktype,
            };

            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    //调用服务端接口，获取请求响应实体/  
                    var response = request.Execute<RKZJDoScanBillIdResponse>(requestEntity);
                    return response;

                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            RKZJDoScanBillIdResponse response = task.Result;
                            //请求超时  
                            if (request == null)
                            {

                                MessageBox.ShowToastMessage(this, "请求失败");
                            }

                            //获取请求响应失败  
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }

                            //业务执行成功  
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                string gys = response.GYS;
                                // The billId parameter is replaced with the id the server returns,
                                // so bills added with an empty id reach the next screen with one.
                                billId = response.billId;
                                string ckkw = response.ckkw;
                                List<RKZJTDefQCListInfo> qclist = response.QClist;
                                List<string> xmlList = new List<string>();
                                // Each QC entry is serialized to XML without its declaration, and
                                // the strings go into a string array extra.
                                foreach (var entity in qclist)
                                {
                                    string xml = XmlParser<RKZJTDefQCListInfo>.ToXmlRemoveHead(entity);
                                    xmlList.Add(xml);
                                }
                                string[] qclists = xmlList.ToArray();
                                Intent intent = new Intent(this, typeof(RKZJItemActivity));
                                intent.PutExtra("BillId", billId);
                                intent.PutExtra("DirName", this.dirName);
                                intent.PutExtra("OrigBillId", origBillId);
                                intent.PutExtra("CheckType", checktype);
                                intent.PutExtra("CKKW", ckkw);
                                intent.PutExtra("Gys", gys);
                                intent.PutExtra("QClist", qclists);
                                // OnActivityResult does not check this request code; any OK result
                                // reloads the list.
                                StartActivityForResult(intent, 10001);
                            }
                            else
                            {
                                // Business failures show the server's own message rather than a
                                // fixed text.
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (System.Exception ex)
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
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }


        /// <summary>
        /// Pressing Delete while the search box has focus reruns the filter with the current text.
        /// Because AfterTextChanged skips empty text, this is what restores every row once the box
        /// is cleared: Contains("") matches every bill.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (this.myEt_danhao.IsFocused && keyCode == Keycode.Del && this.list != null)
            {
                this.list.Clear();
                for (int i = 0; i < this.oldList.Count; i++)
                {
                    if (this.oldList[i].billid.Contains(this.myEt_danhao.Content_text.ToString()))
                    {
                        this.list.Add(this.oldList[i]);
                    }
                }
                this.adapter.NotifyDataSetChanged();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // -1 is Android's RESULT_OK, which the check screen returns after finishing a bill.
            if((int)resultCode == -1)
            {
                GetData();
            }
        }


        /// <summary>
        /// Handles the add-bill button by showing a dialog where a bill number can be entered.
        /// </summary>
        public void OnClick(View v)
        {
            // This local dialog is the add-bill AlertDialog, separate from the progress dialog
            // field used by GetData and DoScanBillId.
            AlertDialog dialog;
            switch (v.Id)
            {
                case Resource.Id.btn_rkzj_addBillId:
                    View view = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_scan_danhao, null);
                    MyEditTextView myEt_rkzj_dialog_danhao = view.FindViewById<MyEditTextView>(Resource.Id.myEt_dialog_danhao);
                    RadioButton rbqj = view.FindViewById<RadioButton>(Resource.Id.rbqj);
                    dialog = new AlertDialog.Builder(this)
                       .SetView(view)
                       .SetTitle("新增单据")
                       .SetIcon(Android.Resource.Drawable.IcDialogInfo)
                       .Show();
                    myEt_rkzj_dialog_danhao.Et_myedittext.EditorAction += (sender, e) =>
                    {
                        // A null Event means the action came from the soft keyboard's action key.
                        // Otherwise only the release of a hardware Enter key triggers the handler,
                        // so one press does not fire twice.
                        if (e.Event == null || (e.Event.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Up))
                        {
                            string origBillId = myEt_rkzj_dialog_danhao.Content_text;
                            // The check type defaults to "0" (spot check); checking the rbqj radio
                            // button makes it "1" (full check). The confirm text uses the matching
                            // word.
                            string checkType = "0";
                            if (rbqj.Checked)
                            {
                                checkType = "1";
                            }
                            string tips = string.Empty;
                            tips = (checkType == "0") ? "抽检" : "全检";
                            MessageBox.ShowConfirmMessage(this, "提示", string.Format("确定{0}该单？", tips), "确定", delegate (object sender1, DialogClickEventArgs e1)
                            {
                                // The billId is passed as empty; DoScanBillId takes the real id
                                // from the server's reply.
                                DoScanBillId("", origBillId, checkType);
                                dialog.Dismiss();
                            }, "取消", delegate (object sender1, DialogClickEventArgs e1)
                            {
                                dialog.Dismiss();
                            }, Android.Resource.Drawable.IcDialogInfo);
                        }
                    };
                    pw.Dismiss();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pull-to-refresh reloads the whole list through GetData.
        /// </summary>
        public void OnRefresh()
        {
            this.GetData();
        }

        /// <summary>
        /// Left empty: GetData loads the whole list in one request, so there is nothing more to
        /// load.
        /// </summary>
        public void OnLoadMore()
        {
           
        }

        /// <summary>
        /// Layout that holds the search box, the refresh layout and the list.
        /// </summary>
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_shouhuo_rkzj;
        }
    }
}
