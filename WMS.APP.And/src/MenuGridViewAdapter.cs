/*
 * Feeds a grid of menu entries, where each FunctionContent in list becomes one cell with an icon
 * and its main title. GetView inflates adapter_menu_item only when no view is recycled. It keeps
 * the image and text views in a ViewHolder on the view's Tag, then sets both from list[position]
 * on every call, so reused cells always show their current entry.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    public class MenuGridViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference. Count reads list.Count on each call, so the list must not be null,
        /// and an empty list gives an empty grid.
        /// </summary>
        List<FunctionContent> list;

        public MenuGridViewAdapter(Context context, List<FunctionContent> list)
        {

            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflated with a null root; the GridView attaches the returned view.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_menu_item, null);
                holder.iv_common_function = convertView.FindViewById<ImageView>(Resource.Id.iv_common_function);
                holder.tv_common_function = convertView.FindViewById<TextView>(Resource.Id.tv_common_function);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // ContentIcon is passed with the context through MethodUtil.GetImageResource, and the
            // result is used as the drawable resource id.
            holder.iv_common_function.SetImageResource(MethodUtil.GetImageResource(context, list[position].ContentIcon));
            holder.tv_common_function.Text = list[position].ContentMainTitle;
            return convertView;
        }

        /// <summary>
        /// Java.Lang.Object base lets the holder be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public ImageView iv_common_function;
            public TextView tv_common_function;
        }
    }
}
