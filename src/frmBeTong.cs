/*
 * Shows dataDonVi.lstBeTong in a read-only grid, bound when the form loads.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmBeTong : Form
    {
        public frmBeTong()
        {
            InitializeComponent();
        }

        private void frmBeTong_Load(object sender, EventArgs e)
        {
            gridBeTong.DataSource = dataDonVi.lstBeTong;
        }
    }
}
