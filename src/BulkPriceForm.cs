using System;
using System.Windows.Forms;

namespace BelbeVan
{
    public partial class BulkPriceForm : Form
    {
        public double pricechange;  //New price for the listed items, read by the caller after ShowDialog.

        public BulkPriceForm()
        {
            InitializeComponent();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            if (double.TryParse(PriceTB.Text, out pricechange))
                Close();
            else
                MessageBox.Show("Enter the new price as a number.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
