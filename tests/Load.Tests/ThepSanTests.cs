/*
 * Drives the slab-reinforcement form frmTinhThepSan and its Excel export dialog through their
 * controls, then checks both the grid cells and the static DataThepSan model. Each test resets
 * DataThepSan by running its static initializer again. It then adds slabs with ThemSan, selects
 * one with ChonSan and types strip values with Go, which passes through the grid's edit cycle so
 * the form's edit handling recalculates. The slab selected in gridTenSan decides which San's
 * strips and materials the grid and DataThepSan show, so the order of adding, selecting and
 * editing matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class ThepSanTests
    {
        // Mở form như frmMain, với DataThepSan về mặc định
        private static frmTinhThepSan MoForm()
        {
            // Invoking the static constructor again resets DataThepSan's static fields to their
            // initializer values, so no slabs or materials carry over from another test.
            typeof(DataThepSan).TypeInitializer.Invoke(null, null);
            frmTinhThepSan frm = new frmTinhThepSan();
            frm.Show();
            return frm;
        }

        private static void ThemSan(Form frm, string ten)
        {
            Tim<TextBox>(frm, "txtTenSan").Text = ten;
            Tim<Button>(frm, "btnThemSan").PerformClick();
        }

        private static void ChonSan(Form frm, int i)
        {
            DataGridView grid = Tim<DataGridView>(frm, "gridTenSan");
            // Setting CurrentCell moves the selection to slab i, which makes that slab's strips
            // and materials current.
            grid.CurrentCell = grid.Rows[i].Cells["Name"];
        }

        // Gõ giá trị vào ô của dải như người dùng (sửa ô rồi kết thúc sửa)
        private static void Go(Form frm, int hang, string cot, string giaTri)
        {
            DataGridView grid = Tim<DataGridView>(frm, "gridThepSan");
            grid.CurrentCell = grid.Rows[hang].Cells[cot];
            // BeginEdit and EndEdit make the grid commit the text through its own editing control,
            // so the value is parsed and handled as typed input.
            grid.BeginEdit(true);
            grid.EditingControl.Text = giaTri;
            grid.EndEdit();
        }

        /// <summary>
        /// An empty cell yields null rather than an empty string.
        /// </summary>
        private static string O(Form frm, int hang, string cot) => Tim<DataGridView>(frm, "gridThepSan").Rows[hang].Cells[cot].Value?.ToString();

        [Fact]
        public void ThemXoaSan_TenKhongTrung()
        {
            frmTinhThepSan frm = MoForm();
            // DaMo collects the messages shown inside this scope.
            using (HopThoai hopThoai = new HopThoai())
            {
                ThemSan(frm, "S1");
                ThemSan(frm, "S2");
                // Adding S1 a second time produces exactly one message and leaves the list
                // unchanged.
                ThemSan(frm, "S1");
                Assert.Contains("đã có", hopThoai.DaMo.Single());
            }
            Assert.Equal(new[] { "S1", "S2" }, DataThepSan.lstSan.Select(x => x.Name));
            // A new slab starts with 4 strips in the grid.
            Assert.Equal(4, Tim<DataGridView>(frm, "gridThepSan").Rows.Count);
            ChonSan(frm, 0);
            Tim<Button>(frm, "btnXoaSan").PerformClick();
            Assert.Equal("S2", DataThepSan.lstSan.Single().Name);
            // After the deletion, the remaining slab's own strip list becomes the current one: the
            // same instance, not a copy.
            Assert.Same(DataThepSan.lstSan[0].ThepSan, DataThepSan.lstThepSanChon);
            frm.Close();
        }

        [Fact]
        public void DaiSan_TinhTheoMomen_DungSoTinhTay()
        {
            frmTinhThepSan frm = MoForm();
            ThemSan(frm, "S1");
            // B20 (Rb 1150 T/m2), CB300V (Rs 26000 T/m2), abv 15: a = 15 + 10/2 = 20, Ho = 120 - 20 = 100
            // αm = 1.5e9 / (1150·1000·100²) = 0.130; ζ = 0.5(1 + √(1 - 0.26)) = 0.930
            // Att = 1.5e9 / (26000·0.93·100) = 620.35 mm2; Φ10a100: n = 10, Atk = 785.4 mm2; μ = 785.4/(1000·100) = 0.79 %
            Go(frm, 0, "H", "120");
            Go(frm, 0, "M", "1.5");
            Go(frm, 0, "D1", "10");
            Go(frm, 0, "a1", "100");
            Assert.Equal(new[] { "20", "100", "0.13", "0.93", "620.35", "785.4", "0.79", "OK" },
                new[] { "a", "Ho", "ampha", "zeta", "Att", "Atk", "HamLuongCotThep", "Check" }.Select(c => O(frm, 0, c)));
            ThepSan dai = DataThepSan.lstSan[0].ThepSan[0];
            Assert.Equal("620.35", dai.Att);
            // The H typed on strip 0 is carried down to strip 3.
            Assert.Equal("120", DataThepSan.lstSan[0].ThepSan[3].H);
            frm.Close();
        }

        [Fact]
        public void SuaMotDai_KhongDoiThepCacDaiBenDuoi()
        {
            frmTinhThepSan frm = MoForm();
            ThemSan(frm, "S1");
            // Strip 1 is filled first so the later strip 0 edits can be shown not to overwrite it.
            Go(frm, 1, "M", "0.5");
            Go(frm, 1, "D1", "8");
            Go(frm, 1, "a1", "150");
            Go(frm, 0, "H", "100");
            Go(frm, 0, "D1", "10");
            Go(frm, 0, "a1", "200");
            // Dải dưới giữ Φ8a150 (n = 6, Atk = 6·π·8²/4 = 301.59), chỉ nhận H = 100 của dải trên
            Assert.Equal(new[] { "100", "8", "150", "301.59", "19" }, new[] { "H", "D1", "a1", "Atk", "a" }.Select(c => O(frm, 1, c)));
            // Φ10a200 gives n = 1000/200 = 5, so Atk = 5·78.54 = 392.7.
            Assert.Equal("392.7", O(frm, 0, "Atk"));
            frm.Close();
        }

        [Fact]
        public void VatLieu_ChepGiuaSanVaDataThepSan_TinhLaiDai()
        {
            frmTinhThepSan frm = MoForm();
            ThemSan(frm, "S1");
            ThemSan(frm, "S2");
            ChonSan(frm, 0);
            Go(frm, 0, "H", "120");
            Go(frm, 0, "M", "1.5");
            // Index 8 is B25, and the change is stored on S1, which is the current slab.
            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 8;
            Tim<TextBox>(frm, "txtBaoVe").Text = "20";
            // B25: Rb = 1450 T/m2; a = 20 (chưa có thép), Ho = 100: αm = 1.5e9/(1450·1000·100²) = 0.103
            Assert.Equal("0.103", O(frm, 0, "ampha"));
            San s1 = DataThepSan.lstSan[0], s2 = DataThepSan.lstSan[1];
            // Material changes are stored only on the current slab, so S2 keeps the defaults.
            Assert.Equal(new double[] { 8, 1450, 20 }, new double[] { s1.IDBetong, s1.Rb, s1.abv });
            Assert.Equal(new double[] { 6, 1150, 15 }, new double[] { s2.IDBetong, s2.Rb, s2.abv });
            // Selecting S2 copies its materials back into DataThepSan and into the text boxes.
            ChonSan(frm, 1);
            Assert.Equal(1150, DataThepSan.Rb);
            Assert.Equal("1150", Tim<TextBox>(frm, "txtRb").Text);
            Assert.Equal(0.583, s2.XiR);
            // Selecting S1 again restores its B25 grade and 20 mm cover.
            ChonSan(frm, 0);
            Assert.Equal("B25", Tim<ComboBox>(frm, "cboBeTong").Text);
            Assert.Equal("20", Tim<TextBox>(frm, "txtBaoVe").Text);
            Assert.Equal(1450, DataThepSan.Rb);
            frm.Close();
        }

        [Fact]
        public void LuuVaMo_GiuNguyenSoLieu()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ThepSan");
            frmTinhThepSan frm = MoForm();
            ThemSan(frm, "S1");
            ThemSan(frm, "S2");
            // ThemSan leaves S2 current, so these values and the CB300T choice land on S2, as the
            // IDThep10 check after reopening shows.
            Go(frm, 0, "H", "150");
            Go(frm, 0, "M", "2");
            Tim<ComboBox>(frm, "cboThep10").SelectedIndex = 1;
            using (new HopThoai(tenFile: path))
                Tim<Button>(frm, "btnSave").PerformClick();
            Assert.True(File.Exists(path));
            frm.Close();

            // The form is reopened on reset state so that only the file can supply the slabs.
            frm = MoForm();
            using (new HopThoai(traLoi: DialogResult.No, tenFile: path))
                Tim<Button>(frm, "btnOpen").PerformClick();
            Assert.Equal(new[] { "S1", "S2" }, DataThepSan.lstSan.Select(x => x.Name));
            Assert.Equal(new[] { 0, 1 }, DataThepSan.lstSan.Select(x => x.IDThep10));
            ChonSan(frm, 1);
            Assert.Equal("150", O(frm, 0, "H"));
            Assert.Equal("2", O(frm, 0, "M"));
            // The Att shown in the grid matches the value stored on the slab.
            Assert.Equal(DataThepSan.lstSan[1].ThepSan[0].Att, O(frm, 0, "Att"));
            Assert.NotEmpty(O(frm, 0, "Att"));
            Assert.Equal("CB300T", Tim<ComboBox>(frm, "cboThep10").Text);
            Assert.Equal(path, Tim<TextBox>(frm, "txtPath").Text);
            frm.Close();
            File.Delete(path);
        }

        [Fact]
        public void XuatExcel_CungVatLieu_InVatLieuCuaSanDuocChon()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            frmTinhThepSan frm = MoForm();
            ThemSan(frm, "S1");
            ThemSan(frm, "S2");
            // The B25 grade is chosen while S2 is current.
            Tim<ComboBox>(frm, "cboBeTong").SelectedIndex = 8;
            Go(frm, 0, "H", "120");
            Go(frm, 0, "M", "1.5");
            Go(frm, 0, "D1", "10");
            Go(frm, 0, "a1", "100");
            using (new HopThoai(traLoi: DialogResult.No, tenFile: path, xuLy: f =>
            {
                if (!(f is frmXuatExcelSan)) return true;
                // The dialog shows the target path that was supplied for the save prompt.
                Assert.Equal(path, ((frmXuatExcelSan)f).labDuongDan.Text);
                CheckedListBox chk = Tim<CheckedListBox>(f, "chkLstSan");
                // Ticks only S2 (index 1) and asks for one shared materials block.
                chk.SetItemChecked(1, true);
                Tim<CheckBox>(f, "chkCungVatLieu").Checked = true;
                Tim<Button>(f, "btnDongY").PerformClick();
                return false;
            }))
                Tim<Button>(frm, "btnXuatExcel").PerformClick();
            using (ExcelPackage p = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = p.Workbook.Worksheets["Thép sàn"];
                Assert.NotNull(ws);
                string[] chu = ws.Cells.Select(c => c.Text).ToArray();
                // The shared materials line names B25, S2's heading is present and S1's heading is
                // absent.
                Assert.Contains("Cấp độ bền chịu nén của bê tông là: B25", chu);
                Assert.Contains("* S2", chu);
                Assert.DoesNotContain("* S1", chu);
                // Finds the strip row by its bar text; Single fails if that text appears more than
                // once.
                var dong = ws.Cells.Where(c => c.Text == "Φ10a100").Select(c => c.Start.Row).Single();
                Assert.Equal(new[] { "X", "Lớp dưới", "1000", "120", "1.5", "20", "100", "0.103", "0.946", "609.86" },
                    Enumerable.Range(1, 10).Select(i => ws.Cells[dong, i].Formula != "" ? ws.Cells[dong, i].Formula : ws.Cells[dong, i].Text));
            }
            frm.Close();
            File.Delete(path);
        }

        [Fact]
        public void XuatExcel_HuyBo_DongHopThoai()
        {
            typeof(DataThepSan).TypeInitializer.Invoke(null, null);
            // One slab is added so the dialog has an entry to list; the constructor values are
            // passed as they stand.
            DataThepSan.lstSan.Add(new San("S1", 0.1, 2.58, 0.583, 15, 1150, 2750000, 26000, 20000000, 6, 2, 0, 3.37, 0.615, 21000, 20000000));
            frmXuatExcelSan frm = new frmXuatExcelSan();
            // The handler presses Cancel on the dialog once it appears.
            using (new HopThoai(xuLy: f =>
            {
                Tim<Button>(f, "btnHuyBo").PerformClick();
                return f.DialogResult != DialogResult.Cancel;
            }))
                Assert.Equal(DialogResult.Cancel, frm.ShowDialog());
        }
    }
}
