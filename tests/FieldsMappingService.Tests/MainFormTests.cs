/*
 * xUnit tests that drive MainForm through its private controls, starting from the Client and
 * Amount fields that FormTest lays. Each test lays any mappings it needs and acts by selecting
 * rows, choosing box items and clicking buttons. It then compares the list rows and box
 * selections. What was saved is checked by opening a new form with ShowForm and comparing again,
 * or by comparing the mapping file's text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FieldCommon;
using Xunit;

namespace FieldsMappingService.Tests
{
    public class MainFormTests : FormTest
    {
        [Fact]
        public void StartShowsSavedMappingsSortedWithTheFirstSelected()
        {
            // The mappings are laid with Client first while the expected rows put Amount first, so
            // the form must sort them.
            LayMappings(Map(Client, stub, "Customer Name"), Map(Amount, stub, "Order Total"));
            string[] rows = null;
            string selected = null;
            string boxes = null;
            // Program.Main blocks in Application.Run until the form closes; this timer ticks
            // inside that loop, records what the form shows and closes it so Main returns.
            Timer timer = new Timer { Interval = 100 };

            timer.Tick += (sender, e) =>
            {
                // Assigning the base class's form lets Rows, Get and Boxes read this instance.
                form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();

                if (form != null)
                {
                    timer.Stop();
                    rows = Rows();
                    selected = Get<ListView>("listViewConfiguredFields").SelectedItems[0].Text;
                    boxes = Boxes();
                    form.Close();
                }
            };
            timer.Start();
            Program.Main();

            Assert.Equal(new[] { "Amount|Stub Provider|Order Total", "Client|Stub Provider|Customer Name" }, rows);
            Assert.Equal("Amount", selected);
            Assert.Equal("Amount|Stub Provider|Order Total", boxes);
        }

        [Fact]
        public void AddSavesTheMappingAndRefusesAnEmptyBox()
        {
            ShowForm();
            bool refused = false;

            // With every box empty, Add is expected to show a message, answered OK here, and to
            // write no mapping file.
            Answer(box => { refused = true; box.DialogResult = DialogResult.OK; });
            Get<Button>("buttonAdd").PerformClick();

            Assert.True(refused);
            Assert.False(File.Exists(FieldMapFile));

            Choose(Get<ComboBox>("comboBoxFieldName"), "Client");
            Choose(Get<ComboBox>("comboBoxProviders"), "Stub Provider");
            Choose(Get<ComboBox>("comboBoxMapping"), "City");
            Get<Button>("buttonAdd").PerformClick();

            Assert.Equal(new[] { "Client|Stub Provider|City" }, Rows());
            // A fresh form reloads from disk, so matching rows prove the mapping was saved.
            ShowForm();
            Assert.Equal(new[] { "Client|Stub Provider|City" }, Rows());
        }

        [Fact]
        public void ChangeRewritesTheSelectedRow()
        {
            LayMappings(Map(Client, stub, "Customer Name"), Map(Amount, stub, "Order Total"));
            ShowForm();

            // Row 1 is Client once sorted; only its mapping changes, to City.
            Get<ListView>("listViewConfiguredFields").Items[1].Selected = true;
            Choose(Get<ComboBox>("comboBoxMapping"), "City");
            Get<Button>("buttonChange").PerformClick();

            string[] expected = { "Amount|Stub Provider|Order Total", "Client|Stub Provider|City" };
            Assert.Equal(expected, Rows());
            ShowForm();
            Assert.Equal(expected, Rows());

            // A new field name of another type empties the mapping box: Change refuses and saves nothing.
            string saved = File.ReadAllText(FieldMapFile);
            bool refused = false;
            // The row is selected again because ShowForm replaced the form.
            Get<ListView>("listViewConfiguredFields").Items[1].Selected = true;
            Choose(Get<ComboBox>("comboBoxFieldName"), "Amount");
            Answer(box => { refused = true; box.DialogResult = DialogResult.OK; });
            Get<Button>("buttonChange").PerformClick();

            Assert.True(refused);
            Assert.Equal(expected, Rows());
            // Identical file text proves the refused change wrote nothing.
            Assert.Equal(saved, File.ReadAllText(FieldMapFile));
        }

        [Fact]
        public void RemoveTakesTheRowOutOnlyWhenConfirmed()
        {
            LayMappings(Map(Client, stub, "Customer Name"), Map(Amount, stub, "Order Total"));
            string saved = File.ReadAllText(FieldMapFile);
            ShowForm();

            // Answering No must leave both rows and the saved file as they were.
            Answer(box => box.DialogResult = DialogResult.No);
            Get<Button>("buttonRemove").PerformClick();

            Assert.Equal(2, Rows().Length);
            Assert.Equal(saved, File.ReadAllText(FieldMapFile));

            Answer(box => box.DialogResult = DialogResult.Yes);
            Get<Button>("buttonRemove").PerformClick();

            // Yes removed Amount, the first row, which the start test shows is selected when the
            // form opens.
            Assert.Equal(new[] { "Client|Stub Provider|Customer Name" }, Rows());
            ShowForm();
            Assert.Equal(new[] { "Client|Stub Provider|Customer Name" }, Rows());
        }

        [Fact]
        public void ChoosingAProviderOffersAllItsFields()
        {
            ShowForm();

            Choose(Get<ComboBox>("comboBoxProviders"), "Stub Provider");

            // Expected: every field of the provider, of any type, sorted by name.
            Assert.Equal(stub.GetAvailableFields().Select(fd => fd.FieldName).OrderBy(name => name),
                Names(Get<ComboBox>("comboBoxMapping")));
        }

        [Fact]
        public void ChoosingAFieldNameOffersTheFirstProvidersFieldsOfItsType()
        {
            ShowForm();

            // Amount is a Number field, so the first provider is expected to be selected with only
            // its Number fields offered.
            Choose(Get<ComboBox>("comboBoxFieldName"), "Amount");

            ComboBox providers = Get<ComboBox>("comboBoxProviders");
            IFieldProvider first = (IFieldProvider)((ComboBoxItem)providers.Items[0]).Tag;
            Assert.Equal(0, providers.SelectedIndex);
            Assert.Equal(first.GetAvailableFields().Where(fd => fd.FieldType == FieldMapType.Number)
                .Select(fd => fd.FieldName).OrderBy(name => name),
                Names(Get<ComboBox>("comboBoxMapping")));
        }

        [Fact]
        public void SelectingARowOfTheSecondProviderKeepsThatProvider()
        {
            LayMappings(Map(Client, stub, "Customer Name"), Map(Amount, new SecondFieldProvider(), "Total"));
            ShowForm();
            ComboBox providers = Get<ComboBox>("comboBoxProviders");
            // Takes whichever provider the box lists second and finds its row by that provider's
            // name, so the test does not depend on provider order.
            IFieldProvider second = (IFieldProvider)((ComboBoxItem)providers.Items[1]).Tag;
            string[] row = Rows().Single(text => text.Split('|')[1] == second.Name()).Split('|');

            Get<ListView>("listViewConfiguredFields").Items.Cast<ListViewItem>()
                .Single(item => item.Text == row[0]).Selected = true;

            Assert.Equal(string.Join("|", row), Boxes());

            // Client is Text: the provider must stay the second one, offering only its Text
            // fields.
            Choose(Get<ComboBox>("comboBoxFieldName"), "Client");

            Assert.Equal(second.Name(), providers.SelectedItem.ToString());
            Assert.Equal(second.GetAvailableFields().Where(fd => fd.FieldType == FieldMapType.Text)
                .Select(fd => fd.FieldName).OrderBy(name => name),
                Names(Get<ComboBox>("comboBoxMapping")));
        }

        [Fact]
        public void CreateFieldAddsANamedFieldToTheBoxAndFile()
        {
            ShowForm();
            bool keptOpen = false;

            // Answers the AddField dialog; the nested Answer takes the error message that clicking
            // OK with an empty name shows.
            Answer(dialog =>
            {
                Answer(box => box.DialogResult = DialogResult.OK);
                Get<Button>(dialog, "buttonOK").PerformClick();
                // Still visible after the refused click means the dialog stayed open.
                keptOpen = dialog.Visible;

                Get<TextBox>(dialog, "textBoxFieldName").Text = "Due Date";
                Get<ComboBox>(dialog, "comboBoxFieldType").SelectedItem = FieldMapType.Date;
                Get<Button>(dialog, "buttonOK").PerformClick();
            });
            Button create = Get<Button>("buttonCreateField");
            // Made visible first, since PerformClick raises Click only on a button that can be
            // selected.
            create.Visible = true;
            create.PerformClick();

            Assert.True(keptOpen);
            Assert.Contains("Due Date", Names(Get<ComboBox>("comboBoxFieldName")));
            List<FieldDefinition> saved = new FieldItemManager().LoadFieldItems(FieldItemFile);
            FieldDefinition created = saved.Last();
            // Client and Amount from the setup plus the new field, saved last.
            Assert.Equal(3, saved.Count);
            Assert.Equal("Due Date", created.FieldName);
            Assert.Equal(FieldMapType.Date, created.FieldType);
            // The id is a new GUID string, so only its presence is checked.
            Assert.NotEmpty(created.FieldId);
        }
    }
}
