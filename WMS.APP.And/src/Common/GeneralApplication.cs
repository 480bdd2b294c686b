using System.Collections.Generic;
using Android.App;

namespace WMS.APP.And.Common
{
    /// <summary>
    /// 程序全局：记录打开的Activity，退出时全部关闭
    /// </summary>
    public class GeneralApplication
    {
        private static GeneralApplication instance;

        private readonly List<Activity> activityList = new List<Activity>();

        public static GeneralApplication Instance()
        {
            if (instance == null)
            {
                instance = new GeneralApplication();
            }
            return instance;
        }

        /// <summary>
        /// 添加Activity到容器中
        /// </summary>
        public void AddActivity(Activity activity)
        {
            activityList.Add(activity);
        }

        /// <summary>
        /// 关闭所有Activity，退出程序
        /// </summary>
        public void Exit()
        {
            foreach (Activity activity in activityList)
            {
                if (!activity.IsFinishing)
                {
                    activity.Finish();
                }
            }
            activityList.Clear();
        }
    }
}
