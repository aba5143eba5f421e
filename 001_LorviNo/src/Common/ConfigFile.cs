/*
 * Writes any object to an XML file and reads a file back as a requested type, using XmlSerializer
 * both ways; BasicConfig loads its DSP list through ReadConfig.
 */
using System;
using System.IO;

namespace LorviNo.Common
{
    /// <summary>
    /// 配置文件
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="file">配置文件</param>
        /// <param name="filePath">路径</param>
        public static void SaveConfig(object file, string filePath)
        {
            // The serializer is built from the object's runtime type, so reading the file back
            // needs a matching T.
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(file.GetType());
            // FileMode.Create replaces any file already at the path.
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath,
            System.IO.FileMode.Create))
            {
                xs.Serialize(fs, file);
            }
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <typeparam name="T">要读取的类型</typeparam>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            if(!File.Exists(filePath))
            {
                throw new Exception("配置文件不存在: " + filePath);
            }

            try
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath,
                System.IO.FileMode.Open))
                {
                    // If the XML yields an object that is not a T, the as-cast gives null instead
                    // of throwing.
                    return xs.Deserialize(fs) as T;
                }
            }
            catch(Exception ex)
            {
                // Any open or parse failure becomes one exception, and the original is kept as its
                // inner exception.
                throw new Exception("配置文件不正确: " + ex.Message, ex);
            }
        }
    }
}
