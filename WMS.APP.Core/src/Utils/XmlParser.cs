/*
 * Converts objects of type T to and from XML with one XmlSerializer per T, built once and shared
 * by all calls for that type.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace WMS.APP.Core.Utils
{
    /// <summary>
    /// XML序列化工具
    /// </summary>
    public static class XmlParser<T>
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(T));

        /// <summary>
        /// 由XML还原对象，空串返回默认值
        /// </summary>
        public static T FromXml(string xml)
        {
            // Null or empty input returns default(T), which is null for class types, without
            // calling the serializer.
            if (string.IsNullOrEmpty(xml)) return default(T);
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// 对象转为不带 &lt;?xml ...?&gt; 头的XML
        /// </summary>
        public static string ToXmlRemoveHead(T obj)
        {
            if (obj == null) return string.Empty;
            StringBuilder text = new StringBuilder();
            // OmitXmlDeclaration drops the leading declaration; a null object gives an empty
            // string instead of XML.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, obj);
            }
            return text.ToString();
        }
    }
}
