/*
 * Shows ImageItem entries in a grid using the Item_StyleInfo layout, loading each image with Glide
 * and falling back to failure_image when a load fails. The last element is a fixed tile: its path
 * holds a drawable resource id as text, and it gets no button. Every other tile shows a button
 * whose background reflects isChoose and whose Tag holds its position. Button clicks go to
 * OnClick, which forwards the clicked view to the MyButtonCallback given at construction.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Bumptech.Glide;
using System;
using System.Collections.Generic;

namespace WMS.APP.And
{
    public class StyleInfoGridViewAdapter : BaseAdapter, View.IOnClickListener
    {
        private Context context;
        public List<ImageItem> list;
        /// <summary>
        /// Receives every button click; it is never null-checked, so it must be supplied.
        /// </summary>
        private MyButtonCallback mCallback;

        public StyleInfoGridViewAdapter(Context context, List<ImageItem> list, MyButtonCallback mCallback)
        {
            this.context = context;
            if (list == null)
            {
                // A null list becomes empty, so the grid shows no tiles.
                list = new List<ImageItem>();
            }
            this.list = list;
            this.mCallback = mCallback;
        }

        public override int Count => list.Count;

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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Item_StyleInfo, null);
                holder.item_style_image = convertView.FindViewById<ImageView>(Resource.Id.item_style_image);
                holder.choosedbt = convertView.FindViewById<Button>(Resource.Id.choosedbt);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Null entries are skipped, so a recycled view keeps whatever it showed before.
            if (list[position] != null)
            {
                //最后一个添加默认按钮
                if (position == list.Count - 1)
                {
                    // The path of the last element is parsed as an int and loaded as a resource
                    // id, so it must hold decimal digits.
                    Glide.With(context).Load(int.Parse(list[position].path)).Error(Resource.Drawable.failure_image).Into(holder.item_style_image);
                    holder.choosedbt.Visibility = ViewStates.Gone;
                }
                else
                {
                    Glide.With(context).Load(list[position].path).Error(Resource.Drawable.failure_image).Into(holder.item_style_image);
                    // Chosen tiles get the successOk background; unchosen ones get failure_image.
                    int drawableId = list[position].isChoose ? Resource.Drawable.successOk : Resource.Drawable.failure_image;
                    holder.choosedbt.Visibility = ViewStates.Visible;
                    holder.choosedbt.SetOnClickListener(this);
                    // The Tag gives the callback the clicked tile's position, e.g. 2 for the third
                    // image.
                    holder.choosedbt.Tag = position;
                    holder.choosedbt.SetBackgroundResource(drawableId);
                }
            }

            return convertView;
        }

        public void OnClick(View v)
        {
            // Passes the button itself, so the callback reads the position from its Tag.
            mCallback.Click(v);
        }

        public class ViewHolder : Java.Lang.Object
        {
            public ImageView item_style_image;
            public Button choosedbt;
        }
    }

    public class ImageItem
    {
        /// <summary>
        /// Not read by this adapter; only path and isChoose are used.
        /// </summary>
        public Bitmap bitmap { get; set; }
        public bool isChoose { get; set; }
        public string path { get; set; }
    }
}
