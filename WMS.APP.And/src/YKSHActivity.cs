/*
 * Lists the note bills for the current user's warehouse and lets the user open one in
 * YKSHItemActivity. GetData fetches the bills on a background task and rebinds the list on the UI
 * thread. It keeps a full copy in oldList, which the search box filters into list. Tapping a row
 * calls DoSelect, which asks the server for the receiving bill linked to that note. When the
 * server returns none, an alert dialog routes back through OnClick(IDialogInterface, int) to pick
 * an existing bill or create a new one, with selectBillId and selectYKSHBillId carrying the
 * choices between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.And;
using WMS.APP.Core;
using Android.App;
using Android.Views;
using Android.Widget;
using ZXing.Mobile;
using ZXing;
using Android.Content;
using Android.Graphics;
using Android.Text;
using System.Threading.Tasks;

namespace WMS.APP.And
{
	[Activity(Label = "越库收货", Theme = "@style/Transparent")]
	public class YKSHActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
	{
		/// <summary>
		/// Pull-to-refresh container whose StopRefresh is called at the end of every GetData, on
		/// both success and failure.
		/// </summary>
		private RefreshLayout rl_sugBillList;

		private MyEditTextView myEt_danhao;
		private TextView tv_billCountTotal;
		private TextView tv_skuCountTotal;
		private ListView lv_goodshelves;
		/// <summary>
		/// Full, unfiltered copy of the last successful load; the search filter always rebuilds
		/// list from it, so filtering must never modify it.
		/// </summary>
		private List<WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListInfo> oldList;
		/// <summary>
		/// Rows currently shown; the adapter is given this very instance, so filtering clears and
		/// refills it in place rather than replacing it.
		/// </summary>
		private List<WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListInfo> list;
		private YKSHListViewAdapter adapter;
		/// <summary>
		/// Value passed to StopRefresh; set true only by a successful load and reset to false
		/// afterwards, so each refresh starts from failure.
		/// </summary>
		private bool refreshSuccess = false;
		/// <summary>
		/// Note bill chosen in DoSelect, read later by OnClick when the dialog answers.
		/// </summary>
		private string selectBillId;
		/// <summary>
		/// Receiving bill picked in the choice dialog; preset to the first entry when the dialog
		/// opens and overwritten when a row is tapped.
		/// </summary>
		private string selectYKSHBillId;
		private string dirName = string.Empty;
		private string dirId = string.Empty;

		public override int GetLayoutResId()
		{
			return Resource.Layout.activity_shouhuo_yksh_list;
		}

		/// <summary>
		/// Reads DirName and DirId from the launching intent before InitView, because InitView uses
		/// dirName for the title; when opened from the task center it also hands origBillId to
		/// DoSelectTask.
		/// </summary>
		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var intent = this.Intent;
			dirName = intent.GetStringExtra("DirName");
			dirId = intent.GetStringExtra("DirId");

			InitView();

			if (FromTaskCenter)
			{
				DoSelectTask(origBillId);
			}

		}

		private void InitView()
		{
			SetTitle(this, dirName);
			myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.MyEt_danhao);
			tv_billCountTotal = FindViewById<TextView>(Resource.Id.tv_billCountTotal);
			tv_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_skuCountTotal);
			lv_goodshelves = FindViewById<ListView>(Resource.Id.lv_goodshelves);
			rl_sugBillList = FindViewById<RefreshLayout>(Resource.Id.rl_sugBillList);
			rl_sugBillList.SetOnPullListener(this);
			GetData();
			lv_goodshelves.ItemClick += Lv_goodshelves_ItemClick;
			// Filters on every edit by substring match against BillId, SyncBillId and
			// ProvideBillId. For example, typing "12" keeps a row whose SyncBillId contains "12"
			// even if its BillId does not, and clearing the box restores all rows because every
			// string contains "". The filter does nothing until the first load succeeds, since
			// list is null until then.
			this.myEt_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
			{
				if (this.list != null)
				{
					this.list.Clear();
					for (int i = 0; i < this.oldList.Count; i++)
					{
						if (this.oldList[i].BillId.Contains(e.Editable.ToString())
								                || this.oldList[i].SyncBillId.Contains(e.Editable.ToString())
								                || this.oldList[i].ProvideBillId.Contains(e.Editable.ToString()))
						{
							this.list.Add(this.oldList[i]);
						}
					}
					this.adapter.NotifyDataSetChanged();
				}
			};
		}

		public void OnClick(View v)
		{
		}

		/// <summary>
		/// Shows the progress dialog and runs the list request on a thread-pool task, then marshals
		/// the continuation onto the UI thread because it touches views. On success it rebinds the
		/// adapter and the totals; in every outcome the finally block stops the refresh indicator
		/// and closes the dialog.
		/// </summary>
		private void GetData()
		{

			if (dialog == null)
			{
				dialog = new MyDialog(this);
			}
			var request = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHWebClient();
			var requestEntity = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListRequest
			{
				userId = WMS.APP.Core.HomeContext.CurrentUser.UserID,
				CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
			};
			// Serialized after userId and CKID are set, so the JSON body contains them.
			requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
			try
			{
				dialog.ShowDialog();
				Task.Factory.StartNew<WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListResponse>(() =>
				{
					var response = request.Execute(requestEntity);
					return response;

				}).ContinueWith((task) =>
				{
					this.RunOnUiThread(() => {
						try
						{
							// Reading task.Result rethrows any exception from Execute, wrapped in
							// an AggregateException, which the catch below reports in full text.
							var result = task.Result;
							if (request == null)
							{
								MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
							}
							else
							{
								if (result == null)
								{
									MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
								}
								else
								{
									if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
									{
										// A null bill list from the server becomes an empty list,
										// so neither the filter nor the adapter sees null.
										this.list = result.noteBillList;
										if (this.list == null)
										{
											this.list = new List<WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListInfo>();
										}
										// A separate copy, so clearing list during filtering
										// leaves the full set intact.
										this.oldList = new List<WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListInfo>();
										this.oldList.AddRange(this.list);
										this.adapter = new YKSHListViewAdapter(this, this.list);
										this.lv_goodshelves.Adapter = this.adapter;
										this.tv_billCountTotal.Text = result.billCountTotal;
										this.tv_skuCountTotal.Text = result.skuCountTotal;
										this.refreshSuccess = true;
									}
									else
									{
										MessageBox.ShowDialogMessage(this, result.message);
										this.refreshSuccess = false;
									}
								}
							}

						}
						catch (Exception excep)
						{
							MessageBox.ShowDialogMessage(this, "操作失败：" + excep.ToString());
						}
						finally
						{
							rl_sugBillList.StopRefresh(this.refreshSuccess);
							refreshSuccess = false;
							this.dialog.CloseDialog();
						}
					});

				});
			}
			catch (Exception)
			{
				// Reached only by failures while showing the dialog or starting the task; errors
				// inside the task surface through task.Result in the continuation instead.
				MessageBox.ShowDialogMessage(this, "操作失败!");
				rl_sugBillList.StopRefresh(this.refreshSuccess);
				refreshSuccess = false;
				this.dialog.CloseDialog();
			}
		}

		private void Lv_goodshelves_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Position indexes the filtered list, which is what the adapter displays, so it
			// matches the tapped row.
			WMS.App.ApiClient.ShouHuo.YKSH.YKSHNoteBillListInfo selectedItem = this.list[e.Position];
			this.DoSelect(selectedItem.BillId);

		}

		/// <summary>
		/// Rejects an empty id up front. Otherwise it asks the server for the receiving bill tied
		/// to this note bill. A returned ykshbillid opens YKSHItemActivity directly with request
		/// code 1. An empty one shows a single-choice dialog over ykshlist, whose buttons and rows
		/// come back through OnClick(IDialogInterface, int).
		/// </summary>
		private void DoSelect(string billId)
		{
			if (string.IsNullOrEmpty(billId))
			{
				MessageBox.ShowDialogMessage(this, "未选择单据.");
			}
			else
			{
				if (dialog == null)
				{
					dialog = new MyDialog(this);
				}
				// Stored before the request because the dialog path later builds its intent from
				// this field, not from the parameter.
				this.selectBillId = billId;
				var request = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHWebClient();
				var requestEntity = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHDoSelectBillIdRequest
				{
					billId = billId,
					userId = WMS.APP.Core.HomeContext.CurrentUser.UserID,
					CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
				};
				requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
				try
				{
					dialog.ShowDialog();
					Task.Factory.StartNew<WMS.App.ApiClient.ShouHuo.YKSH.YKSHDoSelectBillIdResponse>(() =>
					{
						var response = request.Execute(requestEntity);
						return response;

					}).ContinueWith((task) =>
					{
						this.RunOnUiThread(() => {
							try
							{
								var result = task.Result;
								if (request == null)
								{
									MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
								}
								else
								{
									if (result == null)
									{
										MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
									}
									else
									{
										if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
										{
											if (!string.IsNullOrEmpty(result.ykshbillid))
											{
												Intent intent = new Intent(this, typeof(YKSHItemActivity));
												intent.PutExtra("NoteBillId", this.selectBillId);
												intent.PutExtra("YKSHBillId", result.ykshbillid);
												intent.PutExtra("DirName", this.dirName);
												this.StartActivityForResult(intent, 1);
												// When opened from the task center, this activity
												// closes after launching the item screen instead of
												// staying underneath it.
												if (this.FromTaskCenter)
												{
													this.Finish();
												}
											}
											else
											{
												new AlertDialog.Builder(this).SetTitle("请选择单据")
																			 .SetIcon(Resource.Drawable.icon)
																			 .SetSingleChoiceItems(result.ykshlist.ToArray(), 0, this)
																			 .SetNegativeButton("选择", this)
																			 .SetPositiveButton("新增", this)
																			 .Show();
												// Matches the checked index 0 given to
												// SetSingleChoiceItems, so pressing the choose
												// button without tapping a row uses the first entry.
												this.selectYKSHBillId = result.ykshlist[0].ConvertString("");
											}
										}
										else
										{
											MessageBox.ShowDialogMessage(this, result.message);
										}
									}
								}

							}
							catch (Exception)
							{
								MessageBox.ShowDialogMessage(this, "操作失败!");
							}
							finally
							{
								this.dialog.CloseDialog();

							}
						});

					});

				}
				catch (Exception)
				{
					MessageBox.ShowDialogMessage(this, "操作失败!");
					this.dialog.CloseDialog();
				}
			}
		}

		/// <summary>
		/// which follows Android's DialogInterface convention: -2 is the negative button, -1 the
		/// positive button, and values from 0 up are indexes of the single-choice rows.
		/// </summary>
		public void OnClick(IDialogInterface dialog1, int which)
		{
			switch (which)
			{
				case -2://确认 选择
					// Falls back to the dialog's first row if no choice has been recorded.
					if (string.IsNullOrEmpty(this.selectYKSHBillId))
					{
						if (dialog1 is AlertDialog)
						{
							AlertDialog normalDialog = (AlertDialog)dialog1;
							if (normalDialog.ListView.GetItemAtPosition(0) != null)
							{
								this.selectYKSHBillId = normalDialog.ListView.GetItemAtPosition(0).ConvertString("");
							}
						}
					}
					Intent intent = new Intent(this, typeof(YKSHItemActivity));
					intent.PutExtra("NoteBillId", this.selectBillId);
					intent.PutExtra("YKSHBillId", this.selectYKSHBillId);
					intent.PutExtra("DirName", this.dirName);
					this.StartActivityForResult(intent, 1);
					if (this.FromTaskCenter)
					{
						this.Finish();
					}
					break;
				case -1: //确认 新增
					if (dialog == null)
					{
						dialog = new MyDialog(this);
					}
					// Asks the server for a new receiving bill for selectBillId, then opens
					// YKSHItemActivity with the id it returns.
					var request = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHWebClient();
					var requestEntity = new WMS.App.ApiClient.ShouHuo.YKSH.YKSHDoCreateNewBillIdRequest
					{
						billid = this.selectBillId,
						userid = WMS.APP.Core.HomeContext.CurrentUser.UserID,
						ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
					};
					requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
					try
					{
						dialog.ShowDialog();
						Task.Factory.StartNew<WMS.App.ApiClient.ShouHuo.YKSH.YKSHDoCreateNewBillIdResponse>(() =>
						{
							var response = request.Execute(requestEntity);
							return response;

						}).ContinueWith((task) =>
						{
							this.RunOnUiThread(() => {
								try
								{
									var result = task.Result;
									if (request == null)
									{
										MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
									}
									else
									{
										if (result == null)
										{
											MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
										}
										else
										{
											if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
											{
												Intent intent1 = new Intent(this, typeof(YKSHItemActivity));
												intent1.PutExtra("NoteBillId", this.selectBillId);
												intent1.PutExtra("YKSHBillId", result.ykshbillid);
												intent1.PutExtra("DirName", this.dirName);
												this.StartActivityForResult(intent1, 1);
												if (this.FromTaskCenter)
												{
													this.Finish();
												}
											}
											else
											{
												MessageBox.ShowDialogMessage(this, result.message);
											}
										}
									}

								}
								catch (Exception)
								{
									MessageBox.ShowDialogMessage(this, "操作失败!");
								}
								finally
								{
									this.dialog.CloseDialog();
								}
							});

						});

					}
					catch (Exception)
					{
						MessageBox.ShowDialogMessage(this, "操作失败!");
						this.dialog.CloseDialog();
					}
					break;
				default:
					// A row tap only records the choice; the item screen opens when the choose
					// button is pressed.
					if (which >= 0)
					{
						if (dialog1 is AlertDialog)
						{
							AlertDialog normalDialog = (AlertDialog)dialog1;
							if (normalDialog.ListView.GetItemAtPosition(which) != null)
							{
								this.selectYKSHBillId = normalDialog.ListView.GetItemAtPosition(which).ConvertString("");
							}
						}
					}
					break;
			}
		}

		public void OnLoadMore()
		{
		}

		/// <summary>
		/// Reloads the whole list through GetData, which also ends the pull indicator when the
		/// request finishes.
		/// </summary>
		public void OnRefresh()
		{
			this.GetData();
		}
	}
}
