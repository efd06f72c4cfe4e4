// A stand-in for the provider plug-ins, which are outside plug-ins that can't be had here. It
// offers the fields listed in StubFields.xml beside its DLL.
using System.Collections.Generic;
using System.IO;
using FieldCommon;

namespace Stubs
{
    public class StubFieldProvider : IFieldProvider
    {
        public string Name()
        {
            return "Stub Provider";
        }

        public string Id()
        {
            return "StubFieldProvider";
        }

        public List<FieldDefinition> GetAvailableFields()
        {
            return new FieldItemManager().LoadFieldItems(
                Path.Combine(Path.GetDirectoryName(typeof(StubFieldProvider).Assembly.Location), "StubFields.xml"));
        }
    }
}
