namespace FieldCommon
{
    /// <summary>
    /// A combo box entry that shows its text and carries the object it stands for.
    /// </summary>
    public class ComboBoxItem
    {
        private string text;

        public ComboBoxItem(string text, object tag)
        {
            this.text = text;
            Tag = tag;
        }

        public object Tag { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }
}
