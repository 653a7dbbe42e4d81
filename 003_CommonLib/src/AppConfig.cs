/*
 * Reads and writes the value attribute of add elements keyed by name in an XML config file.
 * SaveConfig edits the first matching element and rewrites the file; ConfigGetValue returns the
 * value under appSettings, or an empty string on any failure.
 */
using System;
using System.Xml;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Permissions;

namespace CommonLib
{
    public class AppConfig
    {
        public AppConfig()
        {
        }

        public static void SaveConfig(string keyname, string value, string strFileName)
        {
            XmlDocument Docment = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            Docment.XmlResolver = null;
            Docment.Load(strFileName);
            // Searches add elements anywhere in the document, not only under appSettings. If no
            // key matches, the file is still saved with its content unchanged.
            XmlNodeList nodelist = Docment.GetElementsByTagName("add");
            for (int i = 0; i < nodelist.Count; i++)
            {
                XmlAttribute att = ((XmlElement)nodelist[i]).Attributes["key"];
                if (att != null && att.Value == keyname)
                {
                    att = ((XmlElement)nodelist[i]).Attributes["value"];
                    att.Value = value;
                    break;
                }
            }
            Docment.Save(strFileName);
        }

        public static string CurrenPath = "";
        /// <summary>
        /// 从指定的配置文件读取指定配置项的值
        /// </summary>
        public static string ConfigGetValue(string appKey, string strFileName)
        {
            // Each read stores the application base directory in the static CurrenPath as a side
            // effect.
            CurrenPath = AppDomain.CurrentDomain.BaseDirectory;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(strFileName);
                XmlNode xNode;
                XmlElement xElem1;
                xNode = xmlDoc.SelectSingleNode("//appSettings");

                // The path starts with //, so it searches the whole document; xNode matters only
                // in that a missing appSettings makes it null, and the exception caught below
                // yields "".
                xElem1 = (XmlElement)xNode.SelectSingleNode("//add[@key='" + appKey + "']");
                if (xElem1 != null)
                    return xElem1.GetAttribute("value");
                else
                    return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

    }
}
