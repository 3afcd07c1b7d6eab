/*
 * Starts frmMain without a license and checks that startup fills the project-info statics. A
 * function button must then only show one message, and the About and Register menu items must open
 * their dialogs without granting a license. frmMain.Internet and BanQuyen are static, so the
 * second test sets Internet back to false afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Load.Tests
{
    public class KhoiDongTests
    {
        [Fact]
        public void frmMain_KhoiDong_KhongCoBanQuyen_NutChucNangChiBaoThongBao()
        {
            frmMain frm = new frmMain();
            // HopThoai is created before Show, so any dialog raised during startup is answered
            // too.
            using (HopThoai hopThoai = new HopThoai())
            {
                frm.Show();
                Assert.False(frmMain.BanQuyen);
                Assert.NotNull(DataThongTinCongTrinh.ThongTinCongTrinh);
                Assert.NotNull(DataThongTinCongTrinh.TieuChuanApDung);

                // Startup dialogs are cleared, so Assert.Single counts only the dialog raised by
                // the click.
                hopThoai.DaMo.Clear();
                ((Button)frm.Controls.Find("btnTinhToanTaiTrongTacDung", true)[0]).PerformClick();
                Assert.Single(hopThoai.DaMo);
                Assert.Contains("Hãy kết nối Internet trước", hopThoai.DaMo[0]);
                Assert.True(frm.Visible);
            }
            frm.Close();
        }

        [Fact]
        public void MenuGioiThieuVaDangKy_MoForm_KhongCapBanQuyen()
        {
            frmMain frm = new frmMain();
            using (HopThoai hopThoai = new HopThoai(xuLy: f =>
            {
                if (f is frmGioiThieu gt) Assert.Contains(DataThongTinChung.PhienBan, gt.labThongTin.Text);
                if (f is frmDangKy dk) Assert.Equal(Common.SerialNumber(), dk.txtSerial.Text);
                return true;
            }))
            {
                frm.Show();
                // Set after Show and before the menu clicks. The handler checks each dialog's
                // contents and then lets it close.
                frmMain.Internet = true;
                ((ToolStripMenuItem)((MenuStrip)frm.Controls.Find("menuStrip1", true)[0]).Items["menuGioiThieu"]).PerformClick();
                ((ToolStripMenuItem)((MenuStrip)frm.Controls.Find("menuStrip1", true)[0]).Items["menuDangKy"]).PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.StartsWith("frmGioiThieu"));
                Assert.Contains(hopThoai.DaMo, x => x.StartsWith("frmDangKy"));
                Assert.False(frmMain.BanQuyen);
            }
            frmMain.Internet = false;
            frm.Close();
        }
    }
}
