using System.Collections.Generic;
using FieldCommon;

namespace FieldsMappingService.Tests
{
    /// <summary>
    /// A second provider plug-in, which PluginLoader finds in the test assembly beside the stand-in.
    /// </summary>
    public class SecondFieldProvider : IFieldProvider
    {
        public string Name()
        {
            return "Second Provider";
        }

        public string Id()
        {
            return "SecondFieldProvider";
        }

        public List<FieldDefinition> GetAvailableFields()
        {
            return new List<FieldDefinition>
            {
                new FieldDefinition { FieldId = "second-1", FieldName = "Total", FieldType = FieldMapType.Number },
                new FieldDefinition { FieldId = "second-2", FieldName = "Label", FieldType = FieldMapType.Text }
            };
        }
    }
}
