namespace FieldCommon
{
    /// <summary>
    /// Maps one of the program's own fields to a field of the provider with ProviderId.
    /// </summary>
    public class FieldMap
    {
        public FieldDefinition SourceField { get; set; }
        public FieldDefinition DestinationField { get; set; }
        public string ProviderId { get; set; }
    }
}
