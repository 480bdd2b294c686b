/*
 * Presents VELLANEXNotPurBillIdListInfo bills as ListView rows with billid, planskutotalnum,
 * warehouse, HZ, a bill number and memo. GetView inflates adapter_vellanex_item when no view is
 * recycled and caches six text views in a ViewHolder on the view's Tag. It fills them from
 * list[position] on every call. The bill number and memo pass through ConvertString with an
 * empty-string argument, while the other fields are assigned as they are.
 */
namespace WMS.APP.And
{
    using WMS.App.ApiClient.ShouHuo.VELLANEX;
    using WMS.APP.Core;
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// 验货构造
    /// </summary>
    public class VELLANEXListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// The caller's list, not a copy; it must be non-null when Count is read.
        /// </summary>
        private List<WMS.App.ApiClient.ShouHuo.VELLANEX.VELLANEXDataEntity.VELLANEXNotPurBillIdListInfo> list;

        /// <summary>
        /// 验货 实体构造
        /// </summary>
        /// <param name="context">验货</param>
        /// <param name="list">构造中的 通知单 实体</param>
        public VELLANEXListViewAdapter(Context context, List<WMS.App.ApiClient.ShouHuo.VELLANEX.VELLANEXDataEntity.VELLANEXNotPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// 验货 实体构造List
        /// </summary>
        public override int Count
        {
            get
            {
                return list.Count();
            }
        }

        /// <summary>
        /// 验货 实体构造GetItem
        /// </summary>
        /// <param name="position">验货单据</param>
        /// <returns>验货单据位置</returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // The position is converted to a Java object and returned in place of the record.
            return position;
        }


        public override long GetItemId(int position)
        {
            // Row ids are the positions, so a row's id changes when items are inserted or removed
            // ahead of it.
            return position;
        } 

        /// <summary>
        /// 通知单数量加载展示
        /// </summary>
        /// <param name="position">通知单数量点击位置</param>
        /// <param name="convertView">加载VIEW</param>
        /// <param name="parent">加载VIEW</param>
        /// <returns>ConvertViewView</returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflated with a null root and not attached; the ListView adds the returned view.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_vellanex_item, null);
                holder.vellanex_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_FBillNo);   //通知单号
                holder.vellanex_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_InformCount);  //信息条数
                holder.vellanex_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_Warehouse);   //仓库
                holder.vellanex_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_Consignor);      //委托方   
                holder.vellanex_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_Odd);      //原单号   
                holder.vellanex_Remarks = convertView.FindViewById<TextView>(Resource.Id.vellanex_Remarks);      //备注  
                 
                // Storing the holder lets recycled views skip the six FindViewById calls.
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;

            }


            holder.vellanex_tv_FBillNo.Text = list[position].billid;
            // planskutotalnum is assigned directly to Text, unlike the numeric totals in the other
            // bill adapters.
            holder.vellanex_tv_InformCount.Text = list[position].planskutotalnum;
            // Code and name as "[code]name"; for example, ckid 03 and ckname East give "[03]East".
            holder.vellanex_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.vellanex_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // The view named Odd is filled from syncbillid; this row has no separate original-bill
            // field.
            holder.vellanex_tv_Odd.Text = list[position].syncbillid.ConvertString(""); //原单号、第三方单号
            holder.vellanex_Remarks.Text = list[position].memo.ConvertString(""); //备注 
            return convertView;
        }


        /// <summary>
        /// Java.Lang.Object base lets the holder be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView vellanex_tv_FBillNo;
            public TextView vellanex_tv_InformCount;
            public TextView vellanex_tv_Warehouse;
            public TextView vellanex_tv_Consignor;
            public TextView vellanex_tv_Odd;
            public TextView vellanex_Remarks; 
        }
    }
}
