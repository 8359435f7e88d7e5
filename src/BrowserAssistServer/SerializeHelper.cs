/*
 * Turns objects into XML text and back with XmlSerializer, and the two static methods share no
 * state. Serialize writes indented UTF-8 without a byte-order mark. Deserialize reads with DTD
 * processing prohibited and no resolver. Both catch every exception inside their try block and
 * return null instead, so callers must check for null.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace BrowserAssistServer
{
    /// <summary>
    /// XML序列化帮助类
    /// </summary>
    public class SerializeHelper
    {
        /// <summary>
        /// 对象序列化成XML(采用UTF-8编码)
        /// </summary>
        /// <param name="ObjectToSerialize">要序列化的对象</param>
        /// <returns>序列化后的XML</returns>
        public static string Serialize(object ObjectToSerialize)
        {
            string returnValue = null;
            try
            {
                // A null argument throws here, inside the try, so Serialize(null) returns null.
                XmlSerializer ser = new XmlSerializer(ObjectToSerialize.GetType());
                using (MemoryStream memStream = new MemoryStream())
                {
                    // Passing false to UTF8Encoding omits the byte-order mark, so the returned
                    // string doesn't begin with U+FEFF.
                    XmlTextWriter xmlWriter = new XmlTextWriter(memStream, new UTF8Encoding(false));
                    xmlWriter.Formatting = System.Xml.Formatting.Indented;
                    ser.Serialize(xmlWriter, ObjectToSerialize);
                    // Flush and Close push any buffered bytes into memStream before ToArray.
                    // MemoryStream.ToArray still works after the writer closes the stream.
                    xmlWriter.Flush();
                    xmlWriter.Close();
                    // With throwOnInvalidBytes set, malformed bytes raise an exception that is
                    // caught, and the method then returns null.
                    UTF8Encoding utf8Encoding = new UTF8Encoding(false, true /*Enable exception throw when invalid bytes*/);
                    returnValue = utf8Encoding.GetString(memStream.ToArray());
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// XML反序列化成对象
        /// </summary>
        /// <param name="Xml">等待转换的Xml</param>
        /// <param name="ObjectToDeserialize">对象type类型</param>
        /// <returns>反序列化得到的对象</returns>
        public static object Deserialize(string Xml, Type ObjectToDeserialize)
        {
            // This line sits outside the try, so a null Type, or a type XmlSerializer can't
            // handle, throws to the caller instead of returning null.
            XmlSerializer xs = new XmlSerializer(ObjectToDeserialize);
            object returnValue = null;

            try
            {
                // A null Xml string makes StringReader throw, which is caught, so the method
                // returns null.
                using (System.IO.StringReader sr = new StringReader(Xml))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // Any DOCTYPE in the input raises an XmlException, which is caught, so such a
                    // document returns null. The null resolver keeps external resources from being
                    // fetched.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(sr, settings))
                    {
                        returnValue = xs.Deserialize(reader);
                    }
                }
            }
            catch
            {
            }

            // Null also comes back when the root element doesn't match the type, for example XML
            // written from TransferRegData_c read as TransferMsgData.
            return returnValue;
        }
    }
}
