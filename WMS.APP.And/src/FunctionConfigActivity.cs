/*
 * Builds a checklist of menu functions from four XML sort groups passed as intent extras, so the
 * user can pick which ones appear as shortcuts. InitView parses each group and flattens it into
 * one row list: a header row, then every content item under each of the group's titles. It then
 * marks the rows whose DirId appears in the stored pipe-separated config. Clicks keep the
 * adapter's selection flags and dirIdList in step. On back, Close rebuilds the config string,
 * saves it only if it changed, and returns whether the caller should refresh.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    [Activity(Label = "选择常用功能", Theme = "@style/Transparent")]
    public class FunctionConfigActivity : BaseActivity
    {
        private ListView lv_function_config;
        private FunctionListViewAdapter adapter;
        /// <summary>
        /// Config string read once at creation; Close compares the rebuilt selection against it to
        /// decide whether to save.
        /// </summary>
        private string common;
        /// <summary>
        /// Set only in Close and sent back to the caller under the "isRefreshGrid" extra.
        /// </summary>
        private bool isRefreshGrid;

        /// <summary>
        /// The four parsed sort groups. Each is read from its own intent extra, whose key comes
        /// from a string resource.
        /// </summary>
        private FunctionSort FSruku;
        private FunctionSort FSchuku;
        private FunctionSort FSkunei;
        private FunctionSort FStongji;

        /// <summary>
        /// Rows shown by the list view, header rows included. A row's position is also its index
        /// into the adapter's selection flags.
        /// </summary>
        private List<FunctionContent> list;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            common = LocalInfoUtil.GetFunctionConfig(); 
            InitView();
        }

        /// <summary>
        /// Selected DirIds. Loaded from the stored config, then edited by clicks, with new ids
        /// added at the end.
        /// </summary>
        private List<string> dirIdList;
        private void InitView()
        {
            SetTitle(this, "快捷菜单");

            lv_function_config = FindViewById<ListView>(Resource.Id.lv_function_config);
            list = new List<FunctionContent>();

            string XmlFunctionSortruku = Intent.GetStringExtra(MethodUtil.GetResourcesString(this, Resource.String.XmlFunctionSortRuku)); 
            FSruku = XmlParser<FunctionSort>.FromXml(XmlFunctionSortruku);

            //添加模块的头部
            FunctionContent fcTitleruku = new FunctionContent();
            // A header row carries only the group's Index as its main title; no DirId is set on it
            // here.
            fcTitleruku.ContentMainTitle = FSruku.Index;
            list.Add(fcTitleruku);
            foreach (var sortitler in FSruku.FunctionSortTitleList)
            {
                foreach (var fcr in sortitler.FunctionContentList)
                {
                    list.Add(fcr);
                }
            }

            string XmlFunctionSortchuku = Intent.GetStringExtra(MethodUtil.GetResourcesString(this, Resource.String.XmlFunctionSortChuku));


            FSchuku = XmlParser<FunctionSort>.FromXml(XmlFunctionSortchuku);
            FunctionContent fcTitlechuku = new FunctionContent();
            fcTitlechuku.ContentMainTitle = FSchuku.Index;
           list.Add(fcTitlechuku);
            foreach (var sortitlec in FSchuku.FunctionSortTitleList)
            {
                foreach (var fcc in sortitlec.FunctionContentList)
                {
                    list.Add(fcc);
                }
            }

            string XmlFunctionSortkunei = Intent.GetStringExtra(MethodUtil.GetResourcesString(this, Resource.String.XmlFunctionSortKunei));


            FSkunei = XmlParser<FunctionSort>.FromXml(XmlFunctionSortkunei);
            FunctionContent fcTitlek = new FunctionContent();
            fcTitlek.ContentMainTitle = FSkunei.Index;
            list.Add(fcTitlek);
            foreach (var sortitlek in FSkunei.FunctionSortTitleList)
            {
                foreach (var fck in sortitlek.FunctionContentList)
                {
                    list.Add(fck);
                }
            }

            string XmlFunctionSorttongji = Intent.GetStringExtra(MethodUtil.GetResourcesString(this, Resource.String.XmlFunctionSortTongji));


            FStongji = XmlParser<FunctionSort>.FromXml(XmlFunctionSorttongji);
            FunctionContent fcTitlet = new FunctionContent();
            fcTitlet.ContentMainTitle = FStongji.Index;
            list.Add(fcTitlet);
            foreach (var sortitlet in FStongji.FunctionSortTitleList)
            {
                foreach (var fct in sortitlet.FunctionContentList)
                {
                    list.Add(fct);
                }
            }



            adapter = new FunctionListViewAdapter(this, list);
            lv_function_config.Adapter = adapter;
            // Marks each row whose DirId, converted to a string, equals any stored id. The flags
            // are indexed by row position, so they line up with list.
            dirIdList = LocalInfoUtil.GetFunctionConfig().Split('|').ToList();
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < dirIdList.Count; j++)
                {
                    if (list[i].DirId.ConvertString("").Equals(dirIdList[j]))
                    {
                        FunctionListViewAdapter.GetIsSelected()[i] = true;
                        break;
                    }
                }
            }
            // Each click flips both the checkbox on the clicked view and the stored flag. It also
            // adds or removes the row's DirId, so dirIdList matches the flags.
            lv_function_config.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
            {
                CheckBox cb = e.View.FindViewById<CheckBox>(Resource.Id.functionlistitem_cb_check);

                FunctionContent fc = list[e.Position];

                if (FunctionListViewAdapter.GetIsSelected()[e.Position])
                {
                    cb.Checked = false;
                    FunctionListViewAdapter.GetIsSelected()[e.Position] = false;

                    if (dirIdList.Contains(fc.DirId))
                    {
                        dirIdList.Remove(fc.DirId);
                    }
                }
                else
                {
                    cb.Checked = true;
                    FunctionListViewAdapter.GetIsSelected()[e.Position] = true;
                    if (!dirIdList.Contains(fc.DirId))
                    {
                        dirIdList.Add(fc.DirId);
                    }
                }

            };
        }

        /// <summary>
        /// Rebuilds the id string in list order, not click order. With rows A (DirId "3") and B
        /// (DirId "7") and dirIdList ["7","3"], the loop yields "3|7|", trimmed to "3|7". Rows with
        /// a null DirId are skipped.
        /// </summary>
        private void Close()
        {
            string dirIdsStr = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < dirIdList.Count; j++)
                {
                    if (list[i].DirId != null&&list[i].DirId.ConvertString("").Equals(dirIdList[j]))
                    {
                        dirIdsStr += list[i].DirId + "|";
                        break;
                    }
                }
            }
            // Drops the one trailing separator; an empty selection stays an empty string.
            if (!string.IsNullOrEmpty(dirIdsStr))
            {
                var lastChar = dirIdsStr.Last();
                if (lastChar.Equals('|'))
                {
                    dirIdsStr = dirIdsStr.Remove(dirIdsStr.Length - 1);
                }
            }
            Intent intent = new Intent();
            // Saves only when the result differs from the value read at creation, and reports
            // whether it did.
            if (!dirIdsStr.Equals(common))
            {
                LocalInfoUtil.SetFunctionConfig(dirIdsStr);
                isRefreshGrid = true;
            }
            else
            {
                isRefreshGrid = false;
            }
            intent.PutExtra("isRefreshGrid", isRefreshGrid);
            SetResult(Result.Ok,intent);
            Finish();
        }
        /// <summary>
        /// Runs the base back handling first, then Close, which sets the result and finishes this
        /// activity.
        /// </summary>
        public override void BackToLast()
        {
            base.BackToLast();
            Close();
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_function_config;
        }
    } 
}
