using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThongTinCongTrinh : Form
    {
        public frmThongTinCongTrinh()
        {
            InitializeComponent();
        }

        private void frmThongTinCongTrinh_Load(object sender, EventArgs e)
        {
            ThongTinCongTrinh thongTin = DataThongTinCongTrinh.ThongTinCongTrinh;
            txtTuVanThietKe.Text = thongTin.TuVanThietKe;
            txtTieuDe.Text = thongTin.TieuDe;
            txtLoaiHoSo.Text = thongTin.LoaiHoSo;
            txtCongTrinh.Text = thongTin.CongTrinh;
            txtChuDauTu.Text = thongTin.ChuDauTu;
            txtHuyen.Text = thongTin.Huyen;
            txtTinh.Text = thongTin.Tinh;
            txtThietKe.Lines = thongTin.ThietKe.Split('\n');
            txtKiemTra.Text = thongTin.KiemTra;

            txtTieuDeTieuChuan.Text = DataThongTinCongTrinh.TieuChuanApDung.TieuDe;
            txtTieuChuan.Lines = DataThongTinCongTrinh.TieuChuanApDung.TieuChuan.Split('\n');

            txtTieuDeVatLieu.Text = DataThongTinCongTrinh.VatLieuSuDung.TieuDe;
            txtBeTong.Lines = DataThongTinCongTrinh.VatLieuSuDung.BeTong.Split('\n');
            txtCotThep.Lines = DataThongTinCongTrinh.VatLieuSuDung.CotThep.Split('\n');

            txtTieuDeGiaiPhap.Text = DataThongTinCongTrinh.GiaiPhapKetCau.TieuDe;
            txtGiaiPhap.Lines = DataThongTinCongTrinh.GiaiPhapKetCau.GiaiPhap.Split('\n');
            txtPhuongPhapTinh.Lines = DataThongTinCongTrinh.GiaiPhapKetCau.PhuongPhapTinh.Split('\n');
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            ThongTinCongTrinh thongTin = DataThongTinCongTrinh.ThongTinCongTrinh;
            thongTin.TuVanThietKe = txtTuVanThietKe.Text;
            thongTin.TieuDe = txtTieuDe.Text;
            thongTin.LoaiHoSo = txtLoaiHoSo.Text;
            thongTin.CongTrinh = txtCongTrinh.Text;
            thongTin.ChuDauTu = txtChuDauTu.Text;
            thongTin.Huyen = txtHuyen.Text;
            thongTin.Tinh = txtTinh.Text;
            thongTin.ThietKe = string.Join("\n", txtThietKe.Lines);
            thongTin.KiemTra = txtKiemTra.Text;

            DataThongTinCongTrinh.TieuChuanApDung.TieuDe = txtTieuDeTieuChuan.Text;
            DataThongTinCongTrinh.TieuChuanApDung.TieuChuan = string.Join("\n", txtTieuChuan.Lines);

            DataThongTinCongTrinh.VatLieuSuDung.TieuDe = txtTieuDeVatLieu.Text;
            DataThongTinCongTrinh.VatLieuSuDung.BeTong = string.Join("\n", txtBeTong.Lines);
            DataThongTinCongTrinh.VatLieuSuDung.CotThep = string.Join("\n", txtCotThep.Lines);

            DataThongTinCongTrinh.GiaiPhapKetCau.TieuDe = txtTieuDeGiaiPhap.Text;
            DataThongTinCongTrinh.GiaiPhapKetCau.GiaiPhap = string.Join("\n", txtGiaiPhap.Lines);
            DataThongTinCongTrinh.GiaiPhapKetCau.PhuongPhapTinh = string.Join("\n", txtPhuongPhapTinh.Lines);

            // Lưu làm mặc định cho các công trình sau
            FileFactory.Save(DataThongTinCongTrinh.ThongTinCongTrinh, DataThongTinCongTrinh.PathThongTinConhTrinh);
            FileFactory.Save(DataThongTinCongTrinh.TieuChuanApDung, DataThongTinCongTrinh.PathTieuChuanApDung);
            FileFactory.Save(DataThongTinCongTrinh.VatLieuSuDung, DataThongTinCongTrinh.PathVatLieuSuDung);
            FileFactory.Save(DataThongTinCongTrinh.GiaiPhapKetCau, DataThongTinCongTrinh.PathGiaiPhapKetCau);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
