using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.GGCX
{
    /// <summary>
    /// Table, columns and condition are plain strings with no typed structure.
    /// </summary>
    [XmlRoot("request")]
    public class GetCommonalityDataRequest : BaseRequest
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string tableName { get; set; }
        /// <summary>
        /// 表列
        /// </summary>
        public string tablerows { get; set; }
        /// <summary>
        /// 查询条件
        /// </summary>
        public string tableWhere { get; set; }
    }
}
