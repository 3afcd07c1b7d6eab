/*
 * Drives the beam-reinforcement forms through their real controls and checks the results in the
 * static DataThepDam state and in the forms' grids. Each test first calls NapDuLieu to overwrite
 * that shared static state, because the forms read and write it directly. Most tests then call
 * ChonToHop to build the calculation rows before they open frmThepDam. TichToHop, GoO and the
 * HopThoai scopes act as the user: they tick cells, type values, fire the handlers a click or an
 * edit would, and supply the file names, answers or handlers for the dialogs a click opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class ThepDamTests
    {
        // Điền DataThepDam như NhapTuEtabs: hai tầng, ba phần tử, hai tổ hợp, ba trạm (0, 3, 6 m), B×H = 220×500.
        internal static void NapDuLieu()
        {
            // Each array is indexed M[combo][station], and the two combos differ at every station
            // so an envelope shows which one governed; at station 0, for example, COMB1 gives -10
            // and COMB2 gives -12.
            double[][] M = { new[] { -10.0, 6, -8 }, new[] { -12.0, 5, -9 } }, Q = { new[] { 8.0, 1, -7 }, new[] { 9.0, 0.5, -10 } };
            DataThepDam.lstThepDam = new List<ThepDam>();
            // Three elements × two combos × three stations gives 18 raw rows, and ViTri holds the
            // station as the text "0", "3" or "6".
            foreach (var (tang, phanTu) in new[] { ("Story2", "B1"), ("Story2", "B2"), ("Story1", "B1") })
                for (int t = 0; t < 2; t++)
                    for (int k = 0; k < 3; k++)
                        DataThepDam.lstThepDam.Add(new ThepDam { Tang = tang, PhanTu = phanTu, ToHop = "COMB" + (t + 1), ViTri = (3 * k).ToString(), M = M[t][k], Q = Q[t][k], B = 220, H = 500 });
            // The computed list is the same list object as lstThepDam here, so both names see one
            // list until a combo selection replaces it.
            DataThepDam.lstThepDamTinhToan = DataThepDam.lstThepDam;
            DataThepDam.lstThepDamChon = new List<ThepDam>();
            DataThepDam.lstToHop = new List<ToHop> { new ToHop(0, "COMB1", false), new ToHop(1, "COMB2", false) };
            // The order matters: IDTang 0 selects Story2, so the form's grid first shows only
            // Story2's rows.
            DataThepDam.lstTang = new List<string> { "Story2", "Story1" };
            DataThepDam.lstPhanTu = new List<PhanTu> { new PhanTu(0, "B1", "Story2", ""), new PhanTu(1, "B2", "Story2", ""), new PhanTu(2, "B1", "Story1", "") };
            DataThepDam.lstTenDam = new BindingList<TenDam>();
            // These indices feed the hand calculations in the Run test, where IDBetong 8 gives Rb
            // 1450 and IDThep 3 gives Rs 35000.
            DataThepDam.IDBetong = 8; DataThepDam.IDThep = 3; DataThepDam.IDThep10 = 0;
            DataThepDam.IDTang = 0; DataThepDam.IDTenDam = 0; DataThepDam.LocTenDam = false;
            // abv is the cover from which a = abv + D/2 is derived once a bar diameter is typed.
            DataThepDam.abv = 35; DataThepDam.HamLuongCotThepMin = 0.1; DataThepDam.pathLuu = "";
        }

        // Tên dầm như frmThemTenDam để lại: tầng Story2 có D1 (B1), D2 (B2); tầng Story1 có D3 (B1).
        private static void DatTenDam()
        {
            string[] ten = { "D1", "D2", "D3" };
            // Names belong to a floor: Story2 has two names and Story1 has one, so switching
            // floors changes how many names the filter combo offers.
            DataThepDam.lstTenDam = new BindingList<TenDam> { new TenDam(0, "D1", "Story2"), new TenDam(1, "D2", "Story2"), new TenDam(2, "D3", "Story1") };
            // Element i gets name i, which relies on the lstPhanTu order set in NapDuLieu.
            for (int i = 0; i < 3; i++) DataThepDam.lstPhanTu[i].TenDam = ten[i];
            // Copies each element's name onto all of its force rows, matching both floor and
            // element because B1 exists on both floors; First throws if a row has no matching
            // element.
            foreach (ThepDam dong in DataThepDam.lstThepDam)
                dong.TenDam = DataThepDam.lstPhanTu.First(x => x.Tang == dong.Tang && x.Name == dong.PhanTu).TenDam;
        }

        /// <summary>
        /// Opens frmToHop non-modally so the test can drive it, ticks the named combos and
        /// confirms; the assertion fails unless the form ends with OK.
        /// </summary>
        internal static void ChonToHop(string openFrom, params string[] chon)
        {
            frmToHop frm = new frmToHop { OpenFrom = openFrom };
            frm.Show();
            TichToHop(frm, chon);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        internal static void TichToHop(Form frm, params string[] chon)
        {
            // Every row is set, not only the chosen ones, so a combo ticked in an earlier pass is
            // cleared.
            foreach (DataGridViewRow row in Tim<DataGridView>(frm, "gridToHop").Rows)
                row.Cells["Chon"].Value = chon.Contains(row.Cells["Name"].Value.ToString());
            Tim<Button>(frm, "btnDongY").PerformClick();
        }

        private static frmThepDam MoForm()
        {
            // Show rather than ShowDialog lets the form load while the test thread keeps running.
            frmThepDam frm = new frmThepDam();
            frm.Show();
            return frm;
        }

        // Gõ số liệu vào ô như người dùng rồi gọi CellEndEdit của form.
        internal static void GoO(Form frm, string tenGrid, int dong, params (string cot, object giaTri)[] o)
        {
            // Values are written straight into the cells and then one CellEndEdit is raised, for
            // the last column given, so the form sees every column already filled when it reacts.
            DataGridView grid = Tim<DataGridView>(frm, tenGrid);
            foreach (var (cot, giaTri) in o)
                grid.Rows[dong].Cells[cot].Value = giaTri;
            // Goi calls the form's handler by a name built from the grid name, with the grid as
            // sender.
            Goi(frm, tenGrid + "_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns[o.Last().cot].Index, dong));
        }

        [Fact]
        public void VatLieu_ChonBeTongThep_TinhRbRbtEbRsRscEsXiRMuMax()
        {
            NapDuLieu();
            frmThepDam frm = MoForm();
            // Each combo change refills the material text boxes that the assertion below reads.
            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 9;
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 4;
            Tim<ComboBox>(frm, "cboThepDai").SelectedIndex = 1;
            Assert.Equal(new[] { "1700", "115", "3250000", "43500", "43500", "20000000", "0.49", "1.93", "26000", "21000" },
                new[] { "txtRb", "txtRbt", "txtEb", "txtRs", "txtRsc", "txtEs", "txtXiR", "txtHamLuongCotThepMax", "txtRs10", "txtRsw10" }.Select(x => Tim<TextBox>(frm, x).Text));
            // The selections are also written back to DataThepDam, with IDThep and IDThep10 equal
            // to the combo indices.
            Assert.Equal((1700.0, 43500.0, 0.49, 21000.0, 4, 1), (DataThepDam.Rb, DataThepDam.Rs, DataThepDam.XiR, DataThepDam.Rsw10, DataThepDam.IDThep, DataThepDam.IDThep10));
            frm.Close();
        }

        [Fact]
        public void ToHop_MoiPhanTuConGoiNhipGoi_ChonLaiThayCacDongCu()
        {
            NapDuLieu();
            frmThepDam frm = MoForm();
            // The handler ticks both combos in frmToHop when the combo button opens it; other
            // forms fall through.
            using (new HopThoai(xuLy: f => { if (f is frmToHop) { TichToHop(f, "COMB1", "COMB2"); return false; } return true; }))
                Tim<Button>(frm, "btnToHop").PerformClick();
            List<ThepDam> lst = DataThepDam.lstThepDamTinhToan;
            // 9 = 3 elements × 3 stations, because the two combos merge into one row per station.
            Assert.Equal(9, lst.Count);
            // Stations 0 and 6 become support (Gối) rows and station 3 becomes the span (Nhịp)
            // row.
            Assert.Equal(new[] { "Gối", "Nhịp", "Gối" }, lst.Take(3).Select(x => x.ViTri));
            // Each value is the larger in magnitude of the two combos: -12 over -10, 6 over 5 and
            // -9 over -8; Q follows the same rule, giving 9, 1 and -10.
            Assert.Equal(new[] { -12.0, 6, -9 }, lst.Take(3).Select(x => x.M));
            Assert.Equal(new[] { 9.0, 1, -10 }, lst.Take(3).Select(x => x.Q));
            // Rows stay grouped by element in the order of the raw list.
            Assert.Equal(new[] { "B1", "B1", "B1", "B2", "B2", "B2", "B1" }, lst.Take(7).Select(x => x.PhanTu));
            // Computed rows are also appended to lstThepDam, and the count check further down
            // relies on that.
            Assert.All(lst, x => Assert.Contains(x, DataThepDam.lstThepDam));
            // Only IDTang 0 (Story2) is shown, which is 2 elements × 3 rows.
            Assert.Equal(6, Tim<DataGridView>(frm, "gridThepDam").Rows.Count);

            // Choosing again with COMB1 alone rebuilds the rows from COMB1's values only.
            ChonToHop("", "COMB1");
            Assert.Equal(new[] { -10.0, 6, -8 }, DataThepDam.lstThepDamTinhToan.Take(3).Select(x => x.M));
            // 18 raw rows plus only the newest 9 computed rows, so a reselection removes the
            // previous envelope rows before it adds new ones.
            Assert.Equal(18 + 9, DataThepDam.lstThepDam.Count);
            frm.Close();
        }

        [Fact]
        public void TenDam_GanPhanTuVaoTen_ChepTenLenCacDong()
        {
            NapDuLieu();
            // Combos are chosen before the form opens, so the form loads rows that are already
            // computed.
            ChonToHop("", "COMB1", "COMB2");
            frmThepDam frm = MoForm();
            // Types D1, adds it, moves every listed element into it, then removes the second
            // member before pressing OK.
            using (new HopThoai(xuLy: f =>
            {
                if (!(f is frmThemTenDam)) return true;
                Tim<TextBox>(f, "txtTenDam").Text = "D1";
                Tim<Button>(f, "btnThemTenDam").PerformClick();
                DataGridView gridPhanTu = Tim<DataGridView>(f, "gridPhanTu");
                gridPhanTu.SelectAll();
                Tim<Button>(f, "btnThemPhanTu").PerformClick();
                // All listed elements have moved, so the source grid is empty.
                Assert.Equal(0, gridPhanTu.Rows.Count);
                DataGridView gridCuaDam = Tim<DataGridView>(f, "gridPhanTuCuaDam");
                gridCuaDam.ClearSelection();
                // Removing row 1 leaves only Story2 B1 under D1, as the assertions after the
                // dialog check.
                gridCuaDam.Rows[1].Selected = true;
                Tim<Button>(f, "btnXoaPhanTu").PerformClick();
                Tim<Button>(f, "btnOK").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnTenDam").PerformClick();
            // Story1's B1 keeps an empty name even though it shares the element name, because
            // naming matches the floor as well.
            Assert.Equal(new[] { "D1", "", "" }, DataThepDam.lstPhanTu.Select(x => x.TenDam));
            // The name reaches every computed row of that element.
            Assert.All(DataThepDam.lstThepDamTinhToan, x => Assert.Equal(x.Tang == "Story2" && x.PhanTu == "B1" ? "D1" : "", x.TenDam));
            Assert.Equal("D1", Tim<ComboBox>(frm, "cboLocTenDam").Text);
            frm.Close();
        }

        [Fact]
        public void Run_TinhThepDoc_AlphaMTheoH0()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            frmThepDam frm = MoForm();
            // Entering 3Φ20 on the first row sets a = 35 + 20/2 = 45 before Run.
            GoO(frm, "gridThepDam", 0, ("n1", "3"), ("D1", "20"));
            Tim<Button>(frm, "btnRun").PerformClick();
            ThepDam dong = DataThepDam.lstThepDamTinhToan[0];
            // M = 12 T.m, b = 220, h0 = 500 - (35 + 20/2) = 455, Rb = 1450, Rs = 35000 (T/m2):
            // αm = M/(Rb.b.h0²) = 0.182, ξ = 1 - √(1 - 2αm) = 0.202, As = Rb.b.ξ.h0/Rs = 838.25 mm2
            Assert.Equal((45.0, 0.182, 0.202, 838.25, "OK"), (Convert.ToDouble(dong.a), dong.AmPhaM, dong.Xi, dong.Att, dong.XiBeHonXiR));
            // Every computed row gets steel, including the Story1 rows that are not shown.
            Assert.All(DataThepDam.lstThepDamTinhToan, x => Assert.True(x.Att > 0));
            // tầng Story1 chưa hiện lên bảng: a mặc định 50, h0 = 450, M = 12: αm = 0.186, ξ = 0.207, As = 849.98 mm2
            ThepDam duoi = DataThepDam.lstThepDamTinhToan.First(x => x.Tang == "Story1");
            Assert.Equal((-12.0, 849.98), (duoi.M, duoi.Att));
            frm.Close();
        }

        [Fact]
        public void NhapThep_KiemTraThepDocThepDai_ChepXuongCacDongCungLoai()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            frmThepDam frm = MoForm();
            // Run goes first so each row has an Att against which the entered bars are checked.
            Tim<Button>(frm, "btnRun").PerformClick();
            // Bars and stirrups go on the first support row, and the single CellEndEdit applies
            // them all.
            GoO(frm, "gridThepDam", 0, ("n1", "2"), ("D1", "20"), ("n1dai", "2"), ("D1dai", "8"), ("Schon", "150"));
            List<ThepDam> lst = DataThepDam.lstThepDamChon;
            // Atk = 2·π·20²/4 = 628.32; 0.57 % = 628.32/(220·500); the bars fail because the -12
            // moment needs more than 628.32 mm2.
            Assert.Equal(("628.32", "0.57", "45", "NOT OK"), (lst[0].Atk, lst[0].HamLuongCotThep, lst[0].a, lst[0].CheckThepDoc));
            Assert.Equal((167.0, "OK", "OK", "OK", "OK"), (lst[0].Sct, lst[0].KhaNangChiuCatBeTong, lst[0].TietDienNghiengChiuCat, lst[0].DieuKienCauTao, lst[0].CheckThepDai));
            // Row 2, the other support of the same element, receives the same entry; its moment of
            // -9 needs less than 628.32, so it passes.
            Assert.Equal(("2", "20", "150", "OK"), (lst[2].n1, lst[2].D1, lst[2].Schon, lst[2].CheckThepDoc));
            // lst[3] is the next element's first support, so the copy crosses from one element to
            // the next.
            Assert.Equal("2", lst[3].n1);
            // The span row between the two supports is skipped.
            Assert.Null(lst[1].n1);
            frm.Close();
        }

        [Fact]
        public void LuuMo_KhoiPhucPhienLamViec_GiuNhomThep()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            // A GUID file name keeps runs from colliding in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ThepDam");
            frmThepDam frm = MoForm();
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 4;
            Tim<ComboBox>(frm, "cboThepDai").SelectedIndex = 1;
            GoO(frm, "gridThepDam", 0, ("n1", "3"), ("D1", "20"));
            using (new HopThoai(tenFile: file))
                Tim<Button>(frm, "btnSave").PerformClick();
            Assert.True(File.Exists(file));

            // Materials, rows and path are changed or cleared here so that only the file can
            // restore them.
            Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex = 0;
            Tim<ComboBox>(frm, "cboThepDai").SelectedIndex = 2;
            DataThepDam.lstThepDamTinhToan = new List<ThepDam>();
            Tim<TextBox>(frm, "txtPath").Text = "";
            // DialogResult.No is passed as the answer together with the file name to open.
            using (new HopThoai(DialogResult.No, tenFile: file))
                Tim<Button>(frm, "btnOpen").PerformClick();
            // The materials come back from the file, and the combos and text boxes follow them.
            Assert.Equal((4, 1), (Tim<ComboBox>(frm, "cboThepDoc").SelectedIndex, Tim<ComboBox>(frm, "cboThepDai").SelectedIndex));
            Assert.Equal((4, 1, "43500"), (DataThepDam.IDThep, DataThepDam.IDThep10, Tim<TextBox>(frm, "txtRs").Text));
            Assert.Equal(9, DataThepDam.lstThepDamTinhToan.Count);
            Assert.Equal("3", DataThepDam.lstThepDamTinhToan[0].n1);
            // Restored rows are again part of lstThepDam.
            Assert.Contains(DataThepDam.lstThepDamTinhToan[0], DataThepDam.lstThepDam);
            Assert.Equal(6, Tim<DataGridView>(frm, "gridThepDam").Rows.Count);
            frm.Close();
            File.Delete(file);
        }

        [Fact]
        public void XuatExcel_GhiCacDongVaCapBeTong()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            // Beam names are set because the exported data rows are identified by a beam name in
            // the first column.
            DatTenDam();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            frmThepDam frm = MoForm();
            GoO(frm, "gridThepDam", 0, ("n1", "3"), ("D1", "20"));
            using (new HopThoai(DialogResult.No, tenFile: file, xuLy: f =>
            {
                if (!(f is frmXuatExcelDam)) return true;
                Tim<RadioButton>(f, "rdoTatCa").Checked = true;
                Tim<Button>(f, "btnDongY").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnXuatExcel").PerformClick();
            using (ExcelPackage ep = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet ws = ep.Workbook.Worksheets["Thép dầm"];
                // Reads the first 17 columns of every used row into arrays for matching.
                List<object[]> hang = Enumerable.Range(1, ws.Dimension.End.Row).Select(r => Enumerable.Range(1, 17).Select(c => ws.Cells[r, c].Value).ToArray()).ToList();
                // A line ending in ": B25" reports the concrete grade that IDBetong 8 selects.
                Assert.Contains(hang, h => (h[0] as string ?? "").EndsWith(": B25"));
                // Data rows are those whose first cell is a beam name, and 9 = 3 elements × 3
                // stations.
                List<object[]> dong = hang.Where(h => new[] { "D1", "D2", "D3" }.Contains(h[0] as string)).ToList();
                Assert.Equal(9, dong.Count);
                // The first data row is D1, element B1, 220×500, a support, governing combo COMB2,
                // M -12 and Q 9.
                Assert.Equal(new object[] { "D1", "B1", 220.0, 500.0, "Gối", "COMB2", -12.0, 9.0 }, dong[0].Take(8));
                // Column 11 holds the entered bars written as count, Φ and diameter.
                Assert.Equal("3Φ20", dong[0][10]);
            }
            // The file is deleted before the second export so the next read sees only the new
            // file.
            File.Delete(file);

            // Một dầm: dầm đầu danh sách (D1, tầng Story2) đang chọn sẵn
            using (new HopThoai(DialogResult.No, tenFile: file, xuLy: f =>
            {
                if (!(f is frmXuatExcelDam)) return true;
                // Exporting one floor and one beam leaves D1's 3 rows and no D2.
                Tim<RadioButton>(f, "rdoChonTang").Checked = true;
                Tim<ComboBox>(f, "cboChonTang").SelectedItem = "Story2";
                Tim<CheckBox>(f, "chkChonDam").Checked = true;
                Tim<Button>(f, "btnDongY").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnXuatExcel").PerformClick();
            using (ExcelPackage ep = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet ws = ep.Workbook.Worksheets["Thép dầm"];
                List<object> cot1 = Enumerable.Range(1, ws.Dimension.End.Row).Select(r => ws.Cells[r, 1].Value).ToList();
                Assert.Equal(3, cot1.Count(x => x as string == "D1"));
                Assert.DoesNotContain("D2", cot1);
            }
            frm.Close();
            File.Delete(file);
        }

        [Fact]
        public void LocTenDam_DoiSangTangItTenHon_KhongLoiChiSo()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            DatTenDam();
            frmThepDam frm = MoForm();
            Tim<CheckBox>(frm, "chkLocTenDam").Checked = true;
            // Index 1 picks D2, the second of Story2's two names.
            Tim<ComboBox>(frm, "cboLocTenDam").SelectedIndex = 1;
            // Story1 has only D3, so the filter falls back to D3 instead of keeping index 1, and
            // the grid shows Story1's 3 rows.
            Tim<ComboBox>(frm, "cboTang").SelectedIndex = 1;
            Assert.Equal("D3", Tim<ComboBox>(frm, "cboLocTenDam").Text);
            Assert.Equal(3, Tim<DataGridView>(frm, "gridThepDam").Rows.Count);
            frm.Close();
        }
    }
}
