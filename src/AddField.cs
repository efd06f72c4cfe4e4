/*
 * A modal dialog that turns a typed name and a chosen FieldMapType into a new FieldDefinition with
 * a fresh GUID as its id. A blank or whitespace-only name shows an error and keeps the dialog
 * open. Otherwise OK sets FieldDefinition and closes the dialog, so callers read it only after an
 * OK result.
 */
using System;
using System.Windows.Forms;
using FieldCommon;

namespace FieldsMappingService
{
    public partial class AddField : Form
    {
        public AddField()
        {
            InitializeComponent();

            // Items are the enum values themselves, which lets buttonOK_Click cast SelectedItem
            // back.
            foreach (FieldMapType fieldType in Enum.GetValues(typeof(FieldMapType)))
            {
                comboBoxFieldType.Items.Add(fieldType);
            }

            comboBoxFieldType.SelectedIndex = 0;
        }

        /// <summary>
        /// The field to add, set when the dialog closes with OK.
        /// </summary>
        public FieldDefinition FieldDefinition { get; private set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open until the field has a name.
            if (textBoxFieldName.Text.Trim().Length == 0)
            {
                MessageBox.Show("The field must have a name.  Please enter a name and click OK again.",
                    "Field Mapping", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            FieldDefinition = new FieldDefinition();

            FieldDefinition.FieldId = Guid.NewGuid().ToString();
            FieldDefinition.FieldName = textBoxFieldName.Text.Trim();
            FieldDefinition.FieldType = (FieldMapType)comboBoxFieldType.SelectedItem;

            DialogResult = DialogResult.OK;
        }
    }
}
