using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThongTinCacTang : Form
    {
        public BindingList<KichThuocTang> lstThongTinCacTang = new BindingList<KichThuocTang>();
        public frmThongTinCacTang()
        {
            InitializeComponent();
        }

        private void frmThongTinCacTang_Load(object sender, EventArgs e)
        {
            gridThongTinCacTang.DataSource = lstThongTinCacTang;
            DataTaiGio.FormatGridThongTinCacTang(gridThongTinCacTang);
        }
    }
}
