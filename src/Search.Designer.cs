namespace BelbeVan
{
    partial class Search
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
            this.SearchTB = new System.Windows.Forms.TextBox();
            this.SearchBT = new System.Windows.Forms.Button();
            this.SearchGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.SearchGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchTB
            // 
            this.SearchTB.Location = new System.Drawing.Point(12, 14);
            this.SearchTB.Name = "SearchTB";
            this.SearchTB.Size = new System.Drawing.Size(432, 24);
            this.SearchTB.TabIndex = 0;
            // 
            // SearchBT
            // 
            this.SearchBT.Location = new System.Drawing.Point(460, 10);
            this.SearchBT.Name = "SearchBT";
            this.SearchBT.Size = new System.Drawing.Size(110, 32);
            this.SearchBT.TabIndex = 1;
            this.SearchBT.Text = "Search";
            this.SearchBT.Click += new System.EventHandler(this.SearchBT_Click);
            // 
            // SearchGrid
            // 
            this.SearchGrid.AllowUserToAddRows = false;
            this.SearchGrid.AllowUserToDeleteRows = false;
            this.SearchGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SearchGrid.BackgroundColor = System.Drawing.Color.White;
            this.SearchGrid.Location = new System.Drawing.Point(12, 52);
            this.SearchGrid.Name = "SearchGrid";
            this.SearchGrid.ReadOnly = true;
            this.SearchGrid.Size = new System.Drawing.Size(760, 380);
            this.SearchGrid.TabIndex = 2;
            // 
            // Search
            // 
            this.AcceptButton = this.SearchBT;
            this.ClientSize = new System.Drawing.Size(784, 444);
            this.Controls.Add(this.SearchTB);
            this.Controls.Add(this.SearchBT);
            this.Controls.Add(this.SearchGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Items";
            ((System.ComponentModel.ISupportInitialize)(this.SearchGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox SearchTB;
        private System.Windows.Forms.Button SearchBT;
        private System.Windows.Forms.DataGridView SearchGrid;
    }
}
