/*
 * Login request and response messages: the request carries user id, password and device id, and
 * the response returns the user, staff, default warehouse and owner ids plus second- and
 * third-level menu lists.
 */
using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// PDA登陆请求（AuthInfoMethodEnum.LoginIn）
    /// </summary>
    public class LoginRequest : BaseRequest
    {
        public string userid { get; set; }

        public string password { get; set; }

        public string deviceid { get; set; }
    }

    /// <summary>
    /// PDA登陆响应：用户、默认仓库和货主、菜单
    /// </summary>
    public class LoginResponse : BaseResponse
    {
        public string userid { get; set; }

        public string username { get; set; }

        public string staffid { get; set; }

        public string ckid { get; set; }

        public string ckname { get; set; }

        public string hzid { get; set; }

        public List<MenuInfo> secondfunctions { get; set; }

        public List<MenuInfo> threefunctions { get; set; }
    }
}
