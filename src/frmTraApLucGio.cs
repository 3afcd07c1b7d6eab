/*
 * Shows the wind pressure zones with Value both displayed and selected, preselects the current
 * zone, and shows the selected item's Name in lblApLucGio.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTraApLucGio : Form
    {
        public frmTraApLucGio()
        {
            InitializeComponent();
        }

        private void frmTraApLucGio_Load(object sender, EventArgs e)
        {
            cboVungApLucGio.DataSource = DataTaiGio.lstVungApLucGio;
            cboVungApLucGio.DisplayMember = "Value";
            cboVungApLucGio.ValueMember = "Value";
            cboVungApLucGio.SelectedValue = DataTaiGio.TaiTrongGio.PhanVungApLucGio;
        }

        private void cboVungApLucGio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any item that is not a ValueName, or no item at all, leaves the label empty.
            lblApLucGio.Text = (cboVungApLucGio.SelectedItem as ValueName)?.Name ?? "";
        }
    }
}
