/*
 * Helpers for combo boxes whose items are ComboBoxItem wrappers, reading and choosing items by
 * their Tag object, plus a FieldList holding field definitions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FieldCommon;

namespace FieldsMappingService
{
    public class ComboUtils
    {
        public static object SelectedTag(ComboBox box)
        {
            // Null when nothing is selected, so callers get null instead of a cast error.
            if (box.SelectedItem == null)
            {
                return null;
            }
            else
            {
                return ((ComboBoxItem)box.SelectedItem).Tag;
            }
        }

        public static bool SelectComboItem(ComboBox box, object tag)
        {
            foreach(ComboBoxItem item in box.Items)
            {
                // Picks the first item whose Tag Equals the given object; with no match, returns
                // false and leaves the selection unchanged.
                if (item.Tag.Equals(tag))
                {
                    box.SelectedItem = item;
                    return true;
                }
            }

            return false;
        }
    }

    public class FieldList
    {
        public List<FieldDefinition> fieldDefinitions =
            new List<FieldDefinition>();

        public FieldList()
        {
            BuildFieldList();
        }

        public void BuildFieldList()
        {
        }
    }
}
