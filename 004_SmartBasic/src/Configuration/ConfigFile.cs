/*
 * Saves and loads configuration objects as XML files with XmlSerializer. SaveConfig serializes
 * using the object's runtime type and creates or overwrites the file. ReadConfig deserializes the
 * file as T and wraps any parse failure in an exception that keeps the original as its inner
 * exception.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 配置文件
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// 保存节目配置文件
        /// </summary>
        public static void SaveConfig(object file, string filePath)
        {
            // The serializer is built from the runtime type, so a derived object is written with
            // its own fields. A null file argument throws here.
            XmlSerializer serializer = new XmlSerializer(file.GetType());

            // FileMode.Create truncates an existing file or creates a new one.
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                serializer.Serialize(stream, file);

                stream.Close();
                stream.Dispose();
            }
        }

        /// <summary>
        /// 读取项目配置XML文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns>见: T</returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            // A missing file is reported with its path before parsing starts. This check sits
            // outside the try below, so its message is not rewrapped.
            if (!File.Exists(filePath))
            {
                throw new Exception("配置文件不存在: " + filePath);
            }

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The `as` cast gives null, rather than throwing, if the deserialized object
                    // is not a T.
                    T t = serializer.Deserialize(stream) as T;

                    stream.Close();
                    stream.Dispose();

                    return t;
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or parsing is rethrown as a general exception, with
                // the original kept as the inner exception.
                throw new Exception("配置文件不正确: " + ex.Message, ex);
            }
        }
    }
}
