/*
 * Each test drives the load-calculation hub the way a user would and checks the static Data*
 * holders that the forms write to. The fields take deep clones of those holders when xUnit creates
 * the class for a test, and Dispose puts the clones back, so every test starts from the same
 * sample data. MoTuHub opens frmTinhToanTaiTrong and clicks one of its buttons. It runs a test's
 * steps inside the child form's own message loop through the HopThoai callback, then closes the
 * form and returns the list of dialogs that were opened. ChonO and SuaO select or edit a grid cell
 * and then invoke the form's private CellClick or CellEndEdit handler by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class TaiTrongTests : IDisposable
    {
        /// <summary>
        /// Snapshots taken before the test runs. xUnit builds a new instance for each test, so each
        /// test gets its own copies. Dispose assigns these objects back rather than copying into
        /// the live ones, so a test may replace a holder outright (as
        /// CongTrinh_LuuRoiMo_GiuNguyenDuLieu does) and still be restored.
        /// </summary>
        private readonly List<TinhTaiSan> tinhTaiSan = DataTinhTaiSan.lstTinhTaiSan.DeepClone();
        private readonly List<TinhTaiTuong> tinhTaiTuong = DataTinhTaiTuong.lstTinhTaiTuong.DeepClone();
        private readonly BindingList<HoatTai> hoatTai = DataHoatTai.lstHoatTai.DeepClone();
        private readonly TaiTecNuoc tecNuoc = DataTecNuocMai.TaiTecNuoc.DeepClone();
        private readonly bool coChieuCaoTuong = DataTinhTaiTuong.CoChieuCaoTuong;
        private readonly double heSoCua = DataTinhTaiTuong.HeSoCua;
        private readonly TaiGio taiGio = DataTaiGio.TaiTrongGio.DeepClone();
        private readonly DongDat dongDat = DataDongDat.TaiTrongDongDat.DeepClone();

        /// <summary>
        /// The four project-information holders are not snapshotted by the fields. Replacing them
        /// with new instances here is what keeps one test's edits to them out of the next test.
        /// </summary>
        public TaiTrongTests()
        {
            // Như frmMain_Load: bốn đối tượng thông tin công trình có sẵn trước khi mở frmTinhToanTaiTrong
            DataThongTinCongTrinh.ThongTinCongTrinh = new ThongTinCongTrinh();
            DataThongTinCongTrinh.TieuChuanApDung = new TieuChuanApDung();
            DataThongTinCongTrinh.VatLieuSuDung = new VatLieuSuDung();
            DataThongTinCongTrinh.GiaiPhapKetCau = new GiaiPhapKetCau();
        }

        /// <summary>
        /// Runs after every test, whether it passed or not, and returns each holder to the clone
        /// taken before the test.
        /// </summary>
        public void Dispose()
        {
            DataTinhTaiSan.lstTinhTaiSan = tinhTaiSan;
            DataTinhTaiTuong.lstTinhTaiTuong = tinhTaiTuong;
            DataHoatTai.lstHoatTai = hoatTai;
            DataTecNuocMai.TaiTecNuoc = tecNuoc;
            DataTinhTaiTuong.CoChieuCaoTuong = coChieuCaoTuong;
            DataTinhTaiTuong.HeSoCua = heSoCua;
            DataTaiGio.TaiTrongGio = taiGio;
            DataDongDat.TaiTrongDongDat = dongDat;
        }

        /// <summary>
        /// A fresh temp path for each call. The GUID in "N" format is 32 hex digits with no
        /// hyphens, so the name cannot clash with a file from another test; duoi supplies the
        /// extension the form's file filter expects.
        /// </summary>
        private static string FileMoi(string duoi) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + duoi);

        /// <summary>Bấm một ô như người dùng: ô hiện hành đổi rồi sự kiện CellClick.</summary>
        private static void ChonO(Form frm, string tenGrid, int hang, string cot)
        {
            DataGridView grid = Tim<DataGridView>(frm, tenGrid);
            // The current cell must change before the handler runs, because the handlers read the
            // selected row from the grid rather than from the event arguments alone.
            grid.CurrentCell = grid.Rows[hang].Cells[cot];
            // Handlers follow the designer naming "<grid>_CellClick" and are private instance
            // methods, so reflection is the only way to reach them; when a grid has no such
            // handler the null-conditional skips the call and only the current cell changes.
            MethodInfo click = frm.GetType().GetMethod(tenGrid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click?.Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, hang) });
        }

        /// <summary>Sửa một ô như người dùng: giá trị mới rồi sự kiện CellEndEdit của form.</summary>
        private static void SuaO(Form frm, string tenGrid, int hang, string cot, string giaTri)
        {
            DataGridView grid = Tim<DataGridView>(frm, tenGrid);
            // Writing Value directly skips edit mode, so the form sees the change only through the
            // CellEndEdit call on the next line; the column index is looked up by name to build
            // the event arguments.
            grid.Rows[hang].Cells[cot].Value = giaTri;
            Goi(frm, tenGrid + "_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns[cot].Index, hang));
        }

        /// <summary>Mở frmTinhToanTaiTrong như frmMain, bấm nút <paramref name="nut"/>, làm <paramref name="thaoTac"/> trên form con
        /// (được mở bằng ShowDialog) rồi đóng nó. Trả về các hộp thoại đã mở.</summary>
        private static List<string> MoTuHub(string nut, Action<Form> thaoTac = null, string tenFile = null, DialogResult traLoi = DialogResult.OK)
        {
            // The hub is shown, not just constructed, so its controls exist and PerformClick on
            // its buttons reaches their handlers.
            frmTinhToanTaiTrong hub = new frmTinhToanTaiTrong();
            hub.Show();
            ExceptionDispatchInfo loi = null;
            List<string> daMo;
            using (HopThoai hopThoai = new HopThoai(traLoi, tenFile, f =>
            {
                // Only forms in the Load namespace receive the test steps. Forms from other
                // namespaces, and every form when no steps are given, return true and are left to
                // HopThoai.
                if (thaoTac == null || f.GetType().Namespace != "Load") return true;
                // Làm thao tác trong vòng lặp của form (không trong Tick) để các hộp thoại con cũng được trả lời
                f.BeginInvoke(new Action(() =>
                {
                    try { thaoTac(f); }
                    catch (Exception ex) { loi = ExceptionDispatchInfo.Capture(ex is TargetInvocationException t ? t.InnerException : ex); }
                    // The form is closed even after a failure, so its ShowDialog returns, the
                    // hub's click handler finishes, and the test does not hang.
                    f.Close();
                }));
                // Returning false tells HopThoai the form is being handled here.
                return false;
            }))
            {
                Tim<Button>(hub, nut).PerformClick();
                // Read inside the using block, before HopThoai is disposed.
                daMo = hopThoai.DaMo;
            }
            hub.Close();
            // The rethrow comes only after the hub is closed, so a failing step does not leave the
            // hub open for the next test.
            loi?.Throw();
            return daMo;
        }

        [Fact]
        public void TinhTaiSan_ThemCopyDoiChoXoa()
        {
            // The sample slab list starts with 5 rows, so the added row is the sixth and is given
            // code "6".
            List<string> daMo = MoTuHub("btnTinhTaiSan", frm =>
            {
                Tim<Button>(frm, "btnThemTTS").PerformClick();
                Assert.Equal(6, DataTinhTaiSan.lstTinhTaiSan.Count);
                Assert.Equal("6", DataTinhTaiSan.lstTinhTaiSan[5].MaTT);

                ChonO(frm, "gridTinhTaiSan", 5, "TenTT");
                Tim<Button>(frm, "btnThemLVL").PerformClick();
                Assert.Single(DataTinhTaiSan.lstTinhTaiSan[5].LopVatLieu);

                ChonO(frm, "gridTinhTaiSan", 1, "TenTT");
                // The copy of row 1 is appended as row 7 with code "7". Its layer list must be a
                // separate list holding all 4 layers, so editing the copy cannot change the
                // original.
                Tim<Button>(frm, "btnCopyTTS").PerformClick();
                TinhTaiSan banSao = DataTinhTaiSan.lstTinhTaiSan[6];
                Assert.Equal("7", banSao.MaTT);
                Assert.Equal("Sàn các tầng", banSao.TenTT);
                Assert.NotSame(DataTinhTaiSan.lstTinhTaiSan[1].LopVatLieu, banSao.LopVatLieu);
                Assert.Equal(4, banSao.LopVatLieu.Count);

                ChonO(frm, "gridTinhTaiSan", 0, "TenTT");
                Tim<Button>(frm, "btnDownTTS").PerformClick();
                Assert.Equal("Sàn các tầng", DataTinhTaiSan.lstTinhTaiSan[0].TenTT);
                Assert.Equal("Sàn tầng hầm 1", DataTinhTaiSan.lstTinhTaiSan[1].TenTT);
                ChonO(frm, "gridTinhTaiSan", 0, "TenTT");
                // Up on the first row wraps around. Codes before are [2,1,3,4,5,6,7]; after the
                // click the first and last rows have swapped, so row 0 holds "7" and row 6 holds
                // "2".
                Tim<Button>(frm, "btnUpTTS").PerformClick();
                Assert.Equal("7", DataTinhTaiSan.lstTinhTaiSan[0].MaTT);
                Assert.Equal("2", DataTinhTaiSan.lstTinhTaiSan[6].MaTT);

                ChonO(frm, "gridTinhTaiSan", 1, "TenTT");
                // Row 1 now holds code "1", the basement slab, so deleting it brings the count
                // back to 6 and that name disappears.
                Tim<Button>(frm, "btnXoaTTS").PerformClick();
                Assert.Equal(6, DataTinhTaiSan.lstTinhTaiSan.Count);
                Assert.DoesNotContain(DataTinhTaiSan.lstTinhTaiSan, x => x.TenTT == "Sàn tầng hầm 1");

                // Thêm rồi thêm lớp ngay: dòng vừa thêm là dòng hiện hành, lớp vào dòng đó
                Tim<Button>(frm, "btnThemTTS").PerformClick();
                Tim<Button>(frm, "btnThemLVL").PerformClick();
                Assert.Single(DataTinhTaiSan.lstTinhTaiSan.Last().LopVatLieu);
            });
            // Entries in the dialog list begin with the form's type name and a bar, so the prefix
            // identifies which child form the hub opened.
            Assert.Contains(daMo, x => x.StartsWith("frmTinhTaiSan|Tĩnh tải sàn"));
            // Checked after the dialog has closed, showing that the edits were made on the shared
            // list rather than on a copy local to the form.
            Assert.Contains(DataTinhTaiSan.lstTinhTaiSan, x => x.MaTT == "7");
        }

        [Fact]
        public void TaiTrongTheoLopVatLieu_SanVaTuongCoBangChieuCao()
        {
            // Sàn: lớp có chiều dày và trọng lượng riêng: TC = dày x γ / 1000, TT = TC x n; tổng sàn = tổng các lớp
            MoTuHub("btnTinhTaiSan", frm =>
            {
                ChonO(frm, "gridTinhTaiSan", 1, "TenTT");
                // With γ = 2000 and n = 1.1 for this layer, a thickness of 30 gives TC = 30 × 2000
                // / 1000 = 60 and TT = 66, as asserted below.
                SuaO(frm, "gridLopVatLieu", 0, "ChieuDay", "30");
                DataGridView grid = Tim<DataGridView>(frm, "gridLopVatLieu");
                // A layer that has a thickness computes its standard load, so the grid locks that
                // cell.
                Assert.True(grid.Rows[0].Cells["TaiTrongTieuChuan"].ReadOnly);
                // Lớp không có chiều dày: nhập thẳng tải tiêu chuẩn (sửa tiếp, không bấm lại sàn: vẫn là sàn đang chọn)
                SuaO(frm, "gridLopVatLieu", 3, "TaiTrongTieuChuan", "50");
                Assert.False(grid.Rows[3].Cells["TaiTrongTieuChuan"].ReadOnly);
            });
            TinhTaiSan san = DataTinhTaiSan.lstTinhTaiSan[1];
            Assert.Equal(new[] { "60", "66" }, new[] { san.LopVatLieu[0].TaiTrongTieuChuan, san.LopVatLieu[0].TaiTrongTinhToan });
            // The directly entered standard load of 50 on layer 3 becomes TT = 65 through that
            // layer's factor of 1.3. Together with the other layers, the slab totals 200 standard
            // and 248 design.
            Assert.Equal("65", san.LopVatLieu[3].TaiTrongTinhToan);
            Assert.Equal(new[] { "200", "248" }, new[] { san.TaiTrongTieuChuan, san.TaiTrongTinhToan });

            // Tường 450 / 505,8 daN/m2, cao 3 m, hệ số cửa 0,8; sửa lớp vữa 30 -> 20 mm: bảng chiều cao tính lại
            MoTuHub("btnTinhTaiTuong", frm =>
            {
                ChonO(frm, "gridTinhTaiTuong", 0, "TenTT");
                Tim<Button>(frm, "btnThemCCT").PerformClick();
                SuaO(frm, "gridCCT", 0, "ChieuCao", "3");
                ChieuCaoTuong h = DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0];
                // The asserted strings use comma thousands grouping and a dot decimal point.
                // Height 3 gives 450 × 3 = 1,350 and 505.8 × 3 = 1,517.4; the door factor 0.8 then
                // gives 1,080 and 1,213.92.
                Assert.Equal(new[] { "1,350", "1,517.4", "1,080", "1,213.92" },
                    new[] { h.TaiTrongTieuChuan, h.TaiTrongTinhToan, h.TaiTrongTieuChuanKeDenHeSoCua, h.TaiTrongTinhToanKeDenHeSoCua });
                SuaO(frm, "gridLVL", 1, "ChieuDay", "20");
            });
            TinhTaiTuong tuong = DataTinhTaiTuong.lstTinhTaiTuong[0];
            // Thinning layer 1 by 10 mm removes 18 standard (γ = 1800) and 23.4 design (× 1.3),
            // giving 432 and 482.4.
            Assert.Equal(new[] { "432", "482.4" }, new[] { tuong.TaiTrongTieuChuan, tuong.TaiTrongTinhToan });
            ChieuCaoTuong cao = tuong.ChieuCaoTuong[0];
            // The height row is recomputed from the new totals without the user touching it: 432 ×
            // 3 = 1,296 and 1,447.2, then × 0.8 gives 1,036.8 and 1,157.76.
            Assert.Equal(new[] { "1,296", "1,447.2", "1,036.8", "1,157.76" },
                new[] { cao.TaiTrongTieuChuan, cao.TaiTrongTinhToan, cao.TaiTrongTieuChuanKeDenHeSoCua, cao.TaiTrongTinhToanKeDenHeSoCua });
        }
            [Fact]
        public void TinhTaiTuong_ThemCopyXoa_BangChieuCaoChoTatCa_HeSoCua()
        {
            // A slab with code "9" is added first, so a wall code taken from the slab list would
            // show up as the wrong number.
            DataTinhTaiSan.lstTinhTaiSan.Add(new TinhTaiSan { MaTT = "9" });
            List<string> daMo = MoTuHub("btnTinhTaiTuong", frm =>
            {
                Tim<Button>(frm, "btnThemTTT").PerformClick();
                Assert.Equal("6", DataTinhTaiTuong.lstTinhTaiTuong[5].MaTT);

                // S13: mã của tường chép lấy theo danh sách tường, không theo danh sách sàn
                ChonO(frm, "gridTinhTaiTuong", 1, "TenTT");
                Tim<Button>(frm, "btnCopyTTT").PerformClick();
                // Five sample walls plus the one just added make six, so the copy becomes the
                // seventh wall with code "7".
                Assert.Equal("7", DataTinhTaiTuong.lstTinhTaiTuong[6].MaTT);
                Assert.Equal("Tường xây 220 gạch rỗng", DataTinhTaiTuong.lstTinhTaiTuong[6].TenTT);

                ChonO(frm, "gridTinhTaiTuong", 5, "TenTT");
                // Row 5 is the wall added above, code "6".
                Tim<Button>(frm, "btnXoaTTT").PerformClick();
                Assert.DoesNotContain(DataTinhTaiTuong.lstTinhTaiTuong, x => x.MaTT == "6");

                ChonO(frm, "gridTinhTaiTuong", 0, "TenTT");
                Tim<Button>(frm, "btnDownTTT").PerformClick();
                // Down on the first row swaps it with the second, so code "2" moves to the top.
                Assert.Equal("2", DataTinhTaiTuong.lstTinhTaiTuong[0].MaTT);

                ChonO(frm, "gridTinhTaiTuong", 1, "TenTT");
                Tim<Button>(frm, "btnThemCCT").PerformClick();
                SuaO(frm, "gridCCT", 0, "ChieuCao", "3");
                // The height row just entered on the selected wall is copied to every wall, so
                // each ends up with exactly one row.
                Tim<Button>(frm, "btnApDungTatCaCCT").PerformClick();
                Assert.All(DataTinhTaiTuong.lstTinhTaiTuong, x => Assert.Single(x.ChieuCaoTuong));
                // Wall "2", now at index 0, carries 384 standard load: 384 × 3 = 1152, and × 0.8 =
                // 921.6.
                Assert.Equal("1152", DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0].TaiTrongTieuChuan);
                Assert.Equal("921.6", DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0].TaiTrongTieuChuanKeDenHeSoCua);

                // Typing into the text box updates the shared factor and recomputes the height
                // rows at once: 1152 × 0.5 = 576.
                Tim<TextBox>(frm, "txtHeSoCua").Text = "0.5";
                Assert.Equal(0.5, DataTinhTaiTuong.HeSoCua);
                Assert.Equal("576", DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0].TaiTrongTieuChuanKeDenHeSoCua);

                Tim<Button>(frm, "btnXoaTatCaCCT").PerformClick();
                Assert.All(DataTinhTaiTuong.lstTinhTaiTuong, x => Assert.Empty(x.ChieuCaoTuong));

                Tim<CheckBox>(frm, "chkCoCCT").Checked = false;
                Assert.False(DataTinhTaiTuong.CoChieuCaoTuong);
            });
            // The confirmation messages are asserted after the form has closed, from the dialog
            // list returned by MoTuHub.
            Assert.Contains(daMo, x => x.Contains("Đã áp dụng chiều cao tầng này cho tất cả loại tường"));
            Assert.Contains(daMo, x => x.Contains("Đã xóa xong tất cả chiều cao tầng"));
        }

        [Fact]
        public void MauTinhTaiSan_LuuRoiMo()
        {
            // The same path is passed as tenFile, so both the save dialog and the open dialog
            // receive this file.
            string file = FileMoi(".tts");
            List<string> daMo = MoTuHub("btnTinhTaiSan", frm =>
            {
                Tim<Button>(frm, "btnLuuMau").PerformClick();
                // Checked while the form is still open, so the file exists before the data is
                // changed.
                Assert.True(File.Exists(file));
                ChonO(frm, "gridTinhTaiSan", 0, "TenTT");
                Tim<Button>(frm, "btnXoaTTS").PerformClick();
                Tim<Button>(frm, "btnMoMau").PerformClick();
            }, file);
            // Deleting row 0 left 4 slabs; opening the template brings back all 5 rows, with the
            // original first slab and its layers in order.
            Assert.Equal(5, DataTinhTaiSan.lstTinhTaiSan.Count);
            Assert.Equal("Sàn tầng hầm 1", DataTinhTaiSan.lstTinhTaiSan[0].TenTT);
            Assert.Equal("Trần và hệ thống kỹ thuật", DataTinhTaiSan.lstTinhTaiSan[0].LopVatLieu[1].TenLVL);
            Assert.Contains(daMo, x => x.Contains("Lấy mẫu thành công"));
            File.Delete(file);
        }

        [Fact]
        public void MauTinhTaiTuong_LuuRoiMo()
        {
            string file = FileMoi(".ttt");
            // A height row is added before the save, so the check below shows that templates also
            // carry each wall's height rows.
            DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong.Add(new ChieuCaoTuong { ChieuCao = "3.6" });
            List<string> daMo = MoTuHub("btnTinhTaiTuong", frm =>
            {
                Tim<Button>(frm, "btnLuuMau").PerformClick();
                ChonO(frm, "gridTinhTaiTuong", 0, "TenTT");
                Tim<Button>(frm, "btnXoaTTT").PerformClick();
                Tim<Button>(frm, "btnMoMau").PerformClick();
            }, file);
            Assert.Equal(5, DataTinhTaiTuong.lstTinhTaiTuong.Count);
            Assert.Equal("Tường xây 220 gạch đặc", DataTinhTaiTuong.lstTinhTaiTuong[0].TenTT);
            Assert.Equal("3.6", DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0].ChieuCao);
            Assert.Contains(daMo, x => x.Contains("Lấy mẫu thành công"));
            File.Delete(file);
        }

        [Fact]
        public void HoatTai_ThemSuaDoiChoXoa_TinhToanBangToanPhanNhanHeSo()
        {
            List<string> daMo = MoTuHub("btnHoatTai", frm =>
            {
                Tim<Button>(frm, "btnThem").PerformClick();
                // The sample live-load list holds 21 rows, so the new row is at index 21.
                Assert.Equal(22, DataHoatTai.lstHoatTai.Count);
                SuaO(frm, "gridHoatTai", 21, "PhongChucNang", "Phòng máy");
                SuaO(frm, "gridHoatTai", 21, "TaiTrongTieuChuanToanPhan", "500");
                SuaO(frm, "gridHoatTai", 21, "HeSoVuotTai", "1.2");
                // The design load is the full standard value times the overload factor: 500 × 1.2
                // = 600.
                Assert.Equal("600", DataHoatTai.lstHoatTai[21].TaiTrongTinhToan);

                // No cell is selected first: the new row is still current, so Up moves it to index
                // 20 and Down moves it back.
                Tim<Button>(frm, "btnUp").PerformClick();
                Assert.Equal("Phòng máy", DataHoatTai.lstHoatTai[20].PhongChucNang);
                Tim<Button>(frm, "btnDown").PerformClick();
                Assert.Equal("Phòng máy", DataHoatTai.lstHoatTai[21].PhongChucNang);

                ChonO(frm, "gridHoatTai", 0, "PhongChucNang");
                Tim<Button>(frm, "btnXoa").PerformClick();
                // Deleting row 0 shifts everything up by one, which is why "Phòng máy" is found at
                // index 20 after the form closes.
                Assert.Equal(21, DataHoatTai.lstHoatTai.Count);
                Assert.Equal("Phòng ăn, phòng khách, buồng vệ sinh, phòng tắm, phòng bida", DataHoatTai.lstHoatTai[0].PhongChucNang);
            });
            Assert.Contains(daMo, x => x.StartsWith("frmHoatTai|Hoạt tải"));
            Assert.Equal("Phòng máy", DataHoatTai.lstHoatTai[20].PhongChucNang);
        }

        [Fact]
        public void TecNuocMai_ThemSuaXoa_LoaiTai()
        {
            List<string> daMo = MoTuHub("btnTecNuocMai", frm =>
            {
                // The combo box starts at index 0, and choosing index 1 is what
                // IDLoaiTaiCuaTecNuoc reads back as 1 after the form closes.
                Assert.Equal(0, Tim<ComboBox>(frm, "cboLoaiTai").SelectedIndex);
                Tim<ComboBox>(frm, "cboLoaiTai").SelectedIndex = 1;

                Tim<Button>(frm, "btnThem").PerformClick();
                // The sample holds one tank, so the added row sits at index 1 with ID 1.
                Assert.Equal(1, DataTecNuocMai.TaiTecNuoc.lstTecNuocMai[1].ID);
                SuaO(frm, "gridTecNuocMai", 1, "TrongLuongNuoc", "3000");
                SuaO(frm, "gridTecNuocMai", 1, "DienTichSan", "5");
                SuaO(frm, "gridTecNuocMai", 1, "HeSoVuotTai", "1.2");
                // The standard load is derived from weight and area (3000 / 5 = 600), so its cell
                // is locked; the design load is 600 × 1.2 = 720.
                Assert.True(Tim<DataGridView>(frm, "gridTecNuocMai").Rows[1].Cells["TaiTrongTieuChuan"].ReadOnly);

                ChonO(frm, "gridTecNuocMai", 0, "LoaiTecNuoc");
                Tim<Button>(frm, "btnXoa").PerformClick();
            });
            Assert.Contains(daMo, x => x.StartsWith("frmTecNuocMai|"));
            Assert.Equal(1, DataTecNuocMai.TaiTecNuoc.IDLoaiTaiCuaTecNuoc);
            TecNuocMai tec = Assert.Single(DataTecNuocMai.TaiTecNuoc.lstTecNuocMai);
            // Removing row 0 leaves only the tank added in this test.
            Assert.Equal(new[] { "600", "720" }, new[] { tec.TaiTrongTieuChuan, tec.TaiTrongTinhToan });
        }

        [Fact]
        public void ThongTinCongTrinh_SuaVaLuuLamMacDinh()
        {
            string[] duongDan = { DataThongTinCongTrinh.PathThongTinConhTrinh, DataThongTinCongTrinh.PathTieuChuanApDung,
                DataThongTinCongTrinh.PathVatLieuSuDung, DataThongTinCongTrinh.PathGiaiPhapKetCau };
            // Clicking OK writes the four default files, so their current bytes are kept first,
            // with null where a file did not exist, and the finally block restores them.
            byte[][] cu = duongDan.Select(x => File.Exists(x) ? File.ReadAllBytes(x) : null).ToArray();
            try
            {
                MoTuHub("btnThongTinCongTrinh", frm =>
                {
                    Assert.Equal("CÔNG TRÌNH", Tim<TextBox>(frm, "txtCongTrinh").Text);
                    Assert.Equal(3, Tim<TextBox>(frm, "txtTieuChuan").Lines.Length);
                    Tim<TextBox>(frm, "txtCongTrinh").Text = "NHÀ Ở A";
                    Tim<TextBox>(frm, "txtThietKe").Lines = new[] { "KS. Nguyễn Văn A", "KS. Trần Văn B" };
                    Tim<TextBox>(frm, "txtCotThep").Text = "CB300-V";
                    Tim<TextBox>(frm, "txtPhuongPhapTinh").Text = "ETABS";
                    Tim<Button>(frm, "btnDongY").PerformClick();
                });
                Assert.Equal("NHÀ Ở A", DataThongTinCongTrinh.ThongTinCongTrinh.CongTrinh);
                // Lines assigned to the multi-line box come back joined with "\n".
                Assert.Equal("KS. Nguyễn Văn A\nKS. Trần Văn B", DataThongTinCongTrinh.ThongTinCongTrinh.ThietKe);
                // Lưu làm mặc định: frmMain đọc lại các file này lần chạy sau
                Assert.Equal("NHÀ Ở A", FileFactory.Open(new ThongTinCongTrinh(), duongDan[0]).CongTrinh);
                Assert.Equal(DataThongTinCongTrinh.TieuChuanApDung.TieuChuan, FileFactory.Open(new TieuChuanApDung(), duongDan[1]).TieuChuan);
                Assert.Equal("CB300-V", FileFactory.Open(new VatLieuSuDung(), duongDan[2]).CotThep);
                Assert.Equal("ETABS", FileFactory.Open(new GiaiPhapKetCau(), duongDan[3]).PhuongPhapTinh);
            }
            finally
            {
                for (int i = 0; i < 4; i++)
                {
                    // A file that did not exist before the test is deleted again instead of being
                    // left behind.
                    if (cu[i] == null) File.Delete(duongDan[i]);
                    else File.WriteAllBytes(duongDan[i], cu[i]);
                }
            }
        }

        [Fact]
        public void CongTrinh_LuuRoiMo_GiuNguyenDuLieu()
        {
            string file = FileMoi(".TaiTrong");
            // One value in each holder is changed, so the reopened file shows that every part was
            // saved.
            DataTinhTaiSan.lstTinhTaiSan[0].TenTT = "Sàn mái";
            DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong.Add(new ChieuCaoTuong { ChieuCao = "3.3" });
            DataHoatTai.lstHoatTai[0].TaiTrongTinhToan = "260";
            DataTecNuocMai.TaiTecNuoc.IDLoaiTaiCuaTecNuoc = 1;
            DataTinhTaiTuong.CoChieuCaoTuong = false;
            DataTinhTaiTuong.HeSoCua = 0.7;
            DataThongTinCongTrinh.ThongTinCongTrinh.CongTrinh = "NHÀ Ở B";
            DataThongTinCongTrinh.GiaiPhapKetCau.GiaiPhap = "Khung thép";
            DataTaiGio.TaiTrongGio.ApLucGio = 125;
            DataDongDat.TaiTrongDongDat.Tinh = "Đà Nẵng";

            // With no steps given, every form is left to HopThoai, which supplies the file path to
            // the save dialog.
            List<string> daMo = MoTuHub("btnSave", tenFile: file);
            Assert.Contains(daMo, x => x.Contains("Lưu thành công"));

            // Every holder is emptied, so any value seen after opening can only have come from the
            // file.
            DataTinhTaiSan.lstTinhTaiSan = new List<TinhTaiSan>();
            DataTinhTaiTuong.lstTinhTaiTuong = new List<TinhTaiTuong>();
            DataHoatTai.lstHoatTai = new BindingList<HoatTai>();
            DataTecNuocMai.TaiTecNuoc = new TaiTecNuoc();
            DataTinhTaiTuong.CoChieuCaoTuong = true;
            DataTinhTaiTuong.HeSoCua = 0.8;
            DataThongTinCongTrinh.ThongTinCongTrinh = new ThongTinCongTrinh();
            DataThongTinCongTrinh.GiaiPhapKetCau = new GiaiPhapKetCau();
            DataTaiGio.TaiTrongGio = new TaiGio();
            DataDongDat.TaiTrongDongDat = new DongDat();

            // "Có muốn lưu file hiện tại không?" -> Không, rồi chọn file
            daMo = MoTuHub("btnOpen", tenFile: file, traLoi: DialogResult.No);
            Assert.Contains(daMo, x => x.Contains("Mở thành công"));
            Assert.Equal("Sàn mái", DataTinhTaiSan.lstTinhTaiSan[0].TenTT);
            // Values that were never edited, such as the 4 layers of slab 1 and the 21 live-load
            // rows, show that whole lists are restored, not just the edited fields.
            Assert.Equal(4, DataTinhTaiSan.lstTinhTaiSan[1].LopVatLieu.Count);
            Assert.Equal("3.3", DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong[0].ChieuCao);
            Assert.Equal("260", DataHoatTai.lstHoatTai[0].TaiTrongTinhToan);
            Assert.Equal(21, DataHoatTai.lstHoatTai.Count);
            Assert.Equal(1, DataTecNuocMai.TaiTecNuoc.IDLoaiTaiCuaTecNuoc);
            Assert.Equal("500", DataTecNuocMai.TaiTecNuoc.lstTecNuocMai[0].TaiTrongTieuChuan);
            Assert.False(DataTinhTaiTuong.CoChieuCaoTuong);
            Assert.Equal(0.7, DataTinhTaiTuong.HeSoCua);
            Assert.Equal("NHÀ Ở B", DataThongTinCongTrinh.ThongTinCongTrinh.CongTrinh);
            Assert.Equal("Khung thép", DataThongTinCongTrinh.GiaiPhapKetCau.GiaiPhap);
            Assert.Equal(125, DataTaiGio.TaiTrongGio.ApLucGio);
            Assert.Equal("Đà Nẵng", DataDongDat.TaiTrongDongDat.Tinh);
            File.Delete(file);
        }

        [Fact]
        public void HuongDan_MoTrangHuongDan()
        {
            // Dưới Mono, Process.Start(url) thử chạy url như một đường dẫn tương đối trước: đặt ở đó một script ghi lại lần mở
            string thuMuc = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The path pieces reproduce the help address as nested folders under thuMuc, with the
            // last piece a file.
            string trang = Path.Combine(thuMuc, "https:", "huongdan.example", "HuongDan", "TaiTrong");
            string daMo = Path.Combine(thuMuc, "da-mo.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(trang));
            // The script records the path it was started with ($0), which shows exactly what the
            // form passed to Process.Start.
            File.WriteAllText(trang, "#!/bin/sh\necho \"$0\" > '" + daMo + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + trang + "'").WaitForExit();
            string cwd = Environment.CurrentDirectory;
            // The working directory must be thuMuc only while the button is clicked, so that the
            // relative path resolves to the script; the finally block restores it even if the
            // click throws.
            Environment.CurrentDirectory = thuMuc;
            try
            {
                frmTinhToanTaiTrong hub = new frmTinhToanTaiTrong();
                hub.Show();
                Tim<Button>(hub, "btnHuongDan").PerformClick();
                hub.Close();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            // Process.Start returns before the script has written its file, so the test polls up
            // to 100 times at 50 ms, about 5 seconds in all.
            for (int i = 0; i < 100 && !File.Exists(daMo); i++) System.Threading.Thread.Sleep(50);
            Assert.EndsWith("https://huongdan.example/HuongDan/TaiTrong", File.ReadAllText(daMo).Trim());
            Directory.Delete(thuMuc, true);
        }
    }
}
