using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Graphics;

namespace WMS.APP.And
{
    /// <summary>
    /// 资源和界面相关的公共方法
    /// </summary>
    public static class MethodUtil
    {
        private static DateTime lastClickTime = DateTime.MinValue;

        public static string GetResourcesString(Context context, int resId)
        {
            return context.Resources.GetString(resId);
        }

        public static Color GetResourcesColors(Context context, int resId)
        {
            return context.Resources.GetColor(resId);
        }

        /// <summary>
        /// 菜单图标名称转为图片资源号，找不到返回0
        /// </summary>
        public static int GetImageResource(Context context, string iconName)
        {
            return GetResourceId(typeof(Resource.Drawable), iconName);
        }

        /// <summary>
        /// 声音名称转为raw资源号，找不到返回0
        /// </summary>
        public static int GetMusicResource(Context context, string musicName)
        {
            return GetResourceId(typeof(Resource.Raw), musicName);
        }

        /// <summary>
        /// 菜单的运行对象（Activity类名）转为Java类，不是本程序的Activity时返回null
        /// </summary>
        public static Java.Lang.Class GetClassByName(Context context, string className)
        {
            if (string.IsNullOrEmpty(className)) return null;
            Type type = typeof(MethodUtil).Assembly.GetType(typeof(MethodUtil).Namespace + "." + className.Trim());
            if (type == null || !typeof(Android.App.Activity).IsAssignableFrom(type) || type.IsAbstract) return null;
            return Java.Lang.Class.FromType(type);
        }

        /// <summary>
        /// 与上次点击的间隔小于 interval 毫秒时为连续点击
        /// </summary>
        public static bool IsDoubleClick(int interval)
        {
            DateTime now = DateTime.Now;
            bool isDouble = (now - lastClickTime).TotalMilliseconds < interval;
            lastClickTime = now;
            return isDouble;
        }

        /// <summary>
        /// 可适配的蓝牙打印机
        /// </summary>
        public static List<Printer> PrinterList()
        {
            return new List<Printer>
            {
                new Printer { Brand = "佳博", Model = "ZH-380" },
                new Printer { Brand = "芝柯", Model = "XT4131A" }
            };
        }

        private static int GetResourceId(Type resourceClass, string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            FieldInfo field = resourceClass.GetField(name.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return field == null ? 0 : (int)field.GetValue(null);
        }
    }
}
