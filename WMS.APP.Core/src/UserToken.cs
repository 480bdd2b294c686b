using System;
using System.Collections.Generic;

namespace WMS.APP.Core
{
    /// <summary>
    /// 登录用户的令牌（可XML序列化）
    /// </summary>
    [Serializable]
    public class UserToken
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 职员ID
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 当前作业仓库（ckid）
        /// </summary>
        public string WorkWhCode { get; set; }

        /// <summary>
        /// 当前作业仓库名称
        /// </summary>
        public string WorkWhName { get; set; }

        /// <summary>
        /// 货主ID（hzid）
        /// </summary>
        public string HZID { get; set; }

        /// <summary>
        /// 二级菜单
        /// </summary>
        public List<MenuInfo> secondfunctions { get; set; }

        /// <summary>
        /// 三级菜单（功能）
        /// </summary>
        public List<MenuInfo> threefunctions { get; set; }
    }

    /// <summary>
    /// 服务器下发的菜单项
    /// </summary>
    [Serializable]
    public class MenuInfo
    {
        /// <summary>
        /// The property names here are used as XML element names when the token is serialized.
        /// Renaming one means earlier saved XML no longer fills that property.
        /// </summary>
        public string menuid { get; set; }

        public string menuname { get; set; }

        /// <summary>
        /// 上级菜单：A01入库 A02出库 A03库内 A04统计 And001首页
        /// </summary>
        public string parentmenuid { get; set; }

        public string dirid { get; set; }

        public string descname { get; set; }

        public string showicon { get; set; }

        /// <summary>
        /// 运行的Activity类名
        /// </summary>
        public string runobj { get; set; }

        public string params1 { get; set; }

        public string params2 { get; set; }

        /// <summary>
        /// 操作权限位，见 EBillOpType
        /// </summary>
        public int OpType { get; set; }
    }
}
