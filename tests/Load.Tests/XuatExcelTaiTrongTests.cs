/*
 * These xUnit tests drive the load calculation form's Excel export end to end. Each test fills
 * shared static data holders, clicks the export button, answers the dialogs through HopThoai, then
 * reopens the saved workbook with EPPlus. It then checks sheet names, cell values, print areas,
 * row heights and drawings. The fields snapshot three static data holders when xUnit builds the
 * test instance, and Dispose puts them back. XuatExcel is the single path every test takes to
 * produce a workbook, and the O helpers locate cells by their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class XuatExcelTaiTrongTests : IDisposable
    {
        /// <summary>
        /// Captured before the test body runs, so each test may freely replace these holders; other
        /// holders such as project info or wind data are not restored.
        /// </summary>
        private readonly List<TinhTaiTuong> tinhTaiTuong = DataTinhTaiTuong.lstTinhTaiTuong;
        private readonly TaiTecNuoc tecNuoc = DataTecNuocMai.TaiTecNuoc;
        private readonly DongDat dongDat = DataDongDat.TaiTrongDongDat;

        public void Dispose()
        {
            DataTinhTaiTuong.lstTinhTaiTuong = tinhTaiTuong;
            DataTecNuocMai.TaiTecNuoc = tecNuoc;
            DataDongDat.TaiTrongDongDat = dongDat;
        }

        /// <summary>
        /// Builds a tank load with one 2000 L row; the tests pass 0 when the tank should print
        /// among static loads and 1 when it should print after the live-load table.
        /// </summary>
        static TaiTecNuoc TecNuoc(int idLoai) => new TaiTecNuoc(new List<TecNuocMai> { new TecNuocMai(0, "Téc nước dung tích 2000L", "2,000", "4", "500", "1.2", "600") }, idLoai);

        // "Xuất Excel" của frmTinhToanTaiTrong: chọn file, rồi trên frmChonMucXuatExcel chỉ đánh dấu các mục cho trước
        // (không cho: như form mở ra) và bấm "Đồng ý"
        static ExcelPackage XuatExcel(params string[] mucChon)
        {
            // A fresh GUID name keeps each run's workbook separate in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            frmTinhToanTaiTrong hub = new frmTinhToanTaiTrong();
            hub.Show();
            using (HopThoai hopThoai = new HopThoai(DialogResult.No, file, f =>
            {
                // The callback sees forms reported by HopThoai; anything other than the item
                // chooser gets true and is left untouched.
                if (!(f is frmChonMucXuatExcel chon)) return true;
                // With no items given, the checkboxes stay exactly as the chooser opened them;
                // otherwise every checkbox in both group boxes is set by name.
                if (mucChon.Length > 0)
                    foreach (CheckBox chb in new[] { "groupBox1", "groupChonMucXUatExcel" }.SelectMany(g => Tim<GroupBox>(chon, g).Controls.OfType<CheckBox>()))
                        chb.Checked = mucChon.Contains(chb.Name);
                // BeginInvoke queues the OK click on the chooser's message loop, so it runs after
                // the callback returns rather than inside it.
                chon.BeginInvoke(new Action(() => Tim<Button>(chon, "btnDongY").PerformClick()));
                return false;
            }))
            {
                Tim<Button>(hub, "btnExportExcel").PerformClick();
                // The export counts as finished only if some opened message contains the
                // completion text.
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã xuất excel xong"));
            }
            hub.Close();
            // The workbook is read back from disk after the hub form is closed.
            return new ExcelPackage(new FileInfo(file));
        }

        /// <summary>
        /// A cell counts as used when it has a value or a non-empty formula.
        /// </summary>
        static List<ExcelRangeBase> O(ExcelWorksheet ws) => ws.Cells.Where(c => c.Value != null || c.Formula != "").ToList();
        /// <summary>
        /// Matches on the value, falling back to the formula text when the value is null; First
        /// throws when nothing matches, so a missing label fails the test.
        /// </summary>
        static ExcelRangeBase O(ExcelWorksheet ws, string chu) => O(ws).First(c => (c.Value ?? c.Formula).ToString().Contains(chu));

        [Fact]
        public void XuatTatCaCacMuc_BonSheetVoiSoLieuCongTrinh()
        {
            GioDongDatTests.NapDuLieuEtabs();
            DataTaiGio.TaiTrongGio.lstDangDaoDong[3].f = 1.25; // dạng X thứ hai cũng dưới fL: gió động theo phương X tính với 2 dạng
            frmTaiGio frmGio = new frmTaiGio();
            frmGio.Show();
            GioDongDatTests.ChayLaiGioDong(frmGio);
            frmGio.Close();
            DataDongDat.TaiTrongDongDat = new DongDat();
            frmDongDat frmDD = new frmDongDat();
            frmDD.Show();
            frmDD.Close();

            // Cloned so adding a height row leaves the original list entry unchanged for Dispose
            // to restore.
            TinhTaiTuong tuong = DataTinhTaiTuong.lstTinhTaiTuong[0].DeepClone();
            // Loads are given as text with thousands separators; the export must write them as
            // plain numbers, e.g. "1,485" becomes 1485.0.
            tuong.ChieuCaoTuong.Add(new ChieuCaoTuong { ChieuCao = "3.3", TaiTrongTieuChuan = "1,485", TaiTrongTinhToan = "1,669.14", HeSoCua = "0.8", TaiTrongTieuChuanKeDenHeSoCua = "1,188", TaiTrongTinhToanKeDenHeSoCua = "1,335.31" });
            DataTinhTaiTuong.lstTinhTaiTuong = new List<TinhTaiTuong> { tuong };
            DataTecNuocMai.TaiTecNuoc = TecNuoc(0);
            // Như frmMain_Load: bốn đối tượng thông tin công trình
            DataThongTinCongTrinh.ThongTinCongTrinh = new ThongTinCongTrinh { CongTrinh = "Nhà ở A", ThietKe = "KS. Nguyễn Văn B\nKS. Trần Văn C" };
            DataThongTinCongTrinh.TieuChuanApDung = new TieuChuanApDung();
            DataThongTinCongTrinh.VatLieuSuDung = new VatLieuSuDung();
            DataThongTinCongTrinh.GiaiPhapKetCau = new GiaiPhapKetCau();
            // No items are passed, so all four sheets are expected.
            using (ExcelPackage p = XuatExcel())
            {
                CongTrinh ct = DataCongTrinh.CongTrinh;
                ExcelWorksheets ws = p.Workbook.Worksheets;
                Assert.Equal(new[] { "Bìa ngoài", "Bìa trong", "TieuChuan&VatLieu&GiaiPhap", "Tải trọng" }, ws.Select(x => x.Name));
                Assert.Equal("Nhà ở A", O(ws[1], "CÔNG TRÌNH").Offset(0, 2).Value);
                Assert.Equal("KS. Trần Văn C", O(ws[2], "Thiết kế:").Offset(1, 2).Value);
                Assert.Equal("'Bìa trong'!$A$1:$H$46", ws[2].PrinterSettings.PrintArea.FullAddress);
                // Danh sách "* Cốt thép" in chữ của cốt thép, không in lại bê tông
                Assert.Contains(ct.VatLieuSuDung.CotThep, O(ws[3], "* Cốt thép").Offset(1, 0).Text);
                Assert.Single(O(ws[3]), c => c.Text.Contains(ct.VatLieuSuDung.BeTong));

                ExcelWorksheet tt = ws[4];
                Assert.StartsWith("'Tải trọng'!$A$1:$H$", tt.PrinterSettings.PrintArea.FullAddress);
                Assert.Equal("* " + ct.lstTinhTaiSan[1].TenTT, O(tt, ct.lstTinhTaiSan[1].TenTT).Value);
                // Tải tường theo chiều cao ≥ 1000 ghi thành số, không thành công thức "1,485"
                ExcelRangeBase cao = O(tt, "Chiều cao tường (m)").Offset(2, 0);
                // Reads five cells across the first data row under the height header: 3.3, 1485,
                // 1669.14, 1188, 1335.31.
                Assert.Equal(new object[] { 3.3, 1485.0, 1669.14, 1188.0, 1335.31 }, Enumerable.Range(0, 5).Select(i => cao.Offset(0, i).Value));
                int hoatTai = O(tt, "II. HOẠT TẢI").Start.Row;
                Assert.True(O(tt, "Téc nước mái:").Start.Row < hoatTai);
                Assert.Equal(600.0, O(tt, "- Téc nước dung tích 2000L").Offset(0, 7).Value);
                Assert.Equal(ct.lstHoatTai[20].PhongChucNang, O(tt, ct.lstHoatTai[20].PhongChucNang).Value);

                KichThuocTang tang = ct.TaiTrongGio.lstKichThuocTang[0];
                Assert.Equal(tang.Tx, O(tt, "theo phương X:").Offset(2, 7).Value);
                // The row holding the text that ends in "ν = ν1" must be 30 high.
                Assert.Equal(30, tt.Row(O(tt).First(c => c.Text.EndsWith("ν = ν1")).Start.Row).Height);
                Assert.Equal(ct.TaiTrongGio.NuX, O(tt, "ν1x = ").Offset(0, 1).Value);
                Assert.Equal(1.0, O(tt, "ν2x = ").Offset(0, 1).Value);
                Assert.Equal(tang.lstWpjX[1], O(tt, "- Dao động 2:").Offset(2, 7).Value);

                ExcelRangeBase capDeo = O(tt, "Cấp dẻo kết cấu");
                Assert.Equal(1, capDeo.Start.Column);
                Assert.Equal(DataDongDat.lstCapDeoKetCau[ct.TaiDongDat.IDCapDeoKetCau].Name, capDeo.Offset(0, 2).Value);
                Assert.Equal(ct.TaiDongDat.LoaiKetCauDongDat, O(tt, "Loại kết cấu").Offset(0, 2).Value);
                // The value nine rows below the Sd(T) header is expected to be 0.7058.
                Assert.Equal(0.7058, O(tt, "Sd(T) (m/s2)").Offset(9, 0).Value);
                Assert.Single(tt.Drawings);
                // The NotNull mainly documents intent; the heading's absence would already throw
                // inside O.
                Assert.NotNull(O(tt, "IV. TỔ HỢP TẢI TRỌNG"));
            }
        }

        [Fact]
        public void DongDat_CapDeoCao_GhiLoaiKetCauVaHeKetCau()
        {
            // A plastic class id of 2 marked "DCH" should add the structure system line under the
            // structure type.
            DataDongDat.TaiTrongDongDat = new DongDat { IDCapDeoKetCau = 2, CapDeoKetCau = "DCH" };
            using (ExcelPackage p = XuatExcel("chbDongDat"))
                Assert.Equal(DataDongDat.lstHeKetCauDongDat1[0].Name, O(p.Workbook.Worksheets["Tải trọng"], "Loại kết cấu").Offset(1, 0).Value);
        }

        [Fact]
        public void TecNuocLaHoatTai_InMotLanSauBangHoatTai()
        {
            DataTecNuocMai.TaiTecNuoc = TecNuoc(1);

            using (ExcelPackage p = XuatExcel("chbHoatTai", "chbTecNuocMai"))
            {
                ExcelWorksheet tt = p.Workbook.Worksheets["Tải trọng"];
                // Only live load and tank are checked, so the static-load heading must be absent.
                Assert.DoesNotContain(O(tt), c => c.Text == "I. TĨNH TẢI");
                ExcelRangeBase tec = Assert.Single(O(tt), c => c.Text == "Téc nước mái:");
                int cuoiHoatTai = O(tt, DataHoatTai.lstHoatTai.Last().PhongChucNang).Start.Row;
                // The tank block starts on the row just after the last live-load room and appears
                // exactly once.
                Assert.Equal(cuoiHoatTai + 1, tec.Start.Row);
                Assert.Equal(600.0, tec.Offset(2, 7).Value);
            }
        }
    }
}
