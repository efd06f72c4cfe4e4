/*
 * Shared base for the main-form tests. Its constructor writes a field list of Client (Text) and
 * Amount (Number) beside the executable and deletes any mapping file; Dispose disposes the form
 * and deletes both files. Helpers lay mappings, open a fresh MainForm, read its private controls
 * by reflection, and flatten rows and boxes into pipe-joined strings. Answer lets a test click a
 * button that opens a modal form without blocking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FieldCommon;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FieldsMappingService.Tests
{
    /// <summary>
    /// Lays Fields.xml beside the executable, where the form reads it, and removes both files after.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Every test writes these same two files, which is why parallel test runs are turned off
        /// for the assembly.
        /// </summary>
        protected static readonly string FieldItemFile =
            Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Globals.FieldItemFileName);
        protected static readonly string FieldMapFile =
            Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Globals.FieldMapFileName);

        protected static readonly FieldDefinition Client =
            new FieldDefinition { FieldId = "f1", FieldName = "Client", FieldType = FieldMapType.Text };
        protected static readonly FieldDefinition Amount =
            new FieldDefinition { FieldId = "f2", FieldName = "Amount", FieldType = FieldMapType.Number };

        protected readonly IFieldProvider stub = new StubFieldProvider();
        protected Form form;

        protected FormTest()
        {
            new FieldItemManager().SaveFieldItems(FieldItemFile, new List<FieldDefinition> { Client, Amount });
            // File.Delete does nothing when the file is absent, so each test starts with no saved
            // mappings.
            File.Delete(FieldMapFile);
        }

        public void Dispose()
        {
            form?.Dispose();
            File.Delete(FieldItemFile);
            File.Delete(FieldMapFile);
        }

        /// <summary>
        /// Single throws when the provider has no field with that name, or more than one, so a bad
        /// name fails the test at once.
        /// </summary>
        protected static FieldMap Map(FieldDefinition source, IFieldProvider provider, string destinationName)
        {
            return new FieldMap
            {
                SourceField = source,
                ProviderId = provider.Id(),
                DestinationField = provider.GetAvailableFields().Single(fd => fd.FieldName == destinationName)
            };
        }

        protected static void LayMappings(params FieldMap[] fieldMappings)
        {
            new FieldMapManager().SaveFieldItems(FieldMapFile, fieldMappings.ToList());
        }

        /// <summary>
        /// Shows a new main form, as a start does, in place of the one shown before.
        /// </summary>
        protected void ShowForm()
        {
            // Disposing the old form and creating a new one makes the form reread both files,
            // which is how tests check what was saved.
            form?.Dispose();
            form = new MainForm();
            form.Show();
        }

        protected T Get<T>(string name)
        {
            return Get<T>(form, name);
        }

        protected static T Get<T>(Form owner, string name)
        {
            // A misspelled name makes GetField return null, and this call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Choose(ComboBox box, string text)
        {
            // An unmatched text gives -1, which clears the selection.
            box.SelectedIndex = box.FindStringExact(text);
        }

        protected static string[] Names(ComboBox box)
        {
            return box.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>
        /// Each row as "field|provider|mapping", in the order shown.
        /// </summary>
        protected string[] Rows()
        {
            return Get<ListView>("listViewConfiguredFields").Items.Cast<ListViewItem>()
                .Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text)))
                .ToArray();
        }

        /// <summary>
        /// The field, provider and mapping boxes as "field|provider|mapping".
        /// </summary>
        protected string Boxes()
        {
            return string.Join("|", new[] { "comboBoxFieldName", "comboBoxProviders", "comboBoxMapping" }
                .Select(name => Get<ComboBox>(name).SelectedItem?.ToString()));
        }

        /// <summary>
        /// Hands the next modal form (a message box or a dialog) to answer once it shows.
        /// </summary>
        protected static void Answer(Action<Form> answer)
        {
            // The click's modal loop blocks the test until the modal form closes; this WinForms
            // timer ticks inside that loop every 100 ms.
            Timer timer = new Timer { Interval = 100 };

            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(open => open.Modal);

                if (modal != null)
                {
                    // Stopping first makes each Answer handle exactly one modal form.
                    timer.Stop();
                    answer(modal);
                }
            };
            timer.Start();
        }
    }
}
