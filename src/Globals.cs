/*
 * Shared names of the XML files that store field definitions and field mappings.
 */
namespace FieldsMappingService
{
    public class Globals
    {
        public Globals()
        {
        }

        public static string FieldItemFileName = "Fields.xml";
        public static string FieldMapFileName = "FieldMap.xml";
    }
}
