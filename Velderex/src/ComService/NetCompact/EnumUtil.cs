/*
 * Returns an enum value's DescriptionAttribute text, or its name when it has none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Velderex.ComService.NetCompact
{
	/// <summary>
	/// 枚举实用工具类
	/// </summary>
	public static class EnumUtil
	{
		/// <summary>
		/// 获取枚举值的Description描述（没有描述时返回枚举名称）
		/// </summary>
		/// <param name="value">枚举值</param>
		/// <returns>返回描述文本</returns>
		public static string GetEnumDescription(Enum value)
		{
			// A combined flags value or an undefined number has no single matching field, so
			// GetField returns null and ToString's text is returned.
			FieldInfo field = value.GetType().GetField(value.ToString());
			DescriptionAttribute attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
			return attribute == null ? value.ToString() : attribute.Description;
		}
	}
}
