/*
 * A hub form for a structural load project. Each load category lives in its own static holder
 * (DataTinhTaiSan, DataHoatTai, DataTaiGio and so on), which the sub-forms opened from here edit.
 * DataCongTrinh.CongTrinh gathers all of them into one object for saving and export.
 * GanDuLieuCongTrinh copies the holders into that object, and MoCongTrinh copies a loaded object
 * back out. txtPath holds the current project file path and decides whether saving asks for a new
 * path.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhToanTaiTrong : Form
    {
        public frmTinhToanTaiTrong()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            LuuCongTrinh();
        }
        private void LuuCongTrinh()
        {
            // A path is asked for when none is set or the file no longer exists, for example after
            // the opened file was deleted. Otherwise the save goes to the same path with no
            // dialog.
            if (txtPath.Text == "" || !System.IO.File.Exists(txtPath.Text))
            {
                SaveFileDialog dg = new SaveFileDialog();
                dg.Filter = "Tải trọng tác dụng|*.TaiTrong";
                dg.FileName = "Cong trinh moi";
                // If the dialog is cancelled, nothing is saved and txtPath stays unchanged.
                if (dg.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dg.FileName;
                    dg.Title = "Công trình mới";

                    // The holders must be gathered into the project object before Save, or the
                    // file would hold stale data.
                    GanDuLieuCongTrinh();
                    // A success message appears only when Save returns true. This method shows
                    // nothing when it returns false.
                    if (FileFactory.Save(DataCongTrinh.CongTrinh, txtPath.Text))
                    {
                        MessageBox.Show("Lưu thành công !");
                    }
                }
            }
            else
            {
                GanDuLieuCongTrinh();
                if (FileFactory.Save(DataCongTrinh.CongTrinh, txtPath.Text))
                {
                    MessageBox.Show("Lưu thành công !");
                }
            }            
        }
        private void MoCongTrinh()
        {
            // Answering Yes saves first. The open dialog still follows even if that save is
            // cancelled, so unsaved changes can be lost.
            DialogResult dialogResult = MessageBox.Show("Bạn có muốn lưu file hiện tại không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                LuuCongTrinh();
            }
            OpenFileDialog dg = new OpenFileDialog();
            dg.Filter = "Tải trọng tác dụng|*.TaiTrong";
            // Cancelling leaves the current project and path as they are.
            if (dg.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = dg.FileName;
                // The current project object and the path are passed to FileFactory.Open, and its
                // result replaces the shared project.
                DataCongTrinh.CongTrinh = FileFactory.Open(DataCongTrinh.CongTrinh, txtPath.Text);
                // Each part of the loaded project goes back into its holder so the sub-forms show
                // the opened data. This list mirrors GanDuLieuCongTrinh field for field.
                DataTinhTaiSan.lstTinhTaiSan = DataCongTrinh.CongTrinh.lstTinhTaiSan;
                DataTinhTaiTuong.lstTinhTaiTuong = DataCongTrinh.CongTrinh.lstTinhTaiTuong;
                DataHoatTai.lstHoatTai = DataCongTrinh.CongTrinh.lstHoatTai;
                DataTaiGio.TaiTrongGio = DataCongTrinh.CongTrinh.TaiTrongGio;
                DataDongDat.TaiTrongDongDat = DataCongTrinh.CongTrinh.TaiDongDat;
                DataTecNuocMai.TaiTecNuoc = DataCongTrinh.CongTrinh.TaiTecNuoc;
                DataThongTinCongTrinh.ThongTinCongTrinh = DataCongTrinh.CongTrinh.ThongTinCongTrinh;
                DataThongTinCongTrinh.TieuChuanApDung = DataCongTrinh.CongTrinh.TieuChuanApDung;
                DataThongTinCongTrinh.VatLieuSuDung = DataCongTrinh.CongTrinh.VatLieuSuDung;
                DataThongTinCongTrinh.GiaiPhapKetCau = DataCongTrinh.CongTrinh.GiaiPhapKetCau;
                DataTinhTaiTuong.CoChieuCaoTuong = DataCongTrinh.CongTrinh.CoChieuCaoTuong;
                DataTinhTaiTuong.HeSoCua = DataCongTrinh.CongTrinh.HeSoCua;
                MessageBox.Show("Mở thành công !");
            }
        }
        /// <summary>
        /// This is the reverse of the copy-back in MoCongTrinh. A field added to one must be added
        /// to the other, or it will not survive a save and reopen.
        /// </summary>
        private void GanDuLieuCongTrinh()
        {
            DataCongTrinh.CongTrinh.TaiDongDat = DataDongDat.TaiTrongDongDat;
            DataCongTrinh.CongTrinh.TaiTrongGio = DataTaiGio.TaiTrongGio;
            DataCongTrinh.CongTrinh.lstTinhTaiSan = DataTinhTaiSan.lstTinhTaiSan;
            DataCongTrinh.CongTrinh.lstTinhTaiTuong = DataTinhTaiTuong.lstTinhTaiTuong;
            DataCongTrinh.CongTrinh.lstHoatTai = DataHoatTai.lstHoatTai;
            DataCongTrinh.CongTrinh.TaiTecNuoc = DataTecNuocMai.TaiTecNuoc;
            DataCongTrinh.CongTrinh.ThongTinCongTrinh = DataThongTinCongTrinh.ThongTinCongTrinh;
            DataCongTrinh.CongTrinh.TieuChuanApDung = DataThongTinCongTrinh.TieuChuanApDung;
            DataCongTrinh.CongTrinh.GiaiPhapKetCau = DataThongTinCongTrinh.GiaiPhapKetCau;
            DataCongTrinh.CongTrinh.VatLieuSuDung = DataThongTinCongTrinh.VatLieuSuDung;

            DataCongTrinh.CongTrinh.CoChieuCaoTuong = DataTinhTaiTuong.CoChieuCaoTuong;
            DataCongTrinh.CongTrinh.HeSoCua = DataTinhTaiTuong.HeSoCua;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            MoCongTrinh();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The holders are gathered first so the export sees the latest edits.
            GanDuLieuCongTrinh();
            XuatExcel();
        }
        private void XuatExcel()
        {
            SaveFileDialog dg = new SaveFileDialog();
            dg.Filter = "Excel|*.xlsx;*.xls";
            dg.FileName = "Cong trinh moi";
            if (dg.ShowDialog() == DialogResult.OK)
            {
                frmChonMucXuatExcel frm = new frmChonMucXuatExcel();
                // The chosen workbook path reaches the selection form through its label, which
                // that form reads.
                frm.labDuongDan.Text = dg.FileName;
                dg.Title = "Công trình mới";
                // If a file with that name is already open, a warning is shown and the export
                // stops. The user must close the file and start the export again.
                if (Common.IsFileOpen(frm.labDuongDan.Text))
                {
                    MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnTinhTaiSan_Click(object sender, EventArgs e)
        {
            frmTinhTaiSan frm = new frmTinhTaiSan();
            // The hub is hidden while the modal sub-form runs. ShowDialog blocks until that form
            // closes, and then the hub is shown again. The other load buttons follow the same
            // pattern.
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnTinhTaiTuong_Click(object sender, EventArgs e)
        {
            frmTinhTaiTuong frm = new frmTinhTaiTuong();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnHoatTai_Click(object sender, EventArgs e)
        {
            frmHoatTai frm = new frmHoatTai();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnTecNuocMai_Click(object sender, EventArgs e)
        {
            frmTecNuocMai frm = new frmTecNuocMai();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnTaiGio_Click(object sender, EventArgs e)
        {
            frmTaiGio frm = new frmTaiGio();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnDongDat_Click(object sender, EventArgs e)
        {
            frmDongDat frm = new frmDongDat();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnThongTinCongTrinh_Click(object sender, EventArgs e)
        {
            frmThongTinCongTrinh frm = new frmThongTinCongTrinh();
            this.Hide();
            frm.ShowDialog();
            this.Show();
        }

        private void btnHuongDan_Click(object sender, EventArgs e)
        {
            // Opens the guide address through the shell's default handler.
            System.Diagnostics.Process.Start(@"https://huongdan.example/HuongDan/TaiTrong");
        }
    }
}
