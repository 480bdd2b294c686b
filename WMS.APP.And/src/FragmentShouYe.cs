using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>首页Fragment：常用功能</summary>
    public class FragmentShouYe : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// OnActivityResult checks this code, so only the return from the config screen triggers a
        /// refresh.
        /// </summary>
        private const int REQUEST_FUNCTION_CONFIG = 1;

        private MyGridView gv_common_function;
        private TextView tv_function_config;
        private List<FunctionContent> commonList = new List<FunctionContent>();

        /// <summary>
        /// 入库/出库/库内/统计的功能
        /// </summary>
        internal List<FunctionSort> FunctionSortList { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.FragMentShouYe, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            gv_common_function = view.FindViewById<MyGridView>(Resource.Id.gv_common_function);
            tv_function_config = view.FindViewById<TextView>(Resource.Id.tv_function_config);
            // The handler reads commonList when the click happens. It therefore sees the list that
            // RefreshGrid built most recently, even though RefreshGrid replaces the field.
            gv_common_function.ItemClick += (sender, e) => OpenFunction(commonList[e.Position]);
            tv_function_config.Click += (sender, e) => OpenFunctionConfig();
            // FunctionSortList must be assigned before the view is created, because RefreshGrid
            // flattens it right away.
            RefreshGrid();
        }

        /// <summary>
        /// 按本地保存的常用功能（DirId以|分隔）刷新九宫格
        /// </summary>
        private void RefreshGrid()
        {
            // Saved DirIds are joined by '|'. For example, "12|30" becomes ["12", "30"].
            List<string> dirIdList = LocalInfoUtil.GetFunctionConfig().ConvertString("").Split('|').ToList();
            // Grid order follows FunctionSortList (sort, then group, then item), not the order of
            // the saved ids.
            commonList = FunctionSortList
                .SelectMany(sort => sort.FunctionSortTitleList)
                .SelectMany(title => title.FunctionContentList)
                .Where(content => dirIdList.Contains(content.DirId.ConvertString("")))
                .ToList();
            gv_common_function.Adapter = new MenuGridViewAdapter(Activity, commonList);
        }

        private void OpenFunction(FunctionContent functionContent)
        {
            //防止用户连续按
            if (MethodUtil.IsDoubleClick(800))
            {
                return;
            }
            // The activity class is resolved from its name string. A null result means the named
            // activity is not available in this app.
            Java.Lang.Class cls = MethodUtil.GetClassByName(Activity, functionContent.ContentActivity);
            if (cls == null)
            {
                MessageBox.ShowConfirmMessage(Activity, "提示", "该功能未开通，请联系管理员", "确定", (sender1, e1) => { });
                return;
            }
            Intent intent = new Intent(Activity, cls);
            intent.PutExtra("DirId", functionContent.DirId.ConvertString(""));
            intent.PutExtra("MenuId", functionContent.MenuId.ConvertString(""));
            intent.PutExtra("Params1", functionContent.Params1.ConvertString(""));
            intent.PutExtra("Params2", functionContent.Params2.ConvertString(""));
            intent.PutExtra("DirName", functionContent.ContentMainTitle.ConvertString(""));
            intent.PutExtra("ContentActivity", functionContent.ContentActivity.ConvertString(""));
            intent.PutExtra("ContentHalfTitle", functionContent.ContentHalfTitle.ConvertString(""));
            // OpType is sent as an int. Every other extra is a string, and DirName carries
            // ContentMainTitle.
            intent.PutExtra("OpType", functionContent.OpType.ConvertInt32(0));
            StartActivity(intent);
        }

        private void OpenFunctionConfig()
        {
            Intent intent = new Intent(Activity, typeof(FunctionConfigActivity));
            // The key order must match FunctionSortList positions: 0 入库, 1 出库, 2 库内, 3 统计.
            // FunctionConfigActivity reads the same four keys, and the loop stops at whichever
            // list is shorter.
            int[] keys = { Resource.String.XmlFunctionSortRuku, Resource.String.XmlFunctionSortChuku, Resource.String.XmlFunctionSortKunei, Resource.String.XmlFunctionSortTongji };
            for (int i = 0; i < keys.Length && i < FunctionSortList.Count; i++)
            {
                intent.PutExtra(MethodUtil.GetResourcesString(Activity, keys[i]), XmlParser<FunctionSort>.ToXmlRemoveHead(FunctionSortList[i]));
            }
            StartActivityForResult(intent, REQUEST_FUNCTION_CONFIG);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // 快捷菜单界面在返回时才保存选择（结果在关闭之后设置，不一定带回），返回后总是按保存的配置刷新
            if (requestCode == REQUEST_FUNCTION_CONFIG)
            {
                RefreshGrid();
            }
        }
    }
}
