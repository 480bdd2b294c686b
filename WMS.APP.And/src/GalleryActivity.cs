/*
 * Shows the images held in Bimp.TempSelectBitmap as pages of a swipeable pager, starting at the
 * index passed in the "Position" extra, and lets the user step back, step forward or delete the
 * current image. InitView builds one ImageView per entry, so the page list and
 * Bimp.TempSelectBitmap share indices, and deletion removes the same index from both. The Position
 * field is refreshed from the pager's CurrentItem before each button action and whenever a swipe
 * settles. The previous and next buttons are then enabled or disabled from it near the ends of the
 * list.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using WMS.APP.Core;

namespace WMS.APP.And
{
    [Activity(Label = "图片浏览", Theme = "@style/Transparent")]
    public class GalleryActivity : BaseActivity, View.IOnClickListener
    {
        private Button btn_last;
        private Button btn_delete;
        private Button btn_next;
        private MyViewPager vp_gallery;

        private ViewPagerAdapter adapter;

        /// <summary>
        /// Pages in the same order as Bimp.TempSelectBitmap; page i shows entry i there, which the
        /// delete branch relies on.
        /// </summary>
        private List<View> list = new List<View>();

        #region 属性

        /// <summary>
        /// 要显示图片对象的位置
        /// </summary>
        private int Position;

        #endregion

        public override int GetLayoutResId()
        {
            return Resource.Layout.Gallery_Layout;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            // Defaults to 0 when the extra is missing, so the gallery then opens on the first
            // image.
            Position = intent.GetIntExtra("Position", 0);

            this.InitView();
        }

        void InitView()
        {
            this.SetTitle(this, "图片浏览");

            this.btn_last = this.FindViewById<Button>(Resource.Id.btn_last);
            this.btn_delete = this.FindViewById<Button>(Resource.Id.btn_delete);
            this.btn_next = this.FindViewById<Button>(Resource.Id.btn_next);
            this.btn_last.SetOnClickListener(this);
            this.btn_delete.SetOnClickListener(this);
            this.btn_next.SetOnClickListener(this);

            vp_gallery = this.FindViewById<MyViewPager>(Resource.Id.vp_gallery);
            vp_gallery.Choice = true;//能触摸
            vp_gallery.PageMargin = this.Resources.GetDimensionPixelOffset(Resource.Dimension.viewpager_margin_width);

            // Each image is loaded asynchronously from its path, and a failed load shows the
            // no_image placeholder instead, so the page count still matches the entry count.
            for (int i = 0; i < Bimp.TempSelectBitmap.Count; i++)
            {
                ImageView imageview = new ImageView(this);
                Com.Bumptech.Glide.Glide.With(this).Load(Bimp.TempSelectBitmap[i].path)
                    .Error(Resource.Mipmap.no_image)   //加载失败
                           .Into(imageview);
                list.Add(imageview);
            }

            adapter = new ViewPagerAdapter(list);
            vp_gallery.Adapter = adapter;
            // Runs after the adapter is assigned, since the pager has no pages to select before
            // that.
            vp_gallery.SetCurrentItem(Position, true);

            vp_gallery.PageScrollStateChanged += (sender, e) =>
            {
                // State 0 is the pager's idle state, so buttons are updated once a swipe has
                // settled rather than mid-drag. Only the first, second, second-to-last and last
                // indices change a button; e.g. with 5 images, settling on 3 (Count - 2) after
                // leaving 4 re-enables next.
                if (e.State == 0)
                {
                    Position = vp_gallery.CurrentItem;
                    if (Position == 0)
                    {
                        btn_last.Enabled = false;
                    }
                    else if (Position == 1)
                    {
                        btn_last.Enabled = true;
                    }
                    else if (Position == list.Count - 2)
                    {
                        btn_next.Enabled = true;
                    }
                    else if (Position == list.Count - 1)
                    {
                        btn_next.Enabled = false;
                    }
                }
            };

            // Sets the initial button state for the starting index; a start in the middle changes
            // neither button.
            if (Position == 0)
            {
                btn_last.Enabled = false;
            }
            else if (Position == list.Count - 1)
            {
                btn_next.Enabled = false;
            }
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_last://前一个
                    // Reads the pager's own index first, since a swipe may have moved it since
                    // Position was last set.
                    Position = vp_gallery.CurrentItem;
                    if (Position != 0)
                    {
                        Position--;
                        vp_gallery.SetCurrentItem(Position, true);
                        if (Position == 0)
                        {
                            btn_last.Enabled = false;
                        }
                        // Stepping back from the last image lands on Count - 2, which is where
                        // next becomes usable again.
                        if (Position == list.Count - 2)
                        {
                            btn_next.Enabled = true;
                            break;
                        }
                    }
                    break;
                case Resource.Id.btn_delete://删除
                    Position = vp_gallery.CurrentItem;
                    // Only entries whose isChoose is false are removed; the same index is removed
                    // from both lists so they stay aligned before the adapter is told to redraw.
                    if (Bimp.TempSelectBitmap[Position].isChoose == false)
                    {
                        list.RemoveAt(Position);
                        Bimp.TempSelectBitmap.RemoveAt(Position);
                        adapter.NotifyDataSetChanged();//刷新adapter
                    }
                    else
                    {
                        MessageBox.ShowToastMessage(this, "不能删除已上传图片", 0);
                    }
                    break;
                case Resource.Id.btn_next://后一个
                    Position = vp_gallery.CurrentItem;
                    if (Position != list.Count - 1)
                    {
                        Position++;
                        vp_gallery.SetCurrentItem(Position, true);
                        // Mirrors the back branch: arriving at the last index disables next, and
                        // moving from index 0 to 1 re-enables back.
                        if (Position == list.Count - 1)
                        {
                            btn_next.Enabled = false;
                        }
                        if (Position == 1)
                        {
                            btn_last.Enabled = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
