/*
 * Builds one row per CKZXShowZXDiffInfo entry, showing its sku, a located-over-case quantity pair,
 * the case code, and style, colour and size codes with names. A view is inflated only when none is
 * recycled. The found TextViews are kept in a private ViewHolder on the view's Tag, so binding a
 * recycled row only rewrites text. Style, colour and size come from ArchiveUtil.GetStyleClrSize
 * for the row's sku on each bind.
 */
namespace WMS.APP.And
{
    using System.Collections.Generic;
	using System.Linq;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using global::WMS.App.ApiClient.ChuKu;

    public class CKZXZXDetailListViewAdapter : BaseAdapter
	{
		private Context context;
		private List<CKZXShowZXDiffInfo> list;

		public CKZXZXDetailListViewAdapter(Context context, List<CKZXShowZXDiffInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			// LINQ Count on a List returns the list's Count, so the row count tracks the list's
			// current size.
			get { return list.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Gives back the position, boxed as a Java object, rather than the entry.
			return position;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder viewHolder = null;
			if (convertView == null)
			{
				viewHolder = new ViewHolder();				
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ChuKu_ZXDetail_detail_item, null);

                viewHolder.chuku_ckzx_zxdetail_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_sku);
                viewHolder.chuku_ckzx_zxdetail_qtypick = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_qtypick);
				viewHolder.chuku_ckzx_zxdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_casecode);
                viewHolder.chuku_ckzx_zxdetail_style = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_style);
                viewHolder.chuku_ckzx_zxdetail_clr = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_clr);
                viewHolder.chuku_ckzx_zxdetail_size = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_size);
                convertView.Tag = viewHolder;

			}
			else
			{
				// Reuses the holder attached at inflation, avoiding six FindViewById calls per
				// recycled row.
				viewHolder = convertView.Tag as ViewHolder;
			}
            viewHolder.chuku_ckzx_zxdetail_sku.Text = list[position].sku;
            // Qtyloc then QtyCase with a slash between; 2 and 10 give "2/10".
            viewHolder.chuku_ckzx_zxdetail_qtypick.Text = $"{list[position].Qtyloc}/{list[position].QtyCase}";
            // Interpolation turns a null caseCode into an empty string instead of throwing.
            viewHolder.chuku_ckzx_zxdetail_casecode.Text = $"{list[position].caseCode}";

            // Looked up fresh each time, since a recycled view may now show a different sku.
            var data = ArchiveUtil.GetStyleClrSize(list[position].sku);

            // Shown as "[code]name", e.g. Clr 01 with ClrName Red gives "[01]Red" on the colour
            // line.
            viewHolder.chuku_ckzx_zxdetail_style.Text = $"[{data.Style}]{data.StyleName}";
            viewHolder.chuku_ckzx_zxdetail_clr.Text = $"[{data.Clr}]{data.ClrName}";
            viewHolder.chuku_ckzx_zxdetail_size.Text = $"[{data.Size}]{data.SizeName}";

            return convertView;
        }

		private class ViewHolder : Java.Lang.Object
		{
			public TextView chuku_ckzx_zxdetail_sku;
			public TextView chuku_ckzx_zxdetail_qtypick;
			public TextView chuku_ckzx_zxdetail_casecode;
			public TextView chuku_ckzx_zxdetail_style;
			public TextView chuku_ckzx_zxdetail_clr;
			public TextView chuku_ckzx_zxdetail_size;
			
		}

    }

    
}
