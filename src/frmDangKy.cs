/*
 * Shows this machine's code from Common.SerialNumber in a read-only box, with registration
 * instructions built from the DataThongTinChung contact fields.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmDangKy : Form
    {
        public frmDangKy()
        {
            InitializeComponent();
        }

        private void frmDangKy_Load(object sender, EventArgs e)
        {
            txtSerial.Text = Common.SerialNumber();
            // Lines are separated with \n, and the label is AutoSize, so it grows to fit them.
            labHuongDan.Text = "Gửi mã máy trên cho nhà cung cấp để đăng ký sử dụng " + DataThongTinChung.TenPhanMem + "."
                + "\nHotline: " + DataThongTinChung.Hotline
                + "\nEmail: " + DataThongTinChung.Gmail
                + "\nWeb: " + DataThongTinChung.Web
                + "\nĐăng ký có hiệu lực khi mở lại phần mềm.";
        }
    }
}
