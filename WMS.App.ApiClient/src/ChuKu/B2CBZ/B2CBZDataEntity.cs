/*
 * Declares the request and response shapes for the B2C packing calls: fetching an operator's
 * number, scanning a pick bill, and loading the operator list for a location. B2CBZWebClient posts
 * each request's InnerBody and fills these responses from the JSON reply with Json.NET.
 */
using Java.Text;
using Java.Util;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu.B2CBZ
{
    /// <summary>
    /// B2C包装WebService实体类
    /// </summary>
    public class B2CBZDataEntity
    {
       
        /// <summary>
        /// 获取操作人列表
        /// </summary>
        [XmlRoot("request")]
        public class B2CDBDoOperatorsRequest : BaseRequest
        {
            /// <summary>
            /// 用户名
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// Only bzNum is read from the reply; under Json.NET's default settings other fields are
        /// dropped and remain visible only in InnerBody.
        /// </summary>
        [XmlRoot("response")]
        public class B2CDBDoOperatorsResponse : BaseResponse
        {
            /// <summary>
            /// 人员编号
            /// </summary>
            public string bzNum { get; set; }
        }
        
        /// <summary>
        /// B2C包装扫描
        /// </summary>
        [XmlRoot("request")]
        public class B2CDBDoScanBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 用户名
            /// </summary>
            public string userid { get; set; }
            /// <summary>
            /// 拣货出库单号
            /// </summary>
            public string kdbillid { get; set; }
            /// <summary>
            /// 是否是波次出库
            /// </summary>
            public bool isWave { get; set; }
        }
        /// <summary>
        /// B2CBZWebClient uses this one response type for both the plain scan call and the wave
        /// scan call.
        /// </summary>
        [XmlRoot("response")]
        public class B2CDBDoScanBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 订单信息
            /// </summary>
            public string orderid { get; set; }
        }
        /// <summary>
        /// 加载操作人员接口
        /// </summary>
        [XmlRoot("request")]
        public class UCGetAllOperatorsRequest : BaseRequest
        {
            /// <summary>
            /// 操作人所在地区编号
            /// </summary>
            public string ckId { get; set; }
            /// <summary>
            /// 操作人员
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// The list stays null when the reply has no operatorList field, so callers that bind it
        /// must allow for that.
        /// </summary>
        [XmlRoot("response")]
        public class UCGetAllOperatorsResponse : BaseResponse
        {
            /// <summary>
            /// 操作人员列表
            /// </summary>
            public List<UserControl.MySpinnerConver> operatorList { get; set; }
        }
    }
}
