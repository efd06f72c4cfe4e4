/*
 * Loads and saves the whole mapping list as one XML file; a missing file loads as null, and each
 * save rewrites it.
 */
using System.Collections.Generic;

namespace FieldCommon
{
    /// <summary>
    /// Keeps the mappings (FieldMap.xml).
    /// </summary>
    public class FieldMapManager
    {
        public List<FieldMap> LoadFieldMapItems(string path)
        {
            return XmlListFile.Load<FieldMap>(path);
        }

        public void SaveFieldItems(string path, List<FieldMap> fieldMappings)
        {
            XmlListFile.Save(path, fieldMappings);
        }
    }
}
