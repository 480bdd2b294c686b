using System.Threading.Tasks;
using WMS.App.ApiClient.CommonDataContract;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// Web请求客户端服务接口
    /// </summary>
    public interface IWebClient
    {
        /// <summary>
        /// 异步发送请求
        /// </summary>
        /// <typeparam name="TResponse">BaseResponse的派生类型</typeparam>
        /// <typeparam name="TRequest">BaseRequest的派生类型</typeparam>
        /// <param name="enumMethod">枚举表示的请求方法.枚举的description描述是方法名(Method)，枚举的值为所对应的名字空间(ApiPath)</param>
        /// <param name="requestTimeout">请求超时时间,默认为300000</param>
        Task<TResponse> ExecuteAsync<TResponse, TRequest>(System.Enum enumMethod, TRequest request, int requestTimeout = (60 * 5) * 1000) where TResponse : BaseResponse, new() where TRequest : BaseRequest,new();
            
    }
}
