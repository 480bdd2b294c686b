using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 批次组件：输入或从批次列表中选择批次，可固定批次；弱批次管理时可本地新增批次
    /// </summary>
    public class MyBatchView : RelativeLayout, View.IOnClickListener
    {
        TextView tv_batch_title;
        EditText et_batch_content;
        CheckBox chk_FixBatch;
        /// <summary>
        /// 选择批次按钮
        /// </summary>
        public ImageView iv_SelectBatch;
        Context context;

        public delegate void OnSelectBatchItemEventHandler();
        /// <summary>
        /// 选定(或新增)批次后
        /// </summary>
        public event OnSelectBatchItemEventHandler SelectBatchItemEvent;

        #region 取批次列表的参数
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string BillId { get; set; }
        public string BatchRelLoc { get; set; }
        public string Sku { get; set; }
        public BatchBillTypeEnum BillType { get; set; }
        public BatchDataSourceTypeEnum DataSourceType { get; set; }
        #endregion

        /// <summary>
        /// 可选的批次
        /// </summary>
        public List<string> BatchCodes { get; set; } = new List<string>();

        /// <summary>
        /// 当前SKU是否批次管理
        /// </summary>
        public bool IsSkuBatch { get; set; }

        /// <summary>
        /// 批次取值
        /// </summary>
        public string BatchCode
        {
            get { return et_batch_content.Text.Trim(); }
        }

        /// <summary>
        /// 是否固定批次（连续扫描同一SKU时沿用上次的批次）
        /// </summary>
        public bool isFixBatch
        {
            get { return chk_FixBatch.Checked; }
        }

        /// <summary>
        /// 是否启用批次（系统开启批次管理且批次组件显示）
        /// </summary>
        public bool IsBatch
        {
            get { return ParamUtil.IsBatch && Visibility == ViewStates.Visible; }
        }

        /// <summary>
        /// 批次输入框是否获得焦点
        /// </summary>
        public new bool IsFocused
        {
            get { return et_batch_content.IsFocused; }
        }

        public MyBatchView(Context context) : base(context)
        {
            InitView(context, null);
            this.context = context;
        }

        public MyBatchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }

        public MyBatchView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }

        private void InitView(Context context, IAttributeSet attrs)
        {
            View view = View.Inflate(context, Resource.Layout.MyBatchView, this);
            tv_batch_title = view.FindViewById<TextView>(Resource.Id.tv_batch_title);
            et_batch_content = view.FindViewById<EditText>(Resource.Id.et_batch_content);
            chk_FixBatch = view.FindViewById<CheckBox>(Resource.Id.chk_FixBatch);
            iv_SelectBatch = view.FindViewById<ImageView>(Resource.Id.iv_SelectBatch);
            iv_SelectBatch.SetOnClickListener(this);
        }

        /// <summary>
        /// 设置批次
        /// </summary>
        public void SetBatchCodeText(string batchCode)
        {
            et_batch_content.Text = batchCode;
        }

        /// <summary>
        /// 清空批次
        /// </summary>
        public void SetBatchClear()
        {
            et_batch_content.Text = string.Empty;
        }

        /// <summary>
        /// 本地新增批次（弱批次管理）：输入批次号后确定
        /// </summary>
        public void PubAddBatch()
        {
            EditText et_newBatch = new EditText(context);
            new AlertDialog.Builder(context)
                .SetTitle(string.Format("新增批次：{0}", Sku))
                .SetView(et_newBatch)
                .SetPositiveButton("确定", (sender, e) =>
                {
                    string batchCode = et_newBatch.Text.Trim();
                    if (string.IsNullOrEmpty(batchCode))
                    {
                        MessageBox.ShowToastMessage(context, "批次不能为空", ToastLength.Short);
                        return;
                    }
                    SetBatchCodeText(batchCode);
                    OnSelectBatchItem();
                })
                .SetNegativeButton("取消", (sender, e) =>
                {
                })
                .Show();
        }

        private void OnSelectBatchItem()
        {
            if (SelectBatchItemEvent != null)
            {
                SelectBatchItemEvent();
            }
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_SelectBatch:
                    if (BatchCodes == null || BatchCodes.Count == 0)
                    {
                        MessageBox.ShowToastMessage(context, "没有可选的批次", ToastLength.Short);
                        return;
                    }
                    string[] items = BatchCodes.ToArray();
                    AlertDialog dialog = null;
                    dialog = new AlertDialog.Builder(context)
                        .SetTitle("选择批次")
                        .SetSingleChoiceItems(items, Array.IndexOf(items, BatchCode), (sender, e) =>
                        {
                            SetBatchCodeText(items[e.Which]);
                            dialog.Dismiss();
                            OnSelectBatchItem();
                        })
                        .Show();
                    break;
            }
        }
    }
}
