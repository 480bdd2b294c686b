using System;
using Newtonsoft.Json;

namespace Velderex.ComService.NetCompact
{
	/// <summary>
	/// JSON序列化实用工具类
	/// </summary>
	public static class JsonParser
	{
		/// <summary>
		/// 将对象序列化为JSON字符串
		/// </summary>
		/// <param name="obj">要序列化的对象</param>
		/// <param name="ignoreNull">是否忽略值为null的属性</param>
		/// <returns>返回JSON字符串</returns>
		public static string ToJson(object obj, bool ignoreNull)
		{
			// Ignore leaves null properties out of the output entirely, while Include writes them
			// with a null value.
			return JsonConvert.SerializeObject(obj, new JsonSerializerSettings { NullValueHandling = ignoreNull ? NullValueHandling.Ignore : NullValueHandling.Include });
		}
	}
}
