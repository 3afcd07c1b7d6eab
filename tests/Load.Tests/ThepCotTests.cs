/*
 * Tests frmTinhThepCot directly, without the hub. NapDuLieu rebuilds DataThepCot with a small
 * known data set at the start of each test, since the class has no snapshot or Dispose, and
 * DatTenCot adds column names on top of it. Tests set materials, filters and grid cells, then
 * click buttons and check the static lists and the grid rows. GoO, ChonToHop and TichToHop come
 * through the static import of ThepDamTests. Expected reinforcement areas come from the fixed
 * 400×300 section and the N, Mx, My table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static Load.Tests.HopThoai;
using static Load.Tests.ThepDamTests;

namespace Load.Tests
{
    public class ThepCotTests
    {
        // Điền DataThepCot như NhapTuEtabs: hai tầng, cột C1..C3, hai tổ hợp, hai trạm; Cx×Cy = 400×300, Lox = Loy = 0.7×3.3 m.
        private static void NapDuLieu()
        {
            // Indexed [combination][station]: station 0 is ViTri 0 and station 1 is ViTri 3.3.
            // COMB1 gives N 180/178 and COMB2 gives 200/198, the same for both floors and every
            // column.
            double[][] N = { new[] { 180.0, 178 }, new[] { 200.0, 198 } }, Mx = { new[] { 5.0, 8 }, new[] { 3.0, 4 } }, My = { new[] { 2.0, 1 }, new[] { 6.0, 7 } };
            string[] cot = { "C1", "C2", "C3" };
            DataThepCot.lstThepCot = new List<ThepCot>();
            // 2 floors × 3 columns × 2 combinations × 2 stations = 24 rows.
            foreach (string tang in new[] { "Story2", "Story1" })
                foreach (string phanTu in cot)
                    for (int t = 0; t < 2; t++)
                        for (int k = 0; k < 2; k++)
                            DataThepCot.lstThepCot.Add(new ThepCot { Tang = tang, PhanTu = phanTu, ToHop = "COMB" + (t + 1), ViTri = 3.3 * k, N = N[t][k], Mx = Mx[t][k], My = My[t][k], Cx = 400, Cy = 300, Lox = 2.31, Loy = 2.31 });
            // The calculation list starts as the very same list object as the full list, until a
            // combination choice or a file open replaces it.
            DataThepCot.lstThepCotTinhToan = DataThepCot.lstThepCot;
            DataThepCot.lstThepCotChon = new List<ThepCot>();
            DataThepCot.lstToHop = new List<ToHop> { new ToHop(0, "COMB1", false), new ToHop(1, "COMB2", false) };
            DataThepCot.lstTang = new List<string> { "Story2", "Story1" };
            // Every element gets its index as ID and the floor "Story2", and no column name yet.
            DataThepCot.lstPhanTu = cot.Select((x, i) => new PhanTuCot(i, x, "Story2", "")).ToList();
            DataThepCot.lstTenCot = new BindingList<TenCot>();
            DataThepCot.IDBetong = 8; DataThepCot.IDThep = 3;
            DataThepCot.IDTang = 0; DataThepCot.IDTenCot = 0; DataThepCot.IDPhanTu = 0;
            DataThepCot.LocTang = DataThepCot.LocTenCot = DataThepCot.LocPhanTu = false;
            DataThepCot.abv = 30; DataThepCot.HamLuongCotThepMin = 1; DataThepCot.HamLuongCotThepMax = 4; DataThepCot.pathLuu = "";
        }

        // Tên cột như frmThemTenCot để lại: K1 gồm C1, C2; K2 gồm C3.
        private static void DatTenCot()
        {
            DataThepCot.lstTenCot = new BindingList<TenCot> { new TenCot(0, "K1"), new TenCot(1, "K2") };
            // Both the element list and every data row carry the name, since filters and the Excel
            // export read the rows.
            foreach (PhanTuCot phanTu in DataThepCot.lstPhanTu) phanTu.TenCot = phanTu.Name == "C3" ? "K2" : "K1";
            foreach (ThepCot dong in DataThepCot.lstThepCot) dong.TenCot = dong.PhanTu == "C3" ? "K2" : "K1";
        }

        private static frmTinhThepCot MoForm()
        {
            frmTinhThepCot frm = new frmTinhThepCot();
            frm.Show();
            return frm;
        }

        [Fact]
        public void VatLieu_ChonBeTongThep_XiRNoiSuyTrongBang()
        {
            NapDuLieu();
            frmTinhThepCot frm = MoForm();
            // Index 9 for concrete and index 4 for longitudinal steel give Rb = 1700 and Rs =
            // 43500, as the assertions confirm.
            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 9;
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 4;
            // Rb = 1700 nằm trên cột 1700 của bảng, Rs = 43500 giữa hàng 40000 (0.528) và 51000 (0.493): ξR = 0.517
            Assert.Equal(new[] { "1700", "3250000", "43500", "43500", "20000000", "0.517" },
                new[] { "txtRb", "txtEb", "txtRs", "txtRsc", "txtEs", "txtXiR" }.Select(x => Tim<TextBox>(frm, x).Text));
            // The computed values are stored in DataThepCot as well as shown in the text boxes.
            Assert.Equal((1700.0, 43500.0, 0.517), (DataThepCot.Rb, DataThepCot.Rs, DataThepCot.XiR));
            frm.Close();
        }

        [Fact]
        public void XiR_CapNgoaiBang_LayGiaTriODauMutGanNhat()
        {
            NapDuLieu();
            frmTinhThepCot frm = MoForm();
            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 15;
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 0;
            // B60 (Rb = 3300 > 3000), CB240T (Rs = 21000 < 22500): ô cuối của hàng đầu
            Assert.Equal(0.487, DataThepCot.XiR);
            frm.Close();
        }

        [Fact]
        public void ToHop_MoiPhanTuGiuCacDongNMxMyLonNhat()
        {
            NapDuLieu();
            frmTinhThepCot frm = MoForm();
            // The combination dialog is answered by ticking both combinations; every other form is
            // left to HopThoai.
            using (new HopThoai(xuLy: f => { if (f is frmToHop) { TichToHop(f, "COMB1", "COMB2"); return false; } return true; }))
                Tim<Button>(frm, "btnToHop").PerformClick();
            List<ThepCot> lst = DataThepCot.lstThepCotTinhToan;
            // Each of the 6 floor-column pairs keeps the rows with the largest N, Mx and My. For
            // C1 these are N 200 (COMB2, bottom), Mx 8 (COMB1, top, N 178) and My 7 (COMB2, top, N
            // 198), giving 3 rows each and 18 in all.
            Assert.Equal(18, lst.Count);
            Assert.Equal(new[] { 200.0, 178, 198 }, lst.Take(3).Select(x => x.N));
            Assert.All(lst, x => Assert.Contains(x, DataThepCot.lstThepCot));
            Assert.Equal(18, Tim<DataGridView>(frm, "gridThepCot").Rows.Count);

            ChonToHop("TinhThepCot", "COMB1");
            Assert.Equal(new[] { 180.0, 178 }, DataThepCot.lstThepCotTinhToan.Take(2).Select(x => x.N));
            // With COMB1 alone, the largest N (180) and the largest My (2) fall on the same bottom
            // row, so each pair keeps 2 rows (180 and 178), which gives 12.
            Assert.Equal(12, DataThepCot.lstThepCotTinhToan.Count);
            frm.Close();
        }

        [Fact]
        public void TenCot_GanPhanTuVaoTen_ChepTenLenCacDong()
        {
            NapDuLieu();
            frmTinhThepCot frm = MoForm();
            using (new HopThoai(xuLy: f =>
            {
                if (!(f is frmThemTenCot)) return true;
                Tim<TextBox>(f, "txtTenCot").Text = "K1";
                Tim<Button>(f, "btnThemTenCot").PerformClick();
                // All three elements are added to K1, and then the second row of the column's grid
                // (C2) is removed again, leaving C1 and C3 under K1.
                Tim<DataGridView>(f, "gridPhanTu").SelectAll();
                Tim<Button>(f, "btnThemPhanTu").PerformClick();
                DataGridView gridCuaCot = Tim<DataGridView>(f, "gridPhanTuCuaCot");
                gridCuaCot.ClearSelection();
                gridCuaCot.Rows[1].Selected = true;
                Tim<Button>(f, "btnXoaPhanTu").PerformClick();
                Tim<Button>(f, "btnOK").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnTenCot").PerformClick();
            Assert.Equal(new[] { "K1", "", "K1" }, DataThepCot.lstPhanTu.Select(x => x.TenCot));
            Assert.All(DataThepCot.lstThepCot, x => Assert.Equal(x.PhanTu == "C2" ? "" : "K1", x.TenCot));
            Assert.Equal("K1", Tim<ComboBox>(frm, "cboTenCot").Text);
            frm.Close();
        }

        [Fact]
        public void Run_TinhAttMoiDong_LoyLamTangAtt()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            frmTinhThepCot frm = MoForm();
            Tim<Button>(frm, "btnRun").PerformClick();
            Assert.All(DataThepCot.lstThepCotTinhToan, x => Assert.True(x.Att > 0 && x.CxChiaCy == "OK"));
            // B25, CB400V: N = 178, Mx = 8, My = 1: Mx/Cx lớn hơn, h = Cx, M = Mx + m0.My.Cx/Cy; N = 200, Mx = 3, My = 6: h = Cy, M = My + m0.Mx.Cy/Cx
            Assert.Equal((1787.0, 2666.0), (DataThepCot.lstThepCotTinhToan.First(x => x.N == 178).Att, DataThepCot.lstThepCotTinhToan.First(x => x.N == 200).Att));
            double att = DataThepCot.lstThepCotTinhToan[0].Att;
            // λy = Loy/(0.288.Cy) = 4200/86.4 > 28: My được nhân hệ số uốn dọc, Att tăng
            GoO(frm, "gridThepCot", 0, ("Loy", 4.2));
            Tim<Button>(frm, "btnRun").PerformClick();
            Assert.True(DataThepCot.lstThepCotTinhToan[0].Att > att);
            // Loy = 7 m: Ncr = 2.5.Eb.Iy/Loy² < N = 180 T, cột mất ổn định: Att bằng cả tiết diện Cx.Cy
            GoO(frm, "gridThepCot", 0, ("Loy", 7.0));
            Tim<Button>(frm, "btnRun").PerformClick();
            // 400 × 300 = 120000 mm², the whole concrete area.
            Assert.Equal(120000.0, DataThepCot.lstThepCotTinhToan[0].Att);
            frm.Close();
        }

        [Fact]
        public void NhapThep_TinhAtkMuKiemTra_LopBaoVeGoVao()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            frmTinhThepCot frm = MoForm();
            Tim<Button>(frm, "btnRun").PerformClick();
            // The cover text is read straight into a = cover + D/2 = 40 + 20/2 = 50.
            Tim<TextBox>(frm, "txtBaoVe").Text = "40";
            GoO(frm, "gridThepCot", 0, ("n1", "6"), ("D1", "20"));
            List<ThepCot> lst = DataThepCot.lstThepCotChon;
            // 6 bars of Φ20 give 6 × π × 10² ≈ 1885 mm², and 1885 / 120000 ≈ 1.57 %.
            Assert.Equal((1885.0, 1.57, "50"), (lst[0].Atk, lst[0].HamLuongCotThep, lst[0].a));
            // Only grid row 0 was edited, yet every row of lstThepCotChon ends up with n1 6. Each
            // row passes when its required area is at most 1885.
            Assert.All(lst, x => Assert.Equal((x.n1, x.Test), ("6", x.Att <= 1885 ? "OK" : "NOT OK")));
            // The data set is chosen so that both outcomes occur among the checked rows.
            Assert.Equal(new[] { "NOT OK", "OK" }, lst.Select(x => x.Test).Distinct().OrderBy(x => x));
            frm.Close();
        }

        [Fact]
        public void HamLuongMinMax_AttToiThieuVaKiemTraToiDa()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            frmTinhThepCot frm = MoForm();
            Tim<TextBox>(frm, "txtHamLuongCotThepMin").Text = "6";
            Tim<TextBox>(frm, "txtHamLuongCotThepMax").Text = "1";
            Tim<Button>(frm, "btnRun").PerformClick();
            // A 6 % minimum of 120000 mm² is 7200 mm², and it replaces every smaller computed
            // area.
            Assert.All(DataThepCot.lstThepCotTinhToan, x => Assert.Equal(7200, x.Att));
            GoO(frm, "gridThepCot", 0, ("n1", "24"), ("D1", "20"));
            // 24 bars of Φ20 give about 7540 mm², which covers the 7200 required but is about 6.3
            // % of the section, above the 1 % maximum.
            Assert.Equal("NOT OK", DataThepCot.lstThepCotChon[0].Test);
            frm.Close();
        }

        [Fact]
        public void LocTenCotPhanTu_DoiTenCot_KhongLoiChiSo_CxCySuaDuoc()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            DatTenCot();
            frmTinhThepCot frm = MoForm();
            Tim<CheckBox>(frm, "chkTenCot").Checked = true;
            Tim<CheckBox>(frm, "chkPhanTu").Checked = true;
            // Index 1 is chosen while the element list still holds K1's elements. Switching to K2
            // leaves only C3, and the selection must move to it without an index error.
            Tim<ComboBox>(frm, "cboPhanTu").SelectedIndex = 1;
            Tim<ComboBox>(frm, "cboTenCot").SelectedIndex = 1;
            Assert.Equal("C3", Tim<ComboBox>(frm, "cboPhanTu").Text);
            DataGridView grid = Tim<DataGridView>(frm, "gridThepCot");
            // C3 on both floors gives 2 × 3 rows after the per-element filtering by combination.
            Assert.Equal(6, grid.Rows.Count);
            Assert.False(grid.Columns["Cx"].ReadOnly);
            Tim<CheckBox>(frm, "chkTang").Checked = true;
            // The floor filter on top keeps one floor's 3 rows.
            Assert.Equal(3, grid.Rows.Count);
            frm.Close();
        }

        [Fact]
        public void LuuMo_KhoiPhucPhienLamViec()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            DatTenCot();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ThepCot");
            frmTinhThepCot frm = MoForm();
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 4;
            Tim<TextBox>(frm, "txtBaoVe").Text = "40";
            GoO(frm, "gridThepCot", 0, ("n1", "8"), ("D1", "20"));
            using (new HopThoai(tenFile: file))
                Tim<Button>(frm, "btnSave").PerformClick();

            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 0;
            Tim<TextBox>(frm, "txtBaoVe").Text = "25";
            DataThepCot.lstThepCotTinhToan = new List<ThepCot>();
            DataThepCot.lstTenCot = new BindingList<TenCot>();
            // The path box is cleared, and the answer No is given to the question raised before
            // opening.
            Tim<TextBox>(frm, "txtPath").Text = "";
            using (new HopThoai(DialogResult.No, tenFile: file))
                Tim<Button>(frm, "btnOpen").PerformClick();
            // Reopening restores the steel choice, its derived Rs and the cover, all changed above
            // after the save.
            Assert.Equal((4, "43500", 40.0), (Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex, Tim<TextBox>(frm, "txtRs").Text, DataThepCot.abv));
            Assert.Equal(18, DataThepCot.lstThepCotTinhToan.Count);
            Assert.Equal(new[] { "K1", "K2" }, DataThepCot.lstTenCot.Select(x => x.Name));
            Assert.Equal("8", DataThepCot.lstThepCotTinhToan[0].n1);
            // The restored calculation row is found in the full list, so opening links the two
            // lists again.
            Assert.Contains(DataThepCot.lstThepCotTinhToan[0], DataThepCot.lstThepCot);
            frm.Close();
            File.Delete(file);
        }

        [Fact]
        public void XuatExcel_GhiCacDongCuaTangVaCot()
        {
            NapDuLieu();
            ChonToHop("TinhThepCot", "COMB1", "COMB2");
            DatTenCot();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            frmTinhThepCot frm = MoForm();
            GoO(frm, "gridThepCot", 0, ("n1", "8"), ("D1", "20"));
            // The export dialog picks floor index 1 (Story1, since lstTang lists Story2 first) and
            // column name index 0 (K1).
            using (new HopThoai(DialogResult.No, tenFile: file, xuLy: f =>
            {
                if (!(f is frmXuatExcelCot)) return true;
                Tim<ComboBox>(f, "cboChonTang").SelectedIndex = 1;
                Tim<CheckBox>(f, "chkChonCot").Checked = true;
                Tim<ComboBox>(f, "cboChonCot").SelectedIndex = 0;
                Tim<Button>(f, "btnDongY").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnXuatExcel").PerformClick();
            using (ExcelPackage ep = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet ws = ep.Workbook.Worksheets["Thép cột"];
                // Every used row of the sheet is read into an array of its first 15 cell values.
                List<object[]> hang = Enumerable.Range(1, ws.Dimension.End.Row).Select(r => Enumerable.Range(1, 15).Select(c => ws.Cells[r, c].Value).ToArray()).ToList();
                Assert.Contains(hang, h => (h[0] as string ?? "").EndsWith(": B25"));
                Assert.Contains(hang, h => h[0] as string == "* Cột của tầng: Story1");
                List<object[]> dong = hang.Where(h => h[0] as string == "K1").ToList();
                // K1 covers C1 and C2, with 3 rows each, on the chosen floor.
                Assert.Equal(6, dong.Count);
                Assert.Equal(new object[] { "K1", "C1", 400.0, 300.0, 2.31, 2.31, "COMB2", 200.0, 3.0, 6.0 }, dong[0].Take(10));
                // Index 11 holds the chosen bars as count, Φ and diameter.
                Assert.Equal("8Φ20", dong[0][11]);
            }
            frm.Close();
            File.Delete(file);
        }
    }
}
