/*
 * Shows the planned, received and difference totals, plus per-line differences, for the bill id
 * passed in the intent. GetData sends the request on a new thread and fills the list and totals on
 * the UI thread. A pull-to-refresh sets pullRefreshing, so the finished load posts message 1 to
 * handler, which stops the refresh indicator with refreshSuccess. The initial load leaves the flag
 * false and posts nothing.
 */
using System;
using WMS.APP.And;
using Android.App;
using Android.Widget;
using Android.OS;

namespace WMS.APP.And
{
	[Activity(Label = "越库收货", Theme = "@style/Transparent")]
	public class YKSHDiffActivity : BaseActivity, IOnPullListener
	{
		string billId = string.Empty;
		string dirname = string.Empty;
		/// <summary>
		/// Created in InitView on the UI thread, so message 1 is handled there.
		/// </summary>
		private Handler handler;
		private bool refreshSuccess = false;
		/// <summary>
		/// True only between OnRefresh and the end of the load it started.
		/// </summary>
		private bool pullRefreshing = false;
		private YKSHDiffListViewAdapter adapter;
		private ListView layout_shouhuo_yksh_diff_list;
		private RefreshLayout layout_shuhuo_yksh_diff_Refresh;
		private MyEditTextView layout_shouhuo_yksh_diff_billId;
		private TextView layout_shouhuo_yksh_diff_qtyplantotal;
		private TextView layout_shouhuo_yksh_diff_qtyintotal;
		private TextView layout_shouhuo_yksh_diff_qtydifftotal;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var intent = this.Intent;
			billId = intent.GetStringExtra("BillId");
			dirname = intent.GetStringExtra("DirName");
			InitView();
		}

		private void InitView()
		{
			SetTitle(this, "越库收货差异显示");
			handler = new Handler(msg =>
			{
				switch (msg.What)
				{
					case 1:
						layout_shuhuo_yksh_diff_Refresh.StopRefresh(refreshSuccess);
						break;
				}
			});
			layout_shouhuo_yksh_diff_list = FindViewById<ListView>(Resource.Id.layout_shouhuo_yksh_diff_list);
			layout_shouhuo_yksh_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_yksh_diff_billId);
			// Shows the bill id from the intent as a read-only field.
			layout_shouhuo_yksh_diff_billId.Content_text = billId;
			layout_shouhuo_yksh_diff_billId.Title_text = "通知单号";
			layout_shouhuo_yksh_diff_billId.Enabled = false;
			layout_shouhuo_yksh_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_yksh_diff_qtyplantotal);
			layout_shouhuo_yksh_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_yksh_diff_qtyintotal);
			layout_shouhuo_yksh_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_yksh_diff_qtydifftotal);
			this.layout_shuhuo_yksh_diff_Refresh = this.FindViewById<RefreshLayout>(Resource.Id.layout_shuhuo_yksh_diff_Refresh);
			this.layout_shuhuo_yksh_diff_Refresh.SetOnPullListener(this);
			GetData();
		}

		private void GetData()
		{
			var request = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHWebClient();
			var requestEntity = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHShowDiffListRequest
			{
				billid = this.billId,
				userid = WMS.APP.Core.HomeContext.CurrentUser.UserID,
			};
			requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
			new System.Threading.Thread(new System.Threading.ThreadStart(() =>
			{
			var responseEntity = request.Execute(requestEntity);
			this.RunOnUiThread(() =>
			{
			// Failure covers both a null response and a non-success flag; either way one generic
			// message is shown and refreshSuccess becomes false.
			if (responseEntity != null && string.Equals(responseEntity.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
			{
				this.adapter = new YKSHDiffListViewAdapter(this, responseEntity.difflist);
				this.layout_shouhuo_yksh_diff_list.Adapter = this.adapter;
				this.layout_shouhuo_yksh_diff_qtyplantotal.Text = responseEntity.qtyplantotal;
				this.layout_shouhuo_yksh_diff_qtyintotal.Text = responseEntity.qtyintotal;
				this.layout_shouhuo_yksh_diff_qtydifftotal.Text = responseEntity.qtydifftotal;
				refreshSuccess = true;
			}
			else
			{
				MessageBox.ShowDialogMessage(this, "获取差异信息失败.");
				refreshSuccess = false;
			}
			// Only a pull-triggered load stops the indicator, and the flag is cleared first so
			// that a later load not started by a pull posts nothing.
			if (this.pullRefreshing)
			{
				this.pullRefreshing = false;
				this.handler.SendEmptyMessage(1);
			}
			});
			})).Start();
		}

		/// <summary>
		/// Sets the flag on the UI thread before calling GetData, so the completion check in
		/// GetData sees it.
		/// </summary>
		public void OnRefresh()
		{
			new System.Threading.Thread(new System.Threading.ThreadStart(() =>
			{
				this.RunOnUiThread(() =>
				{
					this.pullRefreshing = true;
					this.GetData();
				});
			})).Start();
		}

		public void OnLoadMore()
		{
		}

		public override int GetLayoutResId()
		{
			return Resource.Layout.activity_layout_shouhuo_yksh_diff;
		}
	}
}
