/*
 * Holds a string Index and its list of FunctionSortTitle groups, as a [Serializable] data holder
 * with no logic.
 */
using System;
using System.Collections.Generic;

namespace WMS.APP.And
{
    /// <summary>
    /// 功能分类（入库/出库/库内/统计）
    /// </summary>
    [Serializable]
    public class FunctionSort
    {
        public string Index { get; set; }

        public List<FunctionSortTitle> FunctionSortTitleList { get; set; }
    }
}
