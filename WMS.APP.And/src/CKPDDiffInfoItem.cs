/*
 * Plain record that CKPDDiffListViewAdapter fills from each CKPDDiffInfo row, then groups, sums
 * and sorts.
 */
namespace WMS.APP.And
{
    public class CKPDDiffInfoItem
    {
        public string sku { get; set; }
        public string staffname { get; set; }
        public string serialnum { get; set; }
        public string loc { get; set; }
        public int qty { get; set; }
        public string batchcode { get; set; }
        public string wHlocationName { get; set; }
    }
}
