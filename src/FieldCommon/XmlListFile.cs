using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FieldCommon
{
    /// <summary>
    /// Reads and writes a whole list as plain XML.
    /// </summary>
    internal static class XmlListFile
    {
        /// <summary>
        /// Returns null when there is no file.
        /// </summary>
        public static List<T> Load<T>(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }

            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        public static void Save<T>(string path, List<T> items)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, items);
            }
        }
    }
}
