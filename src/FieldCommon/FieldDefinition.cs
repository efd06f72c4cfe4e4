/*
 * Plain data for one field: id, display name and value type.
 */
namespace FieldCommon
{
    public class FieldDefinition
    {
        public string FieldId { get; set; }
        public string FieldName { get; set; }
        public FieldMapType FieldType { get; set; }
    }
}
