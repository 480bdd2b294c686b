/*
 * Pairs a group title with its FunctionContent entries, the level between FunctionSort and single
 * entries.
 */
using System;
using System.Collections.Generic;

namespace WMS.APP.And
{
    /// <summary>
    /// 功能分组（二级菜单）
    /// </summary>
    [Serializable]
    public class FunctionSortTitle
    {
        public string Title { get; set; }

        public List<FunctionContent> FunctionContentList { get; set; }
    }
}
