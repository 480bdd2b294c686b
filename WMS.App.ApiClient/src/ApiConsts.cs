/*
 * Holds the two flag strings that mark a response as succeeded or failed, and an enum whose
 * members carry dotted remote method names in their Description attributes for PDA login,
 * registration and unregistration.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient
{
    public static class ApiConsts
    {
        /// <summary>
        /// 响应成功标识
        /// </summary>
        public const string RESPONSE_FLAG_SUCCESS = "success";
        /// <summary>
        /// 响应失败标识
        /// </summary>
        public const string RESPONSE_FLAG_FAILURE = "failure";
    }

    #region 用户信息方法枚举
    /// <summary>
    /// The Description strings, not the member names, hold the dotted method names.
    /// </summary>
    [Description("用户信息方法枚举")]
    public enum AuthInfoMethodEnum
    {
        /// <summary>
        /// PDA登陆
        /// </summary>
        [Description("sjapi.iwms.pda.login")]
        LoginIn,
        /// <summary>
        /// PDA注册
        /// </summary>
        [Description("sjapi.iwms.pda.register")]
        Register,
        /// <summary>
        /// PDA注销
        /// </summary>
        [Description("sjapi.iwms.pda.unregister")]
        UnRegister
    }
    #endregion
}
