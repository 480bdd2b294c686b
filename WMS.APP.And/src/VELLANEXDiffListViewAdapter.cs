/*
 * Shows VELLANEXShowDiffInfo difference lines in a ListView. Each row gives the sku, the
 * qtyin/qtydiff pair, qtyplan, and the style, clr and size codes with their names. Unlike the XJZX
 * difference adapter, all six texts come straight from the record's own fields, with no lookup per
 * row. GetView reuses recycled views through a ViewHolder kept on the view's Tag and rewrites
 * every text on each call.
 */
namespace WMS.APP.And
{
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.ShouHuo.VELLANEX;
    
   /// <summary>
   /// 验货差异列表适配器
   /// </summary>
   public class VELLANEXDiffListViewAdapter : BaseAdapter
    {
       /// <summary>
       /// Used only to get a LayoutInflater when a row is created.
       /// </summary>
       Context context;
       /// <summary>
       /// Kept by reference, so each row reflects the list as it is when that row is bound.
       /// </summary>
       List<WMS.App.ApiClient.ShouHuo.VELLANEX.VELLANEXDataEntity.VELLANEXShowDiffInfo> list;

        /// <summary>
        /// 本类是按状态查询通知单 实体构造
        /// </summary>
        /// <param name="context">本类名称</param>
        /// <param name="list">通知单 实体</param>
        public VELLANEXDiffListViewAdapter(Context context, List<WMS.App.ApiClient.ShouHuo.VELLANEX.VELLANEXDataEntity.VELLANEXShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// 本类名 重写
        /// </summary>
        public override int Count
        {
            get
            {
                // Requires a non-null list; LINQ Count() on a List returns its element count.
                return list.Count();
            }
        }
        
        /// <summary>
        /// 本类名 重写
        /// </summary>
        /// <param name="position">位置</param>
        /// <returns>位置</returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, converted to a Java object, not the record.
            return position;
        }

        /// <summary>
        /// 本类名 重写
        /// </summary>
        /// <param name="position">位置</param>
        /// <returns>位置</returns>
        public override long GetItemId(int position)
        {
            return position;
        } 
        /// <summary>
        /// 适配器
        /// </summary>
        /// <param name="position">位置</param>
        /// <param name="convertView">VIEW</param>
        /// <param name="parent">VIEW</param>
        /// <returns>VIEW</returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflated with a null root and not attached; the ListView adds the returned view.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_shouhuo_hmzxdiffsku_item, null);
                holder.shouhuo_vellanex_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_sku);   
                holder.shouhuo_vellanex_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_qtyinfo);      
                holder.shouhuo_vellanex_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_qtyplan);      
                holder.shouhuo_vellanex_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_style);      
                holder.shouhuo_vellanex_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_clr);     
                holder.shouhuo_vellanex_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_diff_size);     

                // Storing the holder lets recycled views skip the six FindViewById calls.
                convertView.Tag = holder;
            }
            else
            {
                // A recycled view must carry a ViewHolder in its Tag, which holds for views made
                // by this method.
                holder = convertView.Tag as ViewHolder;
            } 

            // Each text is set on every call so nothing carries over from the record the view
            // showed before.
            holder.shouhuo_vellanex_diff_sku.Text = list[position].sku;
            // Shown as "qtyin/qtydiff"; for example, 10 and 2 give "10/2".
            holder.shouhuo_vellanex_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            holder.shouhuo_vellanex_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);            
            // Code and name as "[code]name"; for example, style A1 with stylename Coat gives
            // "[A1]Coat".
            holder.shouhuo_vellanex_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            holder.shouhuo_vellanex_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);            
            holder.shouhuo_vellanex_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);            
            return convertView;
        }


        /// <summary>
        /// Java.Lang.Object base lets the holder be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_vellanex_diff_sku;
            public TextView shouhuo_vellanex_diff_qtyinfo;
            public TextView shouhuo_vellanex_diff_qtyplan;
            public TextView shouhuo_vellanex_diff_style;
            public TextView shouhuo_vellanex_diff_clr;
            public TextView shouhuo_vellanex_diff_size;            
        }
    }
}
