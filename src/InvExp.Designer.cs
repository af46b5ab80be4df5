namespace BelbeVan
{
    partial class InvExp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvExp));
            this.LoadFileLB = new System.Windows.Forms.Label();
            this.CSVFileTB = new System.Windows.Forms.TextBox();
            this.FieldsLB = new System.Windows.Forms.Label();
            this.FieldComboBox = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SearchBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.ExitBtn = new System.Windows.Forms.Button();
            this.SaveDataBT = new System.Windows.Forms.Button();
            this.LoadDataDatabase = new System.Windows.Forms.Button();
            this.BulkBtn = new System.Windows.Forms.Button();
            this.ReplaceBT = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelpanel = new System.Windows.Forms.Panel();
            this.messagelabel = new System.Windows.Forms.Label();
            this.KeyboardBtn = new System.Windows.Forms.Button();
            this.LoadDataBT = new System.Windows.Forms.Button();
            this.BrowseFileBT = new System.Windows.Forms.Button();
            this.infoTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.labelpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoadFileLB
            // 
            this.LoadFileLB.AutoSize = true;
            this.LoadFileLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadFileLB.ForeColor = System.Drawing.Color.Black;
            this.LoadFileLB.Location = new System.Drawing.Point(20, 36);
            this.LoadFileLB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LoadFileLB.Name = "LoadFileLB";
            this.LoadFileLB.Size = new System.Drawing.Size(75, 15);
            this.LoadFileLB.TabIndex = 6;
            this.LoadFileLB.Text = "Select File";
            // 
            // CSVFileTB
            // 
            this.CSVFileTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CSVFileTB.Location = new System.Drawing.Point(138, 30);
            this.CSVFileTB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CSVFileTB.Name = "CSVFileTB";
            this.CSVFileTB.Size = new System.Drawing.Size(432, 24);
            this.CSVFileTB.TabIndex = 7;
            // 
            // FieldsLB
            // 
            this.FieldsLB.AutoSize = true;
            this.FieldsLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FieldsLB.Location = new System.Drawing.Point(20, 89);
            this.FieldsLB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FieldsLB.Name = "FieldsLB";
            this.FieldsLB.Size = new System.Drawing.Size(108, 15);
            this.FieldsLB.TabIndex = 17;
            this.FieldsLB.Text = "Select Field Set";
            // 
            // FieldComboBox
            // 
            this.FieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FieldComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FieldComboBox.FormattingEnabled = true;
            this.FieldComboBox.Items.AddRange(new object[] {
            "1. ItemNo, ItemName, Price, Cost, ItemStock, DeptId, Tax1, Tax2",
            "2. ItemNo, ItemName, Price, ItemStock, DeptId",
            "3. ItemNo, ItemStock",
            "4. ItemNo, Price",
            "5. ItemNo"});
            this.FieldComboBox.Location = new System.Drawing.Point(138, 83);
            this.FieldComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FieldComboBox.Name = "FieldComboBox";
            this.FieldComboBox.Size = new System.Drawing.Size(432, 26);
            this.FieldComboBox.TabIndex = 18;
            this.FieldComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldComboBox_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeight = 24;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.Location = new System.Drawing.Point(-3, -2);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(838, 437);
            this.dataGridView1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 438);
            this.panel1.TabIndex = 20;
            // 
            // dataGridView2
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeight = 24;
            this.dataGridView2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView2.Location = new System.Drawing.Point(-1, -2);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView2.Size = new System.Drawing.Size(836, 437);
            this.dataGridView2.StandardTab = true;
            this.dataGridView2.TabIndex = 26;
            this.dataGridView2.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(2, 148);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.SearchBtn);
            this.splitContainer1.Panel2.Controls.Add(this.HelpBtn);
            this.splitContainer1.Panel2.Controls.Add(this.ExitBtn);
            this.splitContainer1.Panel2.Controls.Add(this.SaveDataBT);
            this.splitContainer1.Panel2.Controls.Add(this.LoadDataDatabase);
            this.splitContainer1.Panel2.Controls.Add(this.BulkBtn);
            this.splitContainer1.Panel2.Controls.Add(this.ReplaceBT);
            this.splitContainer1.Size = new System.Drawing.Size(843, 535);
            this.splitContainer1.SplitterDistance = 446;
            this.splitContainer1.TabIndex = 26;
            // 
            // SearchBtn
            // 
            this.SearchBtn.BackColor = System.Drawing.Color.White;
            this.SearchBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SearchBtn.BackgroundImage")));
            this.SearchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SearchBtn.FlatAppearance.BorderSize = 2;
            this.SearchBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SearchBtn.Location = new System.Drawing.Point(128, 6);
            this.SearchBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SearchBtn.Name = "SearchBtn";
            this.SearchBtn.Size = new System.Drawing.Size(107, 70);
            this.SearchBtn.TabIndex = 26;
            this.SearchBtn.Text = "Search";
            this.infoTip.SetToolTip(this.SearchBtn, "This will help you to search items into CornerStore. ");
            this.SearchBtn.UseVisualStyleBackColor = false;
            this.SearchBtn.Click += new System.EventHandler(this.SearchBtn_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.Color.White;
            this.HelpBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpBtn.BackgroundImage")));
            this.HelpBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HelpBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.HelpBtn.FlatAppearance.BorderSize = 2;
            this.HelpBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HelpBtn.Location = new System.Drawing.Point(609, 5);
            this.HelpBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(107, 70);
            this.HelpBtn.TabIndex = 25;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = false;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitBtn
            // 
            this.ExitBtn.BackColor = System.Drawing.Color.White;
            this.ExitBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ExitBtn.BackgroundImage")));
            this.ExitBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ExitBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ExitBtn.FlatAppearance.BorderSize = 2;
            this.ExitBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExitBtn.Location = new System.Drawing.Point(730, 5);
            this.ExitBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(107, 70);
            this.ExitBtn.TabIndex = 24;
            this.ExitBtn.Text = "Exit";
            this.ExitBtn.UseVisualStyleBackColor = false;
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // SaveDataBT
            // 
            this.SaveDataBT.BackColor = System.Drawing.Color.White;
            this.SaveDataBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SaveDataBT.BackgroundImage")));
            this.SaveDataBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SaveDataBT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SaveDataBT.FlatAppearance.BorderSize = 2;
            this.SaveDataBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveDataBT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SaveDataBT.Location = new System.Drawing.Point(492, 5);
            this.SaveDataBT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SaveDataBT.Name = "SaveDataBT";
            this.SaveDataBT.Size = new System.Drawing.Size(107, 70);
            this.SaveDataBT.TabIndex = 3;
            this.SaveDataBT.Text = "Add";
            this.infoTip.SetToolTip(this.SaveDataBT, "This will help you to add display data into CornerStore. ");
            this.SaveDataBT.UseVisualStyleBackColor = false;
            this.SaveDataBT.Click += new System.EventHandler(this.SaveBT_Click);
            // 
            // LoadDataDatabase
            // 
            this.LoadDataDatabase.BackColor = System.Drawing.Color.White;
            this.LoadDataDatabase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LoadDataDatabase.BackgroundImage")));
            this.LoadDataDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadDataDatabase.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LoadDataDatabase.FlatAppearance.BorderSize = 2;
            this.LoadDataDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadDataDatabase.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LoadDataDatabase.Location = new System.Drawing.Point(6, 5);
            this.LoadDataDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LoadDataDatabase.Name = "LoadDataDatabase";
            this.LoadDataDatabase.Size = new System.Drawing.Size(107, 70);
            this.LoadDataDatabase.TabIndex = 12;
            this.LoadDataDatabase.Text = "Inventory Lookup";
            this.LoadDataDatabase.UseVisualStyleBackColor = false;
            this.LoadDataDatabase.Click += new System.EventHandler(this.LoadDataDatabase_Click);
            // 
            // BulkBtn
            // 
            this.BulkBtn.BackColor = System.Drawing.Color.White;
            this.BulkBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BulkBtn.BackgroundImage")));
            this.BulkBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BulkBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BulkBtn.FlatAppearance.BorderSize = 2;
            this.BulkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BulkBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BulkBtn.Location = new System.Drawing.Point(251, 6);
            this.BulkBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BulkBtn.Name = "BulkBtn";
            this.BulkBtn.Size = new System.Drawing.Size(107, 70);
            this.BulkBtn.TabIndex = 23;
            this.BulkBtn.Text = "Bulk Price Change";
            this.infoTip.SetToolTip(this.BulkBtn, "This will help you to change price of display items.");
            this.BulkBtn.UseVisualStyleBackColor = false;
            this.BulkBtn.Click += new System.EventHandler(this.BulkBtn_Click);
            // 
            // ReplaceBT
            // 
            this.ReplaceBT.BackColor = System.Drawing.Color.White;
            this.ReplaceBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ReplaceBT.BackgroundImage")));
            this.ReplaceBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ReplaceBT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ReplaceBT.FlatAppearance.BorderSize = 2;
            this.ReplaceBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReplaceBT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReplaceBT.Location = new System.Drawing.Point(372, 5);
            this.ReplaceBT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ReplaceBT.Name = "ReplaceBT";
            this.ReplaceBT.Size = new System.Drawing.Size(107, 70);
            this.ReplaceBT.TabIndex = 13;
            this.ReplaceBT.Text = "Update";
            this.infoTip.SetToolTip(this.ReplaceBT, "This will help you to update data into CornerStore. ");
            this.ReplaceBT.UseVisualStyleBackColor = false;
            this.ReplaceBT.Click += new System.EventHandler(this.ReplaceBT_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelpanel);
            this.panel2.Controls.Add(this.KeyboardBtn);
            this.panel2.Controls.Add(this.FieldsLB);
            this.panel2.Controls.Add(this.LoadDataBT);
            this.panel2.Controls.Add(this.LoadFileLB);
            this.panel2.Controls.Add(this.CSVFileTB);
            this.panel2.Controls.Add(this.FieldComboBox);
            this.panel2.Controls.Add(this.BrowseFileBT);
            this.panel2.Location = new System.Drawing.Point(1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 141);
            this.panel2.TabIndex = 27;
            // 
            // labelpanel
            // 
            this.labelpanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelpanel.Controls.Add(this.messagelabel);
            this.labelpanel.Location = new System.Drawing.Point(129, 113);
            this.labelpanel.Name = "labelpanel";
            this.labelpanel.Size = new System.Drawing.Size(451, 20);
            this.labelpanel.TabIndex = 27;
            this.labelpanel.Visible = false;
            // 
            // messagelabel
            // 
            this.messagelabel.AutoSize = true;
            this.messagelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messagelabel.Location = new System.Drawing.Point(25, 0);
            this.messagelabel.Name = "messagelabel";
            this.messagelabel.Size = new System.Drawing.Size(85, 15);
            this.messagelabel.TabIndex = 0;
            this.messagelabel.Text = "messagelabel";
            // 
            // KeyboardBtn
            // 
            this.KeyboardBtn.BackColor = System.Drawing.Color.White;
            this.KeyboardBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KeyboardBtn.BackgroundImage")));
            this.KeyboardBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KeyboardBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KeyboardBtn.FlatAppearance.BorderSize = 2;
            this.KeyboardBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.KeyboardBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyboardBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyboardBtn.Location = new System.Drawing.Point(738, 2);
            this.KeyboardBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.KeyboardBtn.Name = "KeyboardBtn";
            this.KeyboardBtn.Size = new System.Drawing.Size(101, 31);
            this.KeyboardBtn.TabIndex = 26;
            this.KeyboardBtn.Text = "Keyboard";
            this.KeyboardBtn.UseVisualStyleBackColor = false;
            // 
            // LoadDataBT
            // 
            this.LoadDataBT.BackColor = System.Drawing.Color.White;
            this.LoadDataBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LoadDataBT.BackgroundImage")));
            this.LoadDataBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadDataBT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LoadDataBT.FlatAppearance.BorderSize = 2;
            this.LoadDataBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadDataBT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LoadDataBT.Location = new System.Drawing.Point(607, 75);
            this.LoadDataBT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LoadDataBT.Name = "LoadDataBT";
            this.LoadDataBT.Size = new System.Drawing.Size(110, 45);
            this.LoadDataBT.TabIndex = 2;
            this.LoadDataBT.Text = "View ";
            this.infoTip.SetToolTip(this.LoadDataBT, "This will help you to view data from the file. ");
            this.LoadDataBT.UseVisualStyleBackColor = false;
            this.LoadDataBT.Click += new System.EventHandler(this.LoadBT_Click);
            // 
            // BrowseFileBT
            // 
            this.BrowseFileBT.BackColor = System.Drawing.Color.White;
            this.BrowseFileBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BrowseFileBT.BackgroundImage")));
            this.BrowseFileBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BrowseFileBT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BrowseFileBT.FlatAppearance.BorderSize = 2;
            this.BrowseFileBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BrowseFileBT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BrowseFileBT.Location = new System.Drawing.Point(607, 22);
            this.BrowseFileBT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BrowseFileBT.Name = "BrowseFileBT";
            this.BrowseFileBT.Size = new System.Drawing.Size(110, 45);
            this.BrowseFileBT.TabIndex = 8;
            this.BrowseFileBT.Text = "Select";
            this.infoTip.SetToolTip(this.BrowseFileBT, "This will help you to select the file which you have downloaded from HT 630. ");
            this.BrowseFileBT.UseVisualStyleBackColor = false;
            this.BrowseFileBT.Click += new System.EventHandler(this.BrowseBT_Click);
            // 
            // infoTip
            // 
            this.infoTip.BackColor = System.Drawing.Color.Yellow;
            // 
            // InvExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(847, 683);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvExp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Express";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.labelpanel.ResumeLayout(false);
            this.labelpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button LoadDataBT;
        private System.Windows.Forms.Button SaveDataBT;
        private System.Windows.Forms.Label LoadFileLB;
        private System.Windows.Forms.TextBox CSVFileTB;
        private System.Windows.Forms.Button BrowseFileBT;
        private System.Windows.Forms.Button LoadDataDatabase;
        private System.Windows.Forms.Button ReplaceBT;
        private System.Windows.Forms.Label FieldsLB;
        private System.Windows.Forms.ComboBox FieldComboBox;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BulkBtn;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button ExitBtn;
        private System.Windows.Forms.Button SearchBtn;
        private System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.Button KeyboardBtn;
        private System.Windows.Forms.ToolTip infoTip;
        private System.Windows.Forms.Panel labelpanel;
        private System.Windows.Forms.Label messagelabel;
    }
}
