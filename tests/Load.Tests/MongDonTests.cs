/*
 * Checks the single-footing form against hand calculations. NhapNoiLuc replaces every static list
 * and parameter on DataMongDon with two points under two combinations, and DatTenMong assigns
 * those points to footings M1 and M2. TinhMongM1 then types M1's geometry and clicks run. The
 * tests cover the dialogs that edit this shared data (footings, combination filter, soil), the
 * bearing, settlement, punching and steel results, save and reopen, and Excel export. Each test
 * starts with NhapNoiLuc because lists and results persist in the statics between tests.
 */
using System;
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
    public class MongDonTests
    {
        // Dữ liệu như sau khi nhập phản lực chân cột từ ETABS: Point 1, 2; tổ hợp TH1, TH2 (n = 1.15).
        private static void NhapNoiLuc()
        {
            DataMongDon.lstNoiLucTinhToanChanCot = new BindingList<NoiLucTinhToanChanCot>();
            DataMongDon.lstNoiLucTinhToanChanCotChon = new BindingList<NoiLucTinhToanChanCot>();
            DataMongDon.lstPointMongDon = new System.Collections.Generic.List<PointMongDon>();
            DataMongDon.lstTenMongDon = new BindingList<TenMongDon>();
            DataMongDon.lstToHop = new System.Collections.Generic.List<ToHop> { new ToHop(0, "TH1", false), new ToHop(1, "TH2", false) };
            foreach (double point in new double[] { 1, 2 })
            {
                DataMongDon.lstPointMongDon.Add(new PointMongDon(point));
                // The design forces are the service values times n = 1.15. For TH1, 92/1.15 = 80,
                // 11.5/1.15 = 10 and 5.75/1.15 = 5; for TH2, 73.6/1.15 = 64 and -23/1.15 = -20.
                // These are the Ntc and Mtc used in the hand calculation.
                DataMongDon.lstNoiLucTinhToanChanCot.Add(new NoiLucTinhToanChanCot { TenMong = "", Point = point, ToHop = "TH1", N = 92, Mx = 11.5, My = 5.75 });
                DataMongDon.lstNoiLucTinhToanChanCot.Add(new NoiLucTinhToanChanCot { TenMong = "", Point = point, ToHop = "TH2", N = 73.6, Mx = -23, My = 0 });
            }
            // The selected list holds the same objects, not copies; later tests assert this with
            // Assert.Same.
            foreach (NoiLucTinhToanChanCot noiLuc in DataMongDon.lstNoiLucTinhToanChanCot)
                DataMongDon.lstNoiLucTinhToanChanCotChon.Add(noiLuc);
            // The hand calculation takes 1 m of fill at 1.8 and, from the second layer, 1.9, φ =
            // 17°, c = 2.0 and E = 1200.
            DataMongDon.lstDiaChat = new System.Collections.Generic.List<DiaChat>
            {
                new DiaChat(1, "Đất lấp", 1.0, 1.0, 1.8, 0, 0, 0),
                new DiaChat(2, "Sét pha", 20.0, 21.0, 1.9, 17, 2.0, 1200),
            };
            DataMongDon.IDTenMong = 0;
            DataMongDon.CoKSDC = true;
            DataMongDon.CoNuocNgam = false;
            // m1, m2 and k give the factor 1.2 × 1.1 / 1 = 1.32 in R. Rbt and Rs enter punching
            // and steel, and Sgh 8 is the settlement limit that S = 2.47 passes.
            DataMongDon.m1 = 1.2;
            DataMongDon.m2 = 1.1;
            DataMongDon.k = 1.0;
            DataMongDon.n = 1.15;
            DataMongDon.Rbt = 105;
            DataMongDon.Rs = 35000;
            DataMongDon.Sgh = 8.0;
            DataMongDon.pathLuu = "";
        }

        // Móng M1 gồm Point 1 (như sau frmThemMongDon), M2 gồm Point 2.
        private static void DatTenMong()
        {
            DataMongDon.lstTenMongDon.Add(new TenMongDon(0, "M1"));
            DataMongDon.lstTenMongDon.Add(new TenMongDon(1, "M2"));
            DataMongDon.lstPointMongDon[0].TenMong = "M1";
            DataMongDon.lstPointMongDon[1].TenMong = "M2";
            // Copies the footing name onto each force row by point number, matching what the
            // add-footing test expects that dialog to do.
            foreach (NoiLucTinhToanChanCot noiLuc in DataMongDon.lstNoiLucTinhToanChanCot)
                noiLuc.TenMong = noiLuc.Point == 1 ? "M1" : "M2";
        }

        // Mở form như frmMain, nhập kích thước móng M1 (2 x 2 m, sâu 1.5 m, cao 0.6 m, cổ cột 0.4 x 0.3 m,
        // thép Ø12a150 phương X, Ø12a200 phương Y) rồi bấm Tính.
        private static frmTinhMongDon TinhMongM1()
        {
            frmTinhMongDon frm = new frmTinhMongDon();
            frm.Show();
            // Only the Y spacing is typed; the X spacing stays at the form's default, which the
            // hand calculation takes as 150. Index 1 of cboLopDat is the second soil layer, and
            // index 3 of both steel combos is the Ø12 of the hand calculation.
            Tim<TextBox>(frm, "txtLx").Text = "2";
            Tim<TextBox>(frm, "txtLy").Text = "2";
            Tim<TextBox>(frm, "txtHm").Text = "1.5";
            Tim<TextBox>(frm, "txtH1").Text = "0.6";
            Tim<TextBox>(frm, "txtA").Text = "0.05";
            Tim<TextBox>(frm, "txtCx").Text = "0.4";
            Tim<TextBox>(frm, "txtCy").Text = "0.3";
            Tim<TextBox>(frm, "txtKcY").Text = "200";
            Tim<ComboBox>(frm, "cboLopDat").SelectedIndex = 1;
            Tim<ComboBox>(frm, "cboThepX").SelectedIndex = 3;
            Tim<ComboBox>(frm, "cboThepY").SelectedIndex = 3;
            Tim<Button>(frm, "btnRun").PerformClick();
            return frm;
        }

        [Fact]
        public void ThemMongDon_GomPointVaoMongVuaThem_TenMongDenNoiLuc()
        {
            NhapNoiLuc();
            frmTinhMongDon frm = new frmTinhMongDon();
            using (HopThoai hopThoai = new HopThoai(xuLy: f =>
            {
                if (!(f is frmThemMongDon them)) return true;
                foreach (string ten in new[] { "M1", "M2" })
                {
                    Tim<TextBox>(them, "txtTenMong").Text = ten;
                    Tim<Button>(them, "btnThemTenMong").PerformClick();
                }
                DataGridView gridPoint = Tim<DataGridView>(them, "gridPoint");
                gridPoint.ClearSelection();
                // Selecting row 1 picks Point 2. The assertions after the dialog expect it to land
                // in M2, the last footing added, and Point 1 to stay unassigned.
                gridPoint.Rows[1].Selected = true;
                Tim<Button>(them, "btnThemPoint").PerformClick();
                Assert.Equal(1, Tim<DataGridView>(them, "gridPointCuaMong").Rows.Count);
                return true;
            }))
            {
                frm.Show();
                Tim<Button>(frm, "btnTenMong").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã thêm xong tên móng !"));
            }
            Assert.Equal(new[] { "M1", "M2" }, DataMongDon.lstTenMongDon.Select(x => x.Name));
            Assert.Equal("M2", DataMongDon.lstPointMongDon[1].TenMong);
            Assert.Equal("", DataMongDon.lstPointMongDon[0].TenMong);
            Assert.All(DataMongDon.lstNoiLucTinhToanChanCot.Where(x => x.Point == 2), x => Assert.Equal("M2", x.TenMong));
            Assert.Equal(2, Tim<ComboBox>(frm, "cboTenMong").Items.Count);
            frm.Close();
        }

        [Fact]
        public void ToHop_ChonTH1_ChiConNoiLucCuaTH1()
        {
            NhapNoiLuc();
            DatTenMong();
            frmTinhMongDon frm = new frmTinhMongDon();
            frm.Show();
            // The combination dialog is ticked by a helper from another test class. Returning
            // false stops HopThoai from closing that dialog with OK itself.
            using (HopThoai hopThoai = new HopThoai(xuLy: f => { if (f is frmToHop) { ThepDamTests.TichToHop(f, "TH1"); return false; } return true; }))
            {
                Tim<Button>(frm, "btnToHop").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã lọc tổ hợp xong !"));
            }
            Assert.Equal(new[] { "TH1", "TH1" }, DataMongDon.lstNoiLucTinhToanChanCotChon.Select(x => x.ToHop));
            // Filtering keeps the original objects rather than copies.
            Assert.Same(DataMongDon.lstNoiLucTinhToanChanCot[0], DataMongDon.lstNoiLucTinhToanChanCotChon[0]);
            Assert.Equal(1, Tim<DataGridView>(frm, "gridMongDon").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void DiaChat_SuaChieuDayVaNuocNgam_DoSauCapNhatCheDoDatGiuNguyen()
        {
            NhapNoiLuc();
            frmTinhMongDon frm = new frmTinhMongDon();
            using (HopThoai hopThoai = new HopThoai(xuLy: f =>
            {
                if (!(f is frmThemDiaChat diaChat)) return true;
                DataGridView grid = Tim<DataGridView>(diaChat, "gridSoLieuDiaChat");
                grid.Rows[0].Cells["ChieuDay"].Value = 1.5;
                // Setting a cell Value in code does not raise CellEndEdit, so the handler is
                // called by reflection. The depths must then become 1.5 for layer 1 and 1.5 + 20 =
                // 21.5 for layer 2.
                Goi(diaChat, "gridSoLieuDiaChat_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ChieuDay"].Index, 0));
                CheckBox chkNuocNgam = Tim<CheckBox>(diaChat, "chkDoSauNuocNgam");
                // Ticking and then unticking the water-table box must leave CoNuocNgam false and
                // CoKSDC true.
                chkNuocNgam.Checked = true;
                chkNuocNgam.Checked = false;
                Tim<ComboBox>(diaChat, "cboBeTong").SelectedIndex = 6;
                return true;
            }))
            {
                frm.Show();
                Tim<Button>(frm, "btnDiaChat").PerformClick();
            }
            Assert.Equal(new[] { 1.5, 21.5 }, DataMongDon.lstDiaChat.Select(x => x.DoSau));
            Assert.True(DataMongDon.CoKSDC);
            Assert.False(DataMongDon.CoNuocNgam);
            // Rbt is stored as ten times the table value of the chosen concrete.
            Assert.Equal(dataDonVi.lstBeTong[6].Rbt * 10, DataMongDon.Rbt);
            Assert.Equal(2, Tim<ComboBox>(frm, "cboLopDat").Items.Count);
            frm.Close();
        }

        [Fact]
        public void TinhToan_MongM1_KetQuaDungNhuTinhTay()
        {
            NhapNoiLuc();
            DatTenMong();
            frmTinhMongDon frm = TinhMongM1();
            TenMongDon m1 = DataMongDon.lstTenMongDon[0];

            // φ = 17° nằm giữa 16° và 18°: A = (0.36 + 0.43)/2, B = (2.43 + 2.72)/2, D = (5.00 + 5.31)/2
            Assert.Equal(new[] { 0.395, 2.575, 5.155 }, new[] { m1.A, m1.B, m1.D });
            // R = 1.2*1.1/1*(0.395*2*1.9 + 2.575*1.5*2 + 5.155*2.0) = 1.32*19.536 = 25.79
            Assert.Equal(25.79, m1.R);

            // TH1: Ntc = 80, Mtcx = 10, Mtcy = 5; Ptb = 80/4 + 2*1.5 = 23; W = 2*2²/6; P = 23 ± 7.5 ± 3.75
            // TH2: Ntc = 64, Mtcx = -20; Ptb = 19; P = 19 ± 15
            Assert.Equal(2, m1.lstNoiLucTC.Count);
            // W = Lx·Ly²/6 = 2 × 4 / 6 = 1.333, so 10/W = 7.5 and 5/W = 3.75. The corners are 23 +
            // 7.5 + 3.75 = 34.25, 23 + 7.5 - 3.75 = 26.75, 19.25 and 11.75.
            Assert.Equal(new[] { 34.25, 26.75, 19.25, 11.75 }, new[] { m1.lstNoiLucTC[0].P1, m1.lstNoiLucTC[0].P2, m1.lstNoiLucTC[0].P3, m1.lstNoiLucTC[0].P4 });
            // Pmax 34.25 is above 1.2 × 25.79 = 30.95, while Ptb 23 is below R. Pmin 4.0 is TH2's
            // 19 - 15, and PminMax 11.75 is the smallest corner of TH1, the combination that gives
            // Pmax. Pgl = 23 - 2 × 1.5 = 20.
            Assert.Equal(new[] { 23.0, 34.25, 4.0, 11.75, 20.0 }, new[] { m1.Ptb, m1.Pmax, m1.Pmin, m1.PminMax, m1.Pgl });
            Assert.Equal(new[] { "OK", "NOT OK", "OK" }, new[] { m1.NhanXetPtb, m1.NhanXetPmax, m1.NhanXetPmin });
            // Pomax = (34.25 - 3)*1.15, Pomin = (11.75 - 3)*1.15
            Assert.Equal(new[] { 35.94, 10.06, 23.0 }, new[] { m1.Pomax, m1.Pomin, m1.Potb });

            // Lún: hi = 0.4*2 = 0.8 m, σbt đáy móng = 1*1.8 + 0.5*1.9 = 2.75, σgl = ko*20;
            // Si = 0.8*hi*(σgl trên + σgl dưới)/2/1200*100; tắt lún ở z = 4.8 m: 1.54 ≤ 0.2*11.87
            Assert.Equal(new[] { 0, 0.8, 1.6, 2.4, 3.2, 4.0, 4.8 }, m1.lstTinhLunShow.Select(x => x.zi));
            Assert.Equal(new[] { 1, 0.8, 0.449, 0.257, 0.16, 0.108, 0.077 }, m1.lstTinhLunShow.Select(x => x.k));
            Assert.Equal(new[] { 2.75, 4.27, 5.79, 7.31, 8.83, 10.35, 11.87 }, m1.lstTinhLunShow.Select(x => x.SicmaBanThanZi));
            Assert.Equal(new[] { 0, 0.96, 0.666, 0.377, 0.222, 0.143, 0.099 }, m1.lstTinhLunShow.Select(x => x.Si));
            Assert.Equal("Tắt lún", m1.lstTinhLunShow.Last().NhanXet);
            // S is the sum of the layer settlements: 0.96 + 0.666 + 0.377 + 0.222 + 0.143 + 0.099
            // = 2.467, which rounds to 2.47 and is within Sgh = 8.
            Assert.Equal(2.47, m1.S);
            Assert.Equal("OK", m1.NhanXetLun);

            // Đâm thủng: Ldt = 0.5*(2 - 0.3) - 0.55 = 0.3; Pot = 10.06 + 25.88*1.7/2 = 32.06;
            // Pdt = 0.5*(35.94 + 32.06)*0.3*2 = 20.4; btb = 0.4 + 0.55; Pcdt = 0.75*105*0.55*0.95 = 41.15
            Assert.Equal(new[] { 0.3, 32.06, 20.4, 0.95, 41.15 }, new[] { m1.Ldt, m1.Pot, m1.Pdt, m1.btb, m1.Pcdt });
            // The punching force Pdt of 20.4 is below the capacity Pcdt of 41.15.
            Assert.Equal("OK", m1.NhanXetDamThung);

            // Thép: Mx = (25.59 + 2*35.94)*0.8²*2/6, My = (24.94 + 2*35.94)*0.85²*2/6; Att = M/(0.9*35000*0.55);
            // Ø12 (1.131 cm²): a150 trên 2 m = 15.08 cm², a200 = 11.31 cm²
            Assert.Equal(new[] { 20.79, 23.32, 12.0, 13.46, 15.08, 11.31 }, new[] { m1.Mx, m1.My, m1.Axtt, m1.Aytt, m1.Axtk, m1.Aytk });
            // Axtt = 20.79 / (0.9 × 35000 × 0.55) = 0.0012 m², that is 12.0 cm², which the 15.08
            // provided covers. In Y, 13.46 is needed but a200 gives only 11.31.
            Assert.Equal(new[] { "OK", "NOT OK" }, new[] { m1.NhanXetThepX, m1.NhanXetThepY });

            Assert.Equal(2, Tim<DataGridView>(frm, "gridMongDon").Rows.Count);
            // Switches to the third tab before reading the settlement grid, which has seven rows,
            // one per depth, with the ID column hidden.
            Tim<TabControl>(frm, "tabControl1").SelectedIndex = 2;
            Assert.Equal(7, Tim<DataGridView>(frm, "gridTinhLun").Rows.Count);
            Assert.False(Tim<DataGridView>(frm, "gridTinhLun").Columns["ID"].Visible);
            Assert.Contains("R = 25.79", Tim<Label>(frm, "labKetQua").Text);
            frm.Close();
        }

        [Fact]
        public void TinhToan_DatGiaThietCoNuocNgam_DungRVaEGiaThiet()
        {
            NhapNoiLuc();
            DatTenMong();
            // Without soil investigation, the assumed R, E and unit weight replace the layer data.
            DataMongDon.CoKSDC = false;
            DataMongDon.CuongDoDatNenGiaThiet = 30;
            DataMongDon.Egt = 800;
            DataMongDon.DungTrongTuNhienGiaThiet = 1.8;
            TinhMongM1().Close();
            TenMongDon m1 = DataMongDon.lstTenMongDon[0];
            // With R = 30, Pmax 34.25 is below 1.2 × 30 = 36. At the base, σbt = 1.8 × 1.5 = 2.7.
            Assert.Equal(30, m1.R);
            Assert.Equal("OK", m1.NhanXetPmax);
            Assert.Equal(1.8 * 1.5, m1.lstTinhLunShow[0].SicmaBanThanZi, 6);
            Assert.All(m1.lstTinhLunShow, x => Assert.Equal(800, x.E));
            // E = 800 > 500: tắt lún khi σgl ≤ 0.2σbt
            Assert.True(m1.lstTinhLunShow.Last().SicmaGayLunZi <= 0.2 * m1.lstTinhLunShow.Last().SicmaBanThanZi);

            // Có khảo sát, nước ngầm ở 1.2 m, lớp 2 thấm nước (γbh = 2.5): σbt đáy móng = 1*1.8 + 0.2*1.9 + 0.3*(2.5 - 1)
            NhapNoiLuc();
            // The second run restarts from NhapNoiLuc, which turns soil investigation back on. The
            // expected base stress is 1.8 + 0.2 × 1.9 + 0.3 × 1.5 = 2.63.
            DatTenMong();
            DataMongDon.CoNuocNgam = true;
            DataMongDon.DoSauNuocNgam = 1.2;
            TinhMongM1().Close();
            Assert.Equal(2.63, DataMongDon.lstTenMongDon[0].lstTinhLunShow[0].SicmaBanThanZi, 6);
        }

        [Fact]
        public void LuuVaMo_FileMongDon_KhoiPhucDuLieuVaKetQua()
        {
            // A unique temp file keeps runs apart; the test deletes it at the end.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".MongDon");
            NhapNoiLuc();
            DatTenMong();
            frmTinhMongDon frm = TinhMongM1();
            // tenFile makes HopThoai type the path into the save dialog and click its Save button.
            using (HopThoai hopThoai = new HopThoai(tenFile: path))
            {
                Tim<Button>(frm, "btnSave").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Lưu thành công !"));
            }
            Assert.True(File.Exists(path));
            Assert.Equal(path, DataMongDon.pathLuu);

            // Resetting the statics and changing Sgh means the values asserted after opening can
            // only come from the file.
            NhapNoiLuc();
            DataMongDon.Sgh = 5;
            // DialogResult.No answers every message box or modal form raised during the open with
            // No.
            using (HopThoai hopThoai = new HopThoai(DialogResult.No, tenFile: path))
            {
                Tim<Button>(frm, "btnOpen").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Mở thành công !"));
            }
            Assert.Equal(new[] { "M1", "M2" }, DataMongDon.lstTenMongDon.Select(x => x.Name));
            Assert.Equal(8.0, DataMongDon.Sgh);
            Assert.Equal(25.79, DataMongDon.lstTenMongDon[0].R);
            Assert.Equal(7, DataMongDon.lstTenMongDon[0].lstTinhLunShow.Count);
            // Reopening must make the selected list hold the same objects as the full list again.
            Assert.Same(DataMongDon.lstNoiLucTinhToanChanCot[0], DataMongDon.lstNoiLucTinhToanChanCotChon[0]);
            Assert.Equal("2", Tim<TextBox>(frm, "txtLx").Text);
            Assert.Equal(2, Tim<DataGridView>(frm, "gridMongDon").Rows.Count);
            frm.Close();
            File.Delete(path);
        }

        [Fact]
        public void XuatExcel_MongM1_WorkbookCoKetQuaTheoTungPhuong()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            NhapNoiLuc();
            DatTenMong();
            // Sgh 2.0 is below S = 2.47, so the workbook must carry the failing settlement remark.
            DataMongDon.Sgh = 2.0;
            frmTinhMongDon frm = TinhMongM1();
            Assert.Equal("NOT OK", DataMongDon.lstTenMongDon[0].NhanXetLun);
            using (HopThoai hopThoai = new HopThoai(DialogResult.No, tenFile: path, xuLy: f =>
            {
                if (!(f is frmXuatExcelMongDon xuat)) return true;
                Assert.Equal(path, xuat.labDuongDan.Text);
                Tim<CheckedListBox>(xuat, "chklstTenMong").SetItemChecked(0, true);
                // BeginInvoke defers the OK click until this handler has returned, so it runs
                // inside the export dialog's own message loop. Returning false keeps HopThoai from
                // closing the dialog with OK first.
                xuat.BeginInvoke((Action)(() => Tim<Button>(xuat, "btnDongY").PerformClick()));
                return false;
            }))
            {
                Tim<Button>(frm, "btnXuatExcel").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã xuất excel xong"));
            }
            frm.Close();

            using (ExcelPackage pck = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = pck.Workbook.Worksheets["Thiết kế móng đơn"];
                // Every cell value is turned into a string, so the checks find whole lines of text
                // wherever they sit on the sheet.
                string[] dong = ws.Cells.Select(x => x.Value?.ToString() ?? "").ToArray();
                Assert.Contains(dong, x => x.StartsWith("R = m1 * m2 / ktc") && x.EndsWith("= 25.79T/m2"));
                Assert.Contains(dong, x => x.StartsWith("Mô men tại mép cột M2") && x.EndsWith("= 23.32T.m"));
                Assert.Contains("Nhận xét: Bố trí thép phương X đảm bảo chịu lực", dong);
                Assert.Contains("Nhận xét: Bố trí thép phương Y không đảm bảo chịu lực", dong);
                Assert.Contains("Nhận xét: Thiết kế móng không thỏa mãn điều kiện về độ lún của nền đất", dong);
                Assert.Contains("Nhận xét: Thiết kế móng thỏa mãn điều kiện không đâm thủng", dong);
                // The sheet must hold exactly one drawing.
                Assert.Equal(1, ws.Drawings.Count);
            }
            File.Delete(path);
        }
    }
}
