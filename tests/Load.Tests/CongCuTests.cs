/*
 * Drives the engineering calculator forms through their controls the way a user would: text boxes
 * are filled, combo indices or buttons are changed, and the resulting output boxes, labels or grid
 * cells are compared with expected strings or values. Each test creates its form, shows it, acts
 * on controls looked up by name through Tim from HopThoai, and closes it at the end. Several
 * checks read outputs right after a text or selection change with no button click, so they rely on
 * the form recalculating on those changes. The last test also writes and reads back an Excel file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class CongCuTests
    {
        /// <summary>
        /// Takes name/value pairs and sets the Text of each named control in order; an odd-length
        /// list would throw on the final unpaired name.
        /// </summary>
        private static void Nhap(Form frm, params string[] tenVaGiaTri)
        {
            for (int i = 0; i < tenVaGiaTri.Length; i += 2) Tim<Control>(frm, tenVaGiaTri[i]).Text = tenVaGiaTri[i + 1];
        }

        [Fact]
        public void NoiSuy_MotChieuHaiChieu_LamTronVaCopy()
        {
            frmNoiSuy frm = new frmNoiSuy();
            frm.Show();
            // One-way case: 1 + (15 − 10) / (20 − 10) · (3 − 1) = 2, shown with two decimals by
            // default.
            Nhap(frm, "txtX1", "10", "txtX2", "20", "txtx", "15", "txtGT1", "1", "txtGT2", "3");
            Tim<Button>(frm, "btnTinhToan").PerformClick();
            Assert.Equal("2.00", Tim<TextBox>(frm, "txtkq").Text);
            // Changing the rounding digits alone must reformat the result to three decimals, with
            // no second click.
            Tim<NumericUpDown>(frm, "numLamTron").Value = 3;
            Assert.Equal("2.000", Tim<TextBox>(frm, "txtkq").Text);
            Tim<Button>(frm, "btnCopy").PerformClick();
            Assert.Equal("2.000", Clipboard.GetText());

            Tim<TabControl>(frm, "tabControl1").SelectedIndex = 1;
            // Two-way case: at column 5 the two rows give 5 and 45, and at row 2.5 of 0..10 that
            // becomes 5 + 0.25 · 40 = 15.
            Nhap(frm, "txtcol1", "0", "txtcol2", "10", "txtrow1", "0", "txtrow2", "10", "txtcol1row1", "0", "txtcol2row1", "10",
                "txtcol1row2", "40", "txtcol2row2", "50", "txtcolx", "5", "txtrowx", "2.5");
            Tim<Button>(frm, "btnTinhToan2").PerformClick();
            Assert.Equal("15.00", Tim<TextBox>(frm, "txtKq2").Text);
            frm.Close();
        }

        [Fact]
        public void NoiSuyMotChieu_X1LonHonX2()
        {
            frmNoiSuy frm = new frmNoiSuy();
            frm.Show();
            // X1 is larger than X2 here, so the form must handle a descending range.
            Nhap(frm, "txtX1", "10", "txtX2", "5", "txtGT1", "2", "txtGT2", "1");
            // 7 gives 1 + (7 − 5) / (10 − 5) · (2 − 1) = 1.4; 12 and 4 lie outside 5..10 and are
            // expected to stay at the end values 2 and 1 rather than extrapolate to 2.4 and 0.8.
            foreach (var (x, kq) in new[] { ("7", "1.40"), ("12", "2.00"), ("4", "1.00") })
            {
                Tim<TextBox>(frm, "txtx").Text = x;
                Tim<Button>(frm, "btnTinhToan").PerformClick();
                Assert.Equal(kq, Tim<TextBox>(frm, "txtkq").Text);
            }
            frm.Close();
        }

        [Fact]
        public void DoiDonVi_ApLucVaDoDai()
        {
            frmDoiDonVi frm = new frmDoiDonVi();
            frm.Show();
            ComboBox cboTu = Tim<ComboBox>(frm, "cboTuDonVi"), cboSang = Tim<ComboBox>(frm, "cboSangDonVi");
            // Combo indices are found by unit name in dataDonVi lists, so this assumes the combo
            // items follow the list order.
            cboTu.SelectedIndex = dataDonVi.lstApLuc.FindIndex(x => x.Name == "T/m2");
            cboSang.SelectedIndex = dataDonVi.lstApLuc.FindIndex(x => x.Name == "kN/m2");
            Nhap(frm, "txtGiaTri", "2");
            // 2 T/m2 is expected to read 20 kN/m2, a factor of 10.
            Assert.Equal("20", Tim<TextBox>(frm, "txtKetQua").Text);

            // Index 2 switches the quantity; the unit combos are then indexed from lstDoDai, and
            // the value 2 entered earlier must carry over to give 200 cm.
            Tim<ComboBox>(frm, "cboDaiLuong").SelectedIndex = 2;
            cboTu.SelectedIndex = dataDonVi.lstDoDai.FindIndex(x => x.Name == "m");
            cboSang.SelectedIndex = dataDonVi.lstDoDai.FindIndex(x => x.Name == "cm");
            Assert.Equal("200", Tim<TextBox>(frm, "txtKetQua").Text);
            frm.Close();
        }

        [Fact]
        public void BeTong_BangMacBeTong()
        {
            frmBeTong frm = new frmBeTong();
            frm.Show();
            DataGridView grid = Tim<DataGridView>(frm, "gridBeTong");
            // The grid must show one row per lstBeTong item, and row 8 must be B25 with Rbt stored
            // as the double 10.5.
            Assert.Equal(dataDonVi.lstBeTong.Count, grid.Rows.Count);
            Assert.Equal("B25", grid.Rows[8].Cells["Name"].Value);
            Assert.Equal(10.5, grid.Rows[8].Cells["Rbt"].Value);
            frm.Close();
        }

        [Fact]
        public void CotThep_BangNhomThepVaDuongKinh()
        {
            frmCotThep frm = new frmCotThep();
            frm.Show();
            DataGridView gridNhomThep = Tim<DataGridView>(frm, "gridNhomThep"), gridDuongKinh = Tim<DataGridView>(frm, "gridDuongKinhThep");
            Assert.Equal(dataDonVi.lstNhomThep.Count, gridNhomThep.Rows.Count);
            Assert.Equal("CB400V", gridNhomThep.Rows[3].Cells["Name"].Value);
            // Rs is compared as a double, so the cell must hold a double, not a string or int.
            Assert.Equal(3500.0, gridNhomThep.Rows[3].Cells["Rs"].Value);
            Assert.Equal(dataDonVi.lstDuongKinhThep.Count, gridDuongKinh.Rows.Count);
            Assert.Equal(20, gridDuongKinh.Rows[7].Cells["DuongKinh"].Value);
            // 3.142 is π · 2² / 4, the area in cm² of a 20 mm bar.
            Assert.Equal(3.142, gridDuongKinh.Rows[7].Cells["DienTich"].Value);
            frm.Close();
        }

        [Fact]
        public void SoBoTietDien_San_Dam_Cot_DamBet()
        {
            frmSoBoTietDien frm = new frmSoBoTietDien();
            frm.Show();
            Nhap(frm, "txtCanhNgan", "5.4", "txtChieuDaiDam", "6");
            // cần 15.2 cm: số chẵn đầu tiên lớn hơn là 16
            Assert.Equal("14.4-16.2", Tim<TextBox>(frm, "txtChieuDayTinhToan").Text);
            Assert.Equal("16", Tim<TextBox>(frm, "txtChieuDayChon").Text);
            // A 6 m beam gives a height range of 600/12 = 50 to 600/8 = 75 cm.
            Assert.Equal("50 - 75", Tim<TextBox>(frm, "txtHtt").Text);
            Assert.Equal("60", Tim<TextBox>(frm, "txtHchon").Text);
            Assert.Equal("22", Tim<TextBox>(frm, "txtBchon").Text);

            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 6;
            Nhap(frm, "txtDienTichTruyenTai", "20", "txtSoTang", "5");
            // Concrete index 6 with 20 m² over 5 storeys must give a required column area of 1148.
            Assert.Equal("1148", Tim<TextBox>(frm, "txtDienTichCotTinhToan").Text);
            // 1148 / 22 = 52.2: làm tròn lên để cột đề xuất đạt
            Assert.Equal(("53", "1166", "OK"), (Tim<TextBox>(frm, "txtH").Text, Tim<TextBox>(frm, "txtDienTichChon").Text, Tim<Label>(frm, "labCheck").Text));
            Nhap(frm, "txtB", "30");
            // With b = 30, h stays 53 and the chosen area becomes 53 · 30 = 1590.
            Assert.Equal("1590", Tim<TextBox>(frm, "txtDienTichChon").Text);
            Assert.Equal("OK", Tim<Label>(frm, "labCheck").Text);

            Nhap(frm, "txtHbet", "30");
            // A 30 entry yields a computed 176, which is raised to the chosen 180.
            Assert.Equal("176", Tim<TextBox>(frm, "txtBbet").Text);
            Assert.Equal("180", Tim<TextBox>(frm, "txtBbetChon").Text);
            Assert.Equal("OK", Tim<Label>(frm, "lblBet").Text);

            // 7.3 m và 7.4 m đều nâng chiều cao lên 75 cm: bề rộng theo 75 cm
            Nhap(frm, "txtChieuDaiDam", "7.3", "txtChieuDaiDam", "7.4");
            // Width range is 0.3 · 75 = 22.5 to 0.5 · 75 = 37.5 cm.
            Assert.Equal(("75", "22.5 - 37.5", "30"), (Tim<TextBox>(frm, "txtHchon").Text, Tim<TextBox>(frm, "txtBtt").Text, Tim<TextBox>(frm, "txtBchon").Text));
            frm.Close();
        }

        [Fact]
        public void ChieuDaiNeoThep_TheoVatLieu()
        {
            frmChieuDaiNeoThep frm = new frmChieuDaiNeoThep();
            frm.Show();
            Nhap(frm, "txtDuongKinhThep", "20");
            // For a 20 mm bar the anchorage is 25D, so the length is 25 · 20 = 500.
            Assert.Equal("210", Tim<TextBox>(frm, "txtCuongDoBamDinh").Text);
            Assert.Equal("25D", Tim<TextBox>(frm, "txtChieuDaiNeoCoSo").Text);
            Assert.Equal("25", Tim<TextBox>(frm, "txtLan").Text);
            Assert.Equal("500", Tim<TextBox>(frm, "txtChieuDaiNeo").Text);

            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 9;
            Tim<ComboBox>(frm, "cboCotThep").SelectedIndex = 3;
            // Concrete index 9 with steel index 3 raises the multiplier to 38.04, which must also
            // appear in the conclusion text.
            Assert.Equal("38.04", Tim<TextBox>(frm, "txtLan").Text);
            Assert.Contains("38.04 lần", Tim<TextBox>(frm, "txtKetLuan").Text);
            frm.Close();
        }

        [Fact]
        public void ChieuDaiNoiThep_AnphaTheoLuongThepNoi()
        {
            frmChieuDaiNoiThep frm = new frmChieuDaiNoiThep();
            frm.Show();
            Nhap(frm, "txtDuongKinhThep", "20");
            // Lap length is α · 25D: 1.2 · 25 = 30 and 30 · 20 = 600.
            Assert.Equal("1.2", Tim<TextBox>(frm, "txtAmpha").Text);
            Assert.Equal("30", Tim<TextBox>(frm, "txtLlap").Text);
            Assert.Equal("600", Tim<TextBox>(frm, "txtChieuDaiNeo").Text);

            Nhap(frm, "txtLuongThepNoi", "75");
            // At 75 % of bars spliced α rises to 1.6, giving 1.6 · 25 = 40 and 800.
            Assert.Equal("1.6", Tim<TextBox>(frm, "txtAmpha").Text);
            Assert.Equal("40", Tim<TextBox>(frm, "txtLlap").Text);
            Assert.Equal("800", Tim<TextBox>(frm, "txtChieuDaiNeo").Text);
            frm.Close();
        }

        [Fact]
        public void ChieuDaiNeoVaNoi_ChiuNen_AnphaNhoHon1()
        {
            frmChieuDaiNeoThep neo = new frmChieuDaiNeoThep();
            neo.Show();
            Nhap(neo, "txtDuongKinhThep", "20");
            // Working state index 1 scales the basic 25D by 0.75: 18.75D, and 18.75 · 20 = 375.
            Tim<ComboBox>(neo, "cboTrangThaiLamViec").SelectedIndex = 1;
            Assert.Equal("18.75D", Tim<TextBox>(neo, "txtChieuDaiNeoTTYC").Text);
            Assert.Equal("18.75", Tim<TextBox>(neo, "txtLan").Text);
            Assert.Equal("375", Tim<TextBox>(neo, "txtChieuDaiNeo").Text);
            // η1 = 2.5, bê tông thứ 10: α·Lo,an = 0.75·18.26 = 13.7D < 15D, lấy 15D như công thức trong file Excel
            Tim<ComboBox>(neo, "cboLoaiThepSuDung").SelectedIndex = 2;
            Tim<ComboBox>(neo, "cboBeTong").SelectedIndex = 9;
            Assert.Equal("15", Tim<TextBox>(neo, "txtLan").Text);
            neo.Close();

            frmChieuDaiNoiThep noi = new frmChieuDaiNoiThep();
            noi.Show();
            Tim<ComboBox>(noi, "cboTrangThaiLamViec").SelectedIndex = 1;
            // In the same state the lap α is 0.9, giving 0.9 · 25 = 22.5D.
            Assert.Equal("0.9", Tim<TextBox>(noi, "txtAmpha").Text);
            Assert.Equal("22.5D", Tim<TextBox>(noi, "txtChieuDaiNoiTTYC").Text);
            Assert.Equal("22.5", Tim<TextBox>(noi, "txtLlap").Text);
            // α·Lo,an = 0.9·18.26 = 16.4D < 20D: lấy 20D
            Tim<ComboBox>(noi, "cboLoaiThepSuDung").SelectedIndex = 2;
            Tim<ComboBox>(noi, "cboBeTong").SelectedIndex = 9;
            Assert.Equal("20", Tim<TextBox>(noi, "txtLlap").Text);
            noi.Close();
        }

        [Fact]
        public void XuatExcel_ChieuDaiNeoVaNoi_GhiKetQua()
        {
            foreach (Form frm in new Form[] { new frmChieuDaiNeoThep(), new frmChieuDaiNoiThep() })
            {
                // A GUID file name in the temp folder keeps each run and each form from reusing a
                // file.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                frm.Show();
                // Both forms are set to working state index 1, so the exported lines should end in
                // 18.75D and 22.5D as in the previous test.
                Tim<ComboBox>(frm, "cboTrangThaiLamViec").SelectedIndex = 1;
                string ketLuan = Tim<TextBox>(frm, "txtKetLuan").Text;
                // HopThoai receives the target path, and its DaMo list must contain the
                // export-finished message once the button is clicked.
                using (HopThoai hopThoai = new HopThoai(tenFile: path))
                {
                    Tim<Button>(frm, "btnXuatExcel").PerformClick();
                    Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã xuất excel xong"));
                }
                using (ExcelPackage excel = new ExcelPackage(new FileInfo(path)))
                {
                    ExcelWorksheet ws = excel.Workbook.Worksheets.First();
                    // Collects column A text from row 1 to the last used row; the conclusion
                    // captured before export must be one of those lines.
                    string[] dong = Enumerable.Range(1, ws.Dimension.End.Row).Select(i => ws.Cells[i, 1].Text).ToArray();
                    Assert.Contains(ketLuan, dong);
                    Assert.Contains(dong, x => x.EndsWith(frm is frmChieuDaiNeoThep ? "= 18.75D" : "= 22.5D"));
                }
                // The temp file is removed only after all checks for that form have passed.
                File.Delete(path);
            }
        }
    }
}
