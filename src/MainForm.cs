/*
 * Windows Forms editor that maps source field definitions, loaded from Fields.xml, to destination
 * fields offered by plugin providers, and saves the mappings to FieldMap.xml in the executable's
 * folder. On load it fills the provider combo, the field-name combo and the mapping list from the
 * plugins and both files, then selects the first mapping row. Selecting a row drives the three
 * combo boxes through their change handlers. The provider choice fills the mapping combo with all
 * of that provider's fields, and the field-name choice narrows it to fields of the same FieldType.
 * Add, Change and Remove edit the in-memory fieldMappings list, rewrite the whole file, then
 * update the list view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PluginManager;
using FieldCommon;
using System.IO;

namespace FieldsMappingService
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Source field definitions from Fields.xml; null when the load returned null, until Create
        /// Field builds a list.
        /// </summary>
        private List<FieldDefinition> fieldItems;
        /// <summary>
        /// Every configured map. The list view rows hold these same objects in Tag, so Change edits
        /// them in place, and each save writes the whole list.
        /// </summary>
        private List<FieldMap> fieldMappings;

        private FieldMapManager
            fieldMapManager = new FieldMapManager();

        private FieldItemManager
            fieldItemManager = new FieldItemManager();

        public MainForm()
        {
            InitializeComponent();
        }

        // Event handlers
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load our plugins that contain the fields we need to map
            PluginLoader
                loader = new PluginLoader();

            // Plugin providers found by the loader; they only reach the provider combo, which
            // later lookups search instead of this list.
            List<IFieldProvider>
                providers = loader.GetPluginList<IFieldProvider>(typeof(IFieldProvider));

            // After loading the plugins, load the current configuration files
            fieldMappings = fieldMapManager.LoadFieldMapItems(
                Path.GetDirectoryName(Application.ExecutablePath) + 
                "\\" +
                Globals.FieldMapFileName);

            PopulateFieldList();
            PopulateProviderList(providers);
            // Runs after PopulateProviderList because each row's provider cell comes from
            // searching the provider combo; run earlier, every provider cell would be empty.
            PopulateFieldMappingList();

            if (listViewConfiguredFields.Items.Count > 0)
            {
                // Selecting the first row fires the list view handler, which sets all three combo
                // boxes to that mapping; the list sorts ascending, so this is the alphabetically
                // first source field.
                listViewConfiguredFields.Items[0].Selected = true;
            }
        }

        // Internal functions
        private void PopulateFieldList()
        {
            comboBoxFieldName.Items.Clear();

            // Reloads the definitions from disk on each call; a null result leaves the combo
            // empty.
            fieldItems = fieldItemManager.LoadFieldItems(
                Path.GetDirectoryName(Application.ExecutablePath) +
                "\\" +
                Globals.FieldItemFileName);

            if (fieldItems != null)
            {
                foreach (FieldDefinition fd in fieldItems)
                {
                    // Each combo item keeps the definition as its Tag, which ComboUtils and the
                    // handlers read back.
                    comboBoxFieldName.Items.Add(new ComboBoxItem(fd.FieldName, fd));
                }
            }
        }

        private void PopulateProviderList(List<IFieldProvider> providers)
        {
            comboBoxProviders.Items.Clear();

            if (providers != null)
            {
                foreach (IFieldProvider provider in providers)
                {
                    comboBoxProviders.Items.Add(new ComboBoxItem(provider.Name(), provider));
                }
            }
        }

        private void PopulateFieldMappingList()
        {
            listViewConfiguredFields.Items.Clear();

            if (fieldMappings != null)
            {
                foreach (FieldMap fieldMap in fieldMappings)
                {
                    AddMapListViewItem(fieldMap);
                }
            }
        }

        private void AddMapListViewItem(FieldMap fieldMap)
        {
            // Column order is source field name, provider name, destination field name;
            // buttonChange_Click updates SubItems[1] and [2] by these positions.
            ListViewItem
                lvItem = new ListViewItem(fieldMap.SourceField.FieldName);

            lvItem.SubItems.Add(GetProviderName(fieldMap.ProviderId));
            lvItem.SubItems.Add(fieldMap.DestinationField.FieldName);

            // The Tag links the row to its map object, so selection, Change and Remove can reach
            // it without searching.
            lvItem.Tag = fieldMap;

            listViewConfiguredFields.Items.Add(lvItem);
        }

        private string GetProviderName(string id)
        {
            // Find the provider in the combo box items
            string result = "";

            // Checks every item without stopping and returns the name of the last provider whose
            // Id() matches; if no loaded provider has the id, the row shows an empty provider
            // name.
            foreach (ComboBoxItem item in comboBoxProviders.Items)
            {
                IFieldProvider ifp = (IFieldProvider)item.Tag;

                if (ifp.Id() == id)
                {
                    result = ifp.Name();
                }
            }

            return result;
        }

        private void SelectProvider(string id)
        {
            foreach (ComboBoxItem item in comboBoxProviders.Items)
            {
                IFieldProvider ifp = (IFieldProvider)item.Tag;

                if (ifp.Id() == id)
                {
                    // Selecting by the provider object fires
                    // comboBoxProviders_SelectedIndexChanged when the selection changes, which
                    // rebuilds the mapping combo.
                    ComboUtils.SelectComboItem(comboBoxProviders, ifp);
                    break;
                }
            }
        }

        private void buttonCreateField_Click(object sender, EventArgs e)
        {
            AddField makeField = new AddField();

            // Only an OK result changes anything: the new definition is appended to the in-memory
            // list and to the combo, then the whole list is written back to Fields.xml.
            if (makeField.ShowDialog(this) == DialogResult.OK)
            {
                if (fieldItems == null)
                {
                    fieldItems = new List<FieldDefinition>();
                }

                fieldItems.Add(makeField.FieldDefinition);

                comboBoxFieldName.Items.Add(new ComboBoxItem(makeField.FieldDefinition.FieldName,
                    makeField.FieldDefinition));

                fieldItemManager.SaveFieldItems(
                    Path.GetDirectoryName(Application.ExecutablePath) +
                    "\\" +
                    Globals.FieldItemFileName, fieldItems);
            }
        }

        private void BuildFieldCombo(List<FieldDefinition> fieldDefs)
        {
            // Clears first, so a null list leaves the mapping combo empty rather than showing the
            // previous provider's fields.
            comboBoxMapping.Items.Clear();

            if (fieldDefs == null)
            {
                return;
            }

            foreach (FieldDefinition fd in fieldDefs)
            {
                comboBoxMapping.Items.Add(new ComboBoxItem(fd.FieldName, fd));
            }
        }

        private void comboBoxProviders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Change the list of fields to the fields specified by this provider:
            IFieldProvider
                ifp = (IFieldProvider)ComboUtils.SelectedTag(comboBoxProviders);

            // All of the provider's fields, unfiltered; choosing a source field afterwards narrows
            // this to the matching FieldType.
            List<FieldDefinition>
                fields = ifp.GetAvailableFields();

            BuildFieldCombo(fields);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // We cannot proceed if all three items are not specified.
            if (comboBoxFieldName.SelectedIndex == -1 ||
                comboBoxMapping.SelectedIndex == -1 ||
                comboBoxProviders.SelectedIndex == -1)
            {
                MessageBox.Show("Each dropdown list must contain a value to add a mapping.  Please select a value for each item and click Add again.",
                    "Field Mapping", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Get the field definition from the main database:
            FieldDefinition
                fieldDef = (FieldDefinition)ComboUtils.SelectedTag(comboBoxFieldName);
            // Get the provider definition to which this field needs to map:
            IFieldProvider
                recProvider = (IFieldProvider)ComboUtils.SelectedTag(comboBoxProviders);
            // Get the destination field selected from the dropdown
            FieldDefinition
                destFieldDef = (FieldDefinition)ComboUtils.SelectedTag(comboBoxMapping);

            // The map stores the provider as its Id() string, not the object; GetProviderName and
            // SelectProvider look providers up by this id later.
            FieldMap fieldMap = new FieldMap();

            fieldMap.SourceField = fieldDef;
            fieldMap.ProviderId = recProvider.Id();
            fieldMap.DestinationField = destFieldDef;

            if (fieldMappings == null)
            {
                fieldMappings = new List<FieldMap>();
            }

            fieldMappings.Add(fieldMap);
            // Each save rewrites the full mapping file from fieldMappings, not just the new entry.
            fieldMapManager.SaveFieldItems(
                Path.GetDirectoryName(Application.ExecutablePath) +
                "\\" +
                Globals.FieldMapFileName,
                fieldMappings);

            // The list view sorts ascending, so the new row is placed by source field name rather
            // than at the end.
            AddMapListViewItem(fieldMap);
        }

        private void listViewConfiguredFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewConfiguredFields.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem selected = listViewConfiguredFields.SelectedItems[0];

            if (selected.Tag != null && selected.Tag is FieldMap)
            {
                FieldMap fieldMap = (FieldMap)selected.Tag;

                // Order matters. Setting the provider fills the mapping combo with all its fields,
                // and setting the source field then refilters it by type. Only after both rebuilds
                // can the destination be selected; selected earlier, it would be cleared.
                SelectProvider(fieldMap.ProviderId);
                MapFieldIdToCombo(fieldMap.SourceField.FieldId, comboBoxFieldName);
                MapFieldIdToCombo(fieldMap.DestinationField.FieldId, comboBoxMapping);
            }
        }

        private void MapFieldIdToCombo(string id, ComboBox combo)
        {
            foreach (ComboBoxItem item in combo.Items)
            {
                FieldDefinition fd = (FieldDefinition)item.Tag;

                // Matches on FieldId rather than the object, so a definition loaded separately
                // from the one in the map still matches. Every item's Tag must be a
                // FieldDefinition, and with no match the combo keeps its current selection.
                if (fd.FieldId == id)
                {
                    ComboUtils.SelectComboItem(combo, fd);
                    break;
                }
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listViewConfiguredFields.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem selected = listViewConfiguredFields.SelectedItems[0];

            if (selected.Tag != null && selected.Tag is FieldMap)
            {
                FieldMap fieldMap = (FieldMap)selected.Tag;

                // Answering No leaves the list, the file and the row untouched.
                if (MessageBox.Show("Removing this field may render some calculations invalid.  You will have to remap the fields of the calculations that currently use this field.  OK to delete?", 
                    "Field Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    fieldMappings.Remove(fieldMap);
                    fieldMapManager.SaveFieldItems(
                        Path.GetDirectoryName(Application.ExecutablePath) +
                        "\\" +
                        Globals.FieldMapFileName,
                        fieldMappings);

                    listViewConfiguredFields.Items.Remove(selected);
                }
            }
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            if (listViewConfiguredFields.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem selected = listViewConfiguredFields.SelectedItems[0];

            if (selected.Tag != null && selected.Tag is FieldMap)
            {
                // As in Add, an item must be selected in each box, or an empty value would be saved.
                if (comboBoxFieldName.SelectedIndex == -1 ||
                    comboBoxMapping.SelectedIndex == -1 ||
                    comboBoxProviders.SelectedIndex == -1)
                {
                    MessageBox.Show("Each dropdown list must contain a value to change a mapping.  Please select a value for each item and click Change again.",
                        "Field Mapping", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // The row's map is edited in place; because it is the same object held in
                // fieldMappings, saving the list persists the change without replacing any entry.
                FieldMap fieldMap = (FieldMap)selected.Tag;
                FieldDefinition fd = (FieldDefinition)ComboUtils.SelectedTag(comboBoxFieldName);
                IFieldProvider ifp = (IFieldProvider)ComboUtils.SelectedTag(comboBoxProviders);
                FieldDefinition destFieldDef = (FieldDefinition)ComboUtils.SelectedTag(comboBoxMapping);

                fieldMap.SourceField = fd;
                fieldMap.ProviderId = ifp.Id();
                fieldMap.DestinationField = destFieldDef;

                fieldMapManager.SaveFieldItems(
                    Path.GetDirectoryName(Application.ExecutablePath) +
                    "\\" +
                    Globals.FieldMapFileName,
                    fieldMappings);

                // Refreshes the row's three cells by column position to match the edited map.
                selected.Text = fieldMap.SourceField.FieldName;
                selected.SubItems[1].Text = GetProviderName(fieldMap.ProviderId);
                selected.SubItems[2].Text = fieldMap.DestinationField.FieldName;
            }
        }

        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Holding both Ctrl and Shift while double-clicking the form reveals the Create Field
            // button, which the designer hides; nothing hides it again.
            if ((ModifierKeys & Keys.Control) > 0 && (ModifierKeys & Keys.Shift) > 0)
            {
                buttonCreateField.Visible = true;
            }
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private List<FieldDefinition> GetFieldsByType(FieldMapType fieldType)
        {
            IFieldProvider ifp = (IFieldProvider)ComboUtils.SelectedTag(comboBoxProviders);

            // The first time we set fields up, this may not be populated, so default
            // to the Calcflow provider plugin
            if (ifp == null && comboBoxProviders.Items.Count == 0)
            {
                // Returns null only when no provider is loaded at all; BuildFieldCombo then just
                // clears the mapping combo.
                MessageBox.Show("Unable to find or load a field service provider.  Please contact technical support to resolve this issue.");

                return null;
            }

            // Takes the first provider only when none is selected. Selecting it fires the
            // provider handler, which fills the mapping combo with all fields before the caller
            // replaces them with the filtered ones.
            if (ifp == null)
            {
                comboBoxProviders.SelectedIndex = 0;
            }
            // Read again because the index change above may have just selected a provider.
            ifp = (IFieldProvider)ComboUtils.SelectedTag(comboBoxProviders);

            List<FieldDefinition>
                fields = ifp.GetAvailableFields();

            List<FieldDefinition>
                matchingFields = new List<FieldDefinition>();

            // Keeps only fields whose FieldType equals the requested one, in provider order; for
            // example, a provider offering three fields, two of which share the source's type,
            // yields a list of two.
            foreach (FieldDefinition fd in fields)
            {
                if (fd.FieldType == fieldType)
                {
                    matchingFields.Add(fd);
                }
            }

            return matchingFields;
        }

        private void comboBoxFieldName_SelectedIndexChanged(object sender, EventArgs e)
        {
            FieldDefinition fd = (FieldDefinition)ComboUtils.SelectedTag(comboBoxFieldName);

            // Runs whenever the source field changes, including when a list view row is selected,
            // and replaces the mapping combo with that provider's fields of the same FieldType.
            BuildFieldCombo(GetFieldsByType(fd.FieldType));
        }

    }
}
