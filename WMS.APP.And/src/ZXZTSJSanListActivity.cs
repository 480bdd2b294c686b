/*
 * Lists put-away bills of the type passed in the intent for the current user's warehouse, owner
 * and user ID, and shows the bill count and the total planned quantity. The server result is kept
 * whole in oldList, while list is the filtered copy shared with the adapter. Typing in the search
 * box narrows list, and the clear button restores it from oldList. Tapping a bill that is not a
 * whole-pallet bill opens the scan screen. The list is reloaded by pull-to-refresh or when that
 * screen returns Ok.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.ZXZTSJ;
using WMS.APP.Core;
using WMS.APP.Core.Utils;



namespace WMS.APP.And
{
	/// <summary>
	/// 整托上架散件单据列表
	/// </summary>
	[Activity(Label="整托上架散件单据列表",Theme = "@style/Transparent")]
	public class ZXZTSJSanListActivity : BaseActivity,View.IOnClickListener,IOnPullListener
	{
		//常规信息
		private String dirId,dirName;//选择的功能模块句柄和名称
		/// <summary>
		/// Sent to the server as billType.
		/// </summary>
		private string params1;//参数1 = 单据类型

		//控件
		private ListView lv_zxztsjsanlist_list;//上架单据列表
		private RefreshLayout rl_zxztsjsanlist_refresh;//刷新控件
		private ZXZTSJBillSanListViewAdapter adapter;
		/// <summary>
		/// Holds the full server result, so filtering can rebuild list without another request.
		/// </summary>
		private List<ZXZTSJBillInfo> oldList;
		private List<ZXZTSJBillInfo> list;
		private MyEditTextView myEt_danhao;
		private TextView tv_zxztsjsanlist_billCountTotal;//单据总数
		private TextView tv_zxztsjsanlist_skuCountTotal;//上架数量


		//数据
		private bool refreshSuccess;


		public override int GetLayoutResId()
		{
			return Resource.Layout.activity_shouhuo_zxztsj_sanlist;
		}


		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			//先取出Intent中携带的数据
			Intent intent = this.Intent;
			params1 = intent.GetStringExtra("Params1");//取数据时取出的必须和存入的类型一致
			dirId = intent.GetStringExtra("DirId");
			dirName = intent.GetStringExtra("DirName");

			// The views must be found before GetDataAsync runs, because it writes the search box,
			// totals and adapter.
			this.InitViewAsync();
		}


		/// <summary>
		/// 初始化界面
		/// </summary>
		private void InitViewAsync()
		{
			//动态设置标题栏
			SetTitle(this, dirName);
			//先找到布局里面的控件，再去绑定数据
			lv_zxztsjsanlist_list = (ListView)FindViewById(Resource.Id.lv_zxztsjsanlist_list);
			tv_zxztsjsanlist_billCountTotal = (TextView)FindViewById(Resource.Id.tv_zxztsjsanlist_billCountTotal);
			tv_zxztsjsanlist_skuCountTotal = (TextView)FindViewById(Resource.Id.tv_zxztsjsanlist_skuCountTotal);
			rl_zxztsjsanlist_refresh = (RefreshLayout)FindViewById(Resource.Id.rl_zxztsjsanlist_refresh);
			rl_zxztsjsanlist_refresh.SetOnPullListener(this);//RefreshLayout刷新控件加载事件实现

			myEt_danhao = (MyEditTextView)FindViewById(Resource.Id.myEt_danhao);

			// Runs before the text handler is attached, so clearing the search box during the
			// first load triggers no filtering.
			GetDataAsync();

			lv_zxztsjsanlist_list.ItemClick += lv_lv_zxztsjsanlist_list_ItemClick;
			myEt_danhao.Et_myedittext.AfterTextChanged += delegate(object sender, Android.Text.AfterTextChangedEventArgs e)
			{
				// Empty text is skipped, so deleting the query with the keyboard leaves the list
				// filtered; only the clear button restores it.
				if (list != null && !String.IsNullOrEmpty(e.Editable.ToString()))
				{
					list.Clear();
					for (int i = 0; i < oldList.Count; i++)
					{
						// An ordinal, case-sensitive substring match on any of the three fields.
						// For example, "07" keeps every bill whose SugBillId, LocBillId or TpCode
						// contains "07".
						if (oldList[i].SugBillId.Contains(e.Editable.ToString())||oldList[i].LocBillId.Contains(e.Editable.ToString())||oldList[i].TpCode.Contains(e.Editable.ToString()))
						{
							list.Add(oldList[i]);
						}
					}
					adapter.NotifyDataSetChanged();
				}
			};
			//清空
			myEt_danhao.Iv_clearContent.Click += delegate
			{
				// This fires AfterTextChanged with empty text, which the handler ignores, so the
				// loop below does the restoring.
				myEt_danhao.Et_myedittext.Text = string.Empty;
				myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
				if (list != null)
				{
					list.Clear();
					for (int i = 0; i < oldList.Count; i++)
					{
						list.Add(oldList[i]);

					}
					adapter.NotifyDataSetChanged();
				}
			};
		}



		/// <summary>
		/// 读取上架通知单列表,并刷新界面
		/// </summary>
		private void GetDataAsync()
		{
			// Reloading resets the search box; the handler ignores the empty text, so the new list
			// shows unfiltered.
			myEt_danhao.Content_text = "";
			if (dialog == null)
			{
				dialog = new MyDialog(this);
			}
			dialog.ShowDialog();

			//封装请求参数
			ZXZTSJWebClient client = new ZXZTSJWebClient();
			ZXZTSJBillListRequest request = new ZXZTSJBillListRequest()
			{
				ckid = HomeContext.CurrentUser.WorkWhCode,
				hzid = HomeContext.CurrentUser.HZID,
				userId = HomeContext.CurrentUser.UserID,
				billType = params1,
			};

			// A synchronous call, made with the loading dialog already shown.
			ZXZTSJBillListResponse response = client.Execute(request);

			if (response == null)//请求响应失败
			{
				MessageBox.ShowToastMessage(this, "请求响应失败");
				// refreshSuccess is always false here, because every completed load resets it.
				rl_zxztsjsanlist_refresh.StopRefresh(refreshSuccess);
				refreshSuccess = false;
				dialog.CloseDialog();
				return;
			}

			if (String.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS,
			StringComparison.OrdinalIgnoreCase))
			{
				// Each load replaces list with a new instance, so a new adapter is created for it.
				list = response.List;

				if (list == null)
				{
					list = new List<ZXZTSJBillInfo>();
				}

				// A separate list, so that Clear on list during filtering does not wipe the saved
				// data.
				oldList = new List<ZXZTSJBillInfo>();
				oldList.AddRange(list);
				//创建适配器
				adapter = new ZXZTSJBillSanListViewAdapter(this, list,ParamUtil.IsBatch);

				//给listView绑定适配器
				lv_zxztsjsanlist_list.Adapter = adapter;

				//统计数据
				tv_zxztsjsanlist_billCountTotal.Text = list.Count().ConvertString();
				// The sum of planned quantities. For example, bills planned at 2, 5 and 1.5 show
				// 8.5, formatted by ConvertPointString.
				tv_zxztsjsanlist_skuCountTotal.Text = list.Sum(a=>a.QtyPlan).ConvertPointString();

				refreshSuccess = true;
				if (list.Count == 0)
				{
					MessageBox.ShowToastMessage(this, "暂无待处理的通知单.");
				}
			}
			else
			{
				MessageBox.ShowDialogMessage(this, "获取通知单失败.");
				refreshSuccess = false;
			}

			rl_zxztsjsanlist_refresh.StopRefresh(refreshSuccess);
			// Reset so the next load starts from false.
			refreshSuccess = false;
			dialog.CloseDialog();
		}


		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// The request code is not checked; any Ok result reloads the list and drops the
			// current filter.
			if (resultCode == Result.Ok)
			{
				GetDataAsync();
			}
		}


		public void OnClick(View v)
		{
		}


		#region 刷新实现方法
		public void OnRefresh()
		{
			GetDataAsync();
		}


		public void OnLoadMore()
		{

		}
		#endregion


		/// <summary>
		/// 单据列表点击事件
		/// </summary>
		private void lv_lv_zxztsjsanlist_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Indexes the filtered list, which matches the row positions because the adapter holds
			// that same instance.
			ZXZTSJBillInfo info = list[e.Position];

			// Whole-pallet bills are rejected on this bulk-item screen.
			if (info.IsZheng)
			{
				MessageBox.ShowErrorDialogMessage(this, "整托单据不允许使用此方式扫描上架");
				return;
			}

			Intent intent = new Intent(this, typeof(ZXZTSJSanScanActivity));
			intent.PutExtra("DirId", dirId);
			intent.PutExtra("TpCode", info.TpCode);
			intent.PutExtra("SugBillId", info.SugBillId);
			intent.PutExtra("LocBillId", info.LocBillId);
			// Its result comes back in OnActivityResult, which reloads on Ok.
			StartActivityForResult(intent, 1);
 
		}

	}
}
