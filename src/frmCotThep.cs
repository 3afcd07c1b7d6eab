/*
 * Shows two read-only grids, bound on Load to the shared lists dataDonVi.lstNhomThep and
 * dataDonVi.lstDuongKinhThep.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmCotThep : Form
    {
        public frmCotThep()
        {
            InitializeComponent();
        }

        private void frmCotThep_Load(object sender, EventArgs e)
        {
            gridNhomThep.DataSource = dataDonVi.lstNhomThep;
            gridDuongKinhThep.DataSource = dataDonVi.lstDuongKinhThep;
        }
    }
}
