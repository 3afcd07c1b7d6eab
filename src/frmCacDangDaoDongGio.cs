/*
 * Displays a public BindingList of DangDaoDong items in a grid; callers fill lstDangDaoDong before
 * showing the form, because the grid is bound only on Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Load
{
    public partial class frmCacDangDaoDongGio : Form
    {
        public BindingList<DangDaoDong> lstDangDaoDong = new BindingList<DangDaoDong>();
        public frmCacDangDaoDongGio()
        {
            InitializeComponent();
        }

        private void frmCacDangDaoDongGio_Load(object sender, EventArgs e)
        {
            gridDangDaoDong.DataSource = lstDangDaoDong;
            DataTaiGio.GridDangDaoDong(gridDangDaoDong);
        }
    }
}
