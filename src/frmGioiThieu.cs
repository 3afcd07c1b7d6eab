using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmGioiThieu : Form
    {
        public frmGioiThieu()
        {
            InitializeComponent();
        }

        private void frmGioiThieu_Load(object sender, EventArgs e)
        {
            labTenPhanMem.Text = DataThongTinChung.TenPhanMemDai;
            // Each field goes on its own line; the label is AutoSize, so its zero designer size
            // grows to fit the text.
            labThongTin.Text = "Phiên bản: " + DataThongTinChung.PhienBan
                + "\nHạn dùng: " + DataThongTinChung.ThoiGianHetHan
                + "\nMã xác nhận: " + DataThongTinChung.MaXacNhan
                + "\nWeb: " + DataThongTinChung.Web
                + "\nHotline: " + DataThongTinChung.Hotline
                + "\nEmail: " + DataThongTinChung.Gmail
                + "\n" + DataThongTinChung.ThongBao;
        }
    }
}
