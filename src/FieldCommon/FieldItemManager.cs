/*
 * Loads and saves the program's own field list as one XML file through XmlListFile; loading a
 * missing file returns null.
 */
using System.Collections.Generic;

namespace FieldCommon
{
    /// <summary>
    /// Keeps the program's own fields (Fields.xml).
    /// </summary>
    public class FieldItemManager
    {
        public List<FieldDefinition> LoadFieldItems(string path)
        {
            return XmlListFile.Load<FieldDefinition>(path);
        }

        public void SaveFieldItems(string path, List<FieldDefinition> fieldItems)
        {
            XmlListFile.Save(path, fieldItems);
        }
    }
}
