/*
 * Writes a new notes document containing only an XML declaration and an empty UserRemarks root to
 * the given path, replacing any file already there. xmlpath is a shared static path, empty by
 * default.
 */
using System.Xml;

namespace TEMPerHUM
{
    /// <summary>
    /// 用户备注的XML文件
    /// </summary>
    public class XMLOperating
    {
        public static string xmlpath = "";

        /// <summary>
        /// 在指定路径创建空的备注文档
        /// </summary>
        public static void CreateXML(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement("UserRemarks"));
            doc.Save(path);
        }
    }
}
