namespace FieldCommon
{
    /// <summary>
    /// The kind of a field's value. A field maps only to fields of the same type.
    /// </summary>
    public enum FieldMapType
    {
        Text,
        Number,
        Date
    }
}
