namespace WMS.APP.Core
{
    /// <summary>
    /// 规格名称：部分客户的颜色/尺码/倍率另有叫法，需要时界面上的“颜色”“尺码”等标题换成这里的名称
    /// </summary>
    public static class FzSpSpecsContext
    {
        /// <summary>
        /// 是否替换界面上的规格标题
        /// </summary>
        public static bool NeedReplace { get; set; }

        /// <summary>
        /// 规格1（颜色）
        /// </summary>
        public static string Spec1 { get; set; } = "颜色";

        /// <summary>
        /// 规格2（尺码）
        /// </summary>
        public static string Spec2 { get; set; } = "尺码";

        /// <summary>
        /// 规格3（倍率）
        /// </summary>
        public static string Spec3 { get; set; } = "倍率";
    }
}
