using System.Collections.Generic;

namespace FieldCommon
{
    /// <summary>
    /// Implemented by the provider plug-ins, whose fields the program's own fields map to.
    /// </summary>
    public interface IFieldProvider
    {
        string Name();
        string Id();
        List<FieldDefinition> GetAvailableFields();
    }
}
