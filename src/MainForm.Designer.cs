namespace FieldsMappingService
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewConfiguredFields = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProvider = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFieldMapping = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxFieldName = new System.Windows.Forms.ComboBox();
            this.comboBoxProviders = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxMapping = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonCreateField = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewConfiguredFields
            // 
            this.listViewConfiguredFields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewConfiguredFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderProvider,
            this.columnHeaderFieldMapping});
            this.listViewConfiguredFields.FullRowSelect = true;
            this.listViewConfiguredFields.GridLines = true;
            this.listViewConfiguredFields.HideSelection = false;
            this.listViewConfiguredFields.Location = new System.Drawing.Point(12, 29);
            this.listViewConfiguredFields.MultiSelect = false;
            this.listViewConfiguredFields.Name = "listViewConfiguredFields";
            this.listViewConfiguredFields.Size = new System.Drawing.Size(493, 220);
            this.listViewConfiguredFields.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewConfiguredFields.TabIndex = 0;
            this.listViewConfiguredFields.UseCompatibleStateImageBehavior = false;
            this.listViewConfiguredFields.View = System.Windows.Forms.View.Details;
            this.listViewConfiguredFields.SelectedIndexChanged += new System.EventHandler(this.listViewConfiguredFields_SelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Field Name";
            this.columnHeaderName.Width = 145;
            // 
            // columnHeaderProvider
            // 
            this.columnHeaderProvider.Text = "Provider";
            this.columnHeaderProvider.Width = 145;
            // 
            // columnHeaderFieldMapping
            // 
            this.columnHeaderFieldMapping.Text = "Field Mapping";
            this.columnHeaderFieldMapping.Width = 162;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "&Configured Fields:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 273);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "&Field Name:";
            // 
            // comboBoxFieldName
            // 
            this.comboBoxFieldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFieldName.FormattingEnabled = true;
            this.comboBoxFieldName.Location = new System.Drawing.Point(16, 289);
            this.comboBoxFieldName.Name = "comboBoxFieldName";
            this.comboBoxFieldName.Size = new System.Drawing.Size(157, 21);
            this.comboBoxFieldName.Sorted = true;
            this.comboBoxFieldName.TabIndex = 3;
            this.comboBoxFieldName.SelectedIndexChanged += new System.EventHandler(this.comboBoxFieldName_SelectedIndexChanged);
            // 
            // comboBoxProviders
            // 
            this.comboBoxProviders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProviders.FormattingEnabled = true;
            this.comboBoxProviders.Location = new System.Drawing.Point(183, 289);
            this.comboBoxProviders.Name = "comboBoxProviders";
            this.comboBoxProviders.Size = new System.Drawing.Size(157, 21);
            this.comboBoxProviders.TabIndex = 5;
            this.comboBoxProviders.SelectedIndexChanged += new System.EventHandler(this.comboBoxProviders_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 273);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "&Provider:";
            // 
            // comboBoxMapping
            // 
            this.comboBoxMapping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBoxMapping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxMapping.FormattingEnabled = true;
            this.comboBoxMapping.Location = new System.Drawing.Point(348, 289);
            this.comboBoxMapping.Name = "comboBoxMapping";
            this.comboBoxMapping.Size = new System.Drawing.Size(157, 21);
            this.comboBoxMapping.Sorted = true;
            this.comboBoxMapping.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 273);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "&Mapping:";
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(97, 341);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 9;
            this.buttonChange.Text = "&Change";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(16, 341);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 10;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(178, 341);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 11;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonCreateField
            // 
            this.buttonCreateField.Location = new System.Drawing.Point(414, 341);
            this.buttonCreateField.Name = "buttonCreateField";
            this.buttonCreateField.Size = new System.Drawing.Size(91, 23);
            this.buttonCreateField.TabIndex = 12;
            this.buttonCreateField.Text = "Create &Field...";
            this.buttonCreateField.UseVisualStyleBackColor = true;
            this.buttonCreateField.Visible = false;
            this.buttonCreateField.Click += new System.EventHandler(this.buttonCreateField_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 376);
            this.Controls.Add(this.buttonCreateField);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.comboBoxMapping);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxProviders);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxFieldName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listViewConfiguredFields);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belrovel Field Mapping Service";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDoubleClick);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView listViewConfiguredFields;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderProvider;
        private System.Windows.Forms.ColumnHeader columnHeaderFieldMapping;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxFieldName;
        private System.Windows.Forms.ComboBox comboBoxProviders;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMapping;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonCreateField;
    }
}
