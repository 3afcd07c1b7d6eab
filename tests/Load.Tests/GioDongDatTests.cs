/*
 * Drives the wind-load and earthquake forms through their controls and checks the results they
 * write into the shared static objects DataTaiGio.TaiTrongGio and DataDongDat.TaiTrongDongDat.
 * Each test first seeds that static data, either as a bare TaiGio or as the imported-style set
 * from NapDuLieuEtabs. It then opens the form, changes inputs, clicks a run button and reads back
 * both the data objects and the grids. Clicks that raise message boxes or modal forms are wrapped
 * in HopThoai, so those dialogs are answered and recorded instead of blocking. Because every test
 * shares this static state, each one replaces it before opening a form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class GioDongDatTests
    {
        /// <summary>
        /// Builds one level whose Ten and Story are the same name, with a fixed plan of 20 by 30. M
        /// is the mass as text and zeta the dynamic pressure coefficient; both are zero unless
        /// given, as for the Base row.
        /// </summary>
        static KichThuocTang Tang(string ten, double h, string m = "0", double zeta = 0)
            => new KichThuocTang { Ten = ten, Story = ten, ChieuCaoTang = h, Lx = 20, Ly = 30, M = m, HeSoApLucDong = zeta };

        // Dữ liệu như nhập từ ETABS: tầng từ trên xuống, 4 dạng dao động (1: X, 2: Y, 3: xoắn, 4: X với f > fL)
        internal static void NapDuLieuEtabs()
        {
            TaiGio g = new TaiGio { CotMatMong = 0, TrangThaiNhapDuLieu = "NhapEtabs" };
            g.lstKichThuocTang.Add(Tang("Story3", 3.5, "30", 0.678));
            g.lstKichThuocTang.Add(Tang("Story2", 3.5, "30", 0.719));
            g.lstKichThuocTang.Add(Tang("Story1", 4, "30", 0.754));
            // Levels are listed top-down, so index 0 is the roof storey, index 2 the lowest storey
            // and Base closes the list with height 0 and no mass.
            g.lstKichThuocTang.Add(Tang("Base", 0));
            // Frequencies are 1/T, about 1, 1.11, 1.43 and 3.33 Hz. Only the last is above the
            // default limit fL of 1.3.
            double[] T = { 1.0, 0.9, 0.7, 0.3 };
            string[] phuong = { "X", "Y", "Xoắn", "X" };
            for (int i = 0; i < 4; i++)
                g.lstDangDaoDong.Add(new DangDaoDong { Mode = i + 1, T = T[i], f = 1 / T[i], PhuongDaoDong = phuong[i] });
            // The mode lists hold zero-based indices into lstDangDaoDong. X gets modes 1 and 4, Y
            // gets mode 2, and the torsion mode 3 is in neither.
            g.lstIDModeX.AddRange(new[] { 0, 3 });
            g.lstIDModeY.Add(1);
            for (int mode = 1; mode <= 4; mode++)
                for (int j = 0; j < 3; j++)
                {
                    // For j = 0, 1 and 2 (top-down), y is 0.03, 0.02 and 0.01, so displacements
                    // fall linearly toward the base.
                    double y = (3 - j) * 0.01;
                    // Mode 2 is the Y mode, so its main component is Yy and Yx is a tenth of it;
                    // every other mode is the reverse. A test that reads the wrong mode or
                    // direction therefore sees 0.003 instead of 0.03.
                    g.lstDichChuyenNgangTiDoi.Add(new DichChuyenNgangTiDoi { Story = g.lstKichThuocTang[j].Story, Mode = mode, Diaphragm = "D1", Yx = mode == 2 ? y / 10 : y, Yy = mode == 2 ? y : y / 10 });
                }
            // The forms read this static instance when they open, so it must be set before
            // MoTaiGio is called.
            DataTaiGio.TaiTrongGio = g;
        }

        /// <summary>
        /// Shows the form non-modally, so Show returns and the test can keep driving its controls.
        /// </summary>
        static frmTaiGio MoTaiGio()
        {
            frmTaiGio frm = new frmTaiGio();
            frm.Show();
            return frm;
        }

        internal static void ChayLaiGioDong(frmTaiGio frm)
        {
            // Moves to tab index 1 before clicking its rerun button. The HopThoai answers any
            // message box the run raises, which would otherwise block the test.
            Tim<TabControl>(frm, "tabControl2").SelectedIndex = 1;
            using (new HopThoai())
                Tim<Button>(frm, "btnChayLaiTaiGioDong").PerformClick();
        }

        [Fact]
        public void MoTuHub_TaiGioVaDongDat()
        {
            frmTinhToanTaiTrong hub = new frmTinhToanTaiTrong();
            hub.Show();
            // HopThoai records only modal forms, so finding both type names in DaMo shows that
            // each button opens its form with ShowDialog. Each record starts with the type name
            // followed by a bar.
            using (HopThoai hopThoai = new HopThoai())
            {
                Tim<Button>(hub, "btnTaiGio").PerformClick();
                Tim<Button>(hub, "btnDongDat").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.StartsWith("frmTaiGio|"));
                Assert.Contains(hopThoai.DaMo, x => x.StartsWith("frmDongDat|"));
            }
            hub.Close();
        }

        [Fact]
        public void GioTinh_ThietLapVaChayLai_TinhZ_K_H_Wd_Tx()
        {
            // Static wind is run on four bare levels with no mass, zeta 0 and the foundation top
            // at 0.
            DataTaiGio.TaiTrongGio = new TaiGio { CotMatMong = 0 };
            foreach (KichThuocTang t in new[] { Tang("T3", 3.5), Tang("T2", 3.5), Tang("T1", 4), Tang("Base", 0) })
                DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(t);
            frmTaiGio frm = MoTaiGio();
            // Index 1 selects terrain B, as the DangDiaHinh assertion confirms. The roof height of
            // 1.5 enters the top storey's H.
            Tim<ComboBox>(frm, "cboDangDiaHinh").SelectedIndex = 1;
            Tim<TextBox>(frm, "txtCHieuCaoMai").Text = "1.5";
            using (HopThoai hopThoai = new HopThoai())
            {
                Tim<Button>(frm, "btnChayLaiTaiGio").PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("Đã chạy xong tính toán tải trọng gió"));
            }

            KichThuocTang t1 = DataTaiGio.TaiTrongGio.lstKichThuocTang[2], t3 = DataTaiGio.TaiTrongGio.lstKichThuocTang[0];
            Assert.Equal("B", DataTaiGio.TaiTrongGio.DangDiaHinh);
            // T1 sits at Z = 4 and takes half its own 4 m plus half the 3.5 m above, so H = 5.75.
            // T3 at Z = 11 takes 3.5/2 + 1.5 = 2.5. The expected Tx equal (Wd + Wh) × Ly: (0.44 +
            // 0.33) × 30 = 23.1 and (0.232 + 0.174) × 30 = 12.18.
            Assert.Equal(new[] { 4, 0.84, 5.75, 0.44, 0.33, 23.1 }, new[] { t1.Z, Math.Round(t1.K, 3), t1.H, t1.Wd, t1.Wh, t1.Tx });
            Assert.Equal(new[] { 11, 2.5, 0.232, 0.174, 12.18 }, new[] { t3.Z, t3.H, t3.Wd, t3.Wh, t3.Tx });
            DataGridView grid = Tim<DataGridView>(frm, "gridKichThuocTang");
            // Row 0 of the grid is the top storey, so the grid keeps the list's top-down order and
            // shows the Tx column.
            Assert.Equal(12.18, grid.Rows[0].Cells["Tx"].Value);
            Assert.True(grid.Columns["Tx"].Visible);
            frm.Close();
        }

        [Fact]
        public void TraApLucGio_ChonVung_GanWoVungVaTinhLai_fL()
        {
            DataTaiGio.TaiTrongGio = new TaiGio();
            frmTaiGio frm = MoTaiGio();
            // The lookup form opens showing 95. Picking zone III.B must write pressure 125 and fL
            // 1.6 back to TaiGio and to the main form's text box. Returning true lets HopThoai
            // close the dialog with OK.
            using (new HopThoai(xuLy: f =>
            {
                if (f is frmTraApLucGio tra)
                {
                    Assert.Equal("95", tra.lblApLucGio.Text);
                    tra.cboVungApLucGio.SelectedValue = "III.B";
                }
                return true;
            }))
                Tim<Button>(frm, "btnTraTieuChuan").PerformClick();

            Assert.Equal(125, DataTaiGio.TaiTrongGio.ApLucGio);
            Assert.Equal("III.B", DataTaiGio.TaiTrongGio.PhanVungApLucGio);
            Assert.Equal(1.6, DataTaiGio.TaiTrongGio.fL);
            Assert.Equal("125", Tim<TextBox>(frm, "txtApLucGio").Text);
            frm.Close();
        }

        [Fact]
        public void KhaiBaoKichThuocTang_TaoBangTangHamVaTangNoi()
        {
            // A foundation top at -3 with one 3 m basement puts the basement top at 0 and Base at
            // -3. The three 3.5 m storeys then sit at 3.5, 7 and 10.5.
            DataTaiGio.TaiTrongGio = new TaiGio { CotMatMong = -3 };
            frmTaiGio frm = MoTaiGio();
            using (new HopThoai(xuLy: f =>
            {
                if (f is frmKhaiBaoKichThuocTang kb)
                {
                    kb.txtSoTangNoi.Text = "3";
                    kb.txtSoTangHam.Text = "1";
                    kb.txtChieuCaoTangNoi.Text = "3.5";
                    kb.txtChieuCaoTangHam.Text = "3";
                    kb.txtTenTangNoi.Text = "Tầng ";
                    kb.txtTenTangHam.Text = "Hầm ";
                    kb.txtLx.Text = "20";
                    kb.txtLy.Text = "30";
                }
                return true;
            }))
                Tim<Button>(frm, "btnKichThuocTang").PerformClick();

            var lst = DataTaiGio.TaiTrongGio.lstKichThuocTang;
            // Names are the typed prefix plus a number counted downward from the top, and Base is
            // appended last.
            Assert.Equal(new[] { "Tầng 3", "Tầng 2", "Tầng 1", "Hầm 1", "Base" }, lst.Select(x => x.Ten));
            Assert.Equal(new[] { 10.5, 7, 3.5, 0, -3 }, lst.Select(x => x.CaoDo));
            Assert.Equal(30, lst[0].Ly);
            // The basement gets no wind pressure, while the storeys above ground get a positive
            // Tx.
            Assert.Equal(0, lst[3].Wd);
            Assert.True(lst[0].Tx > 0);
            Assert.Equal(5, Tim<DataGridView>(frm, "gridKichThuocTang").RowCount);
            frm.Close();
        }

        [Fact]
        public void GioDong_TuDuLieuDangDaoDong_TinhPsiVaWpj()
        {
            // With the default fL, mode index 3 at 3.33 Hz is dropped, which leaves only index 0
            // for X and index 1 for Y.
            NapDuLieuEtabs();
            frmTaiGio frm = MoTaiGio();
            ChayLaiGioDong(frm);

            TaiGio g = DataTaiGio.TaiTrongGio;
            Assert.Equal(new[] { 0 }, g.lstIDModeTinhToanX);
            Assert.Equal(new[] { 1 }, g.lstIDModeTinhToanY);
            Assert.Equal(1.4592, g.lstDangDaoDong[0].HeSoDongLuc);
            Assert.Equal(8.26127, g.lstDangDaoDong[0].Psi_x);
            // The three storey loads stand 3:2:1 like the mode-1 Yx values 0.03, 0.02 and 0.01;
            // for example 10.849 / 3 ≈ 3.616. The following lines check that DeepClone carries
            // lstWpjX and that the grid shows the same top value.
            Assert.Equal(new[] { 10.849, 7.233, 3.616 }, g.lstKichThuocTang.Take(3).Select(x => x.lstWpjX[0]));
            Assert.Equal(10.849, g.lstKichThuocTang[0].Wpj);
            Assert.Equal(10.849, g.DeepClone().lstKichThuocTang[0].lstWpjX[0]);
            Assert.Equal(10.849, Tim<DataGridView>(frm, "gridGioDong").Rows[0].Cells["Wpj"].Value);
            frm.Close();
        }

        [Fact]
        public void XemThongTinTang_DangDaoDong_DichChuyenTheoMode()
        {
            NapDuLieuEtabs();
            frmTaiGio frm = MoTaiGio();
            ChayLaiGioDong(frm);
            Tim<TabControl>(frm, "tabControl2").SelectedIndex = 0;
            int soDong = -1;
            // The handler runs once per dialog. On the displacement form it first picks mode 2,
            // then records the row count of the form's only top-level grid. soDong can be checked
            // right after each click because the dialog is answered while PerformClick is still
            // inside its modal loop.
            using (new HopThoai(xuLy: f =>
            {
                if (f is frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi dc) dc.cboMode.SelectedValue = "2";
                soDong = f.Controls.OfType<DataGridView>().Single().RowCount;
                return true;
            }))
            {
                Tim<Button>(frm, "btnThongTinCongTrinh").PerformClick();
                // The counts are four rows for the four levels including Base, four for the four
                // modes, and then three for the storeys that have mode-2 displacements.
                Assert.Equal(4, soDong);
                Tim<Button>(frm, "btnCacDangDaoDong").PerformClick();
                Assert.Equal(4, soDong);
                Tim<Button>(frm, "btnGiaTriCacTangUngVoiCacDangDaoDong").PerformClick();
                Assert.Equal(3, soDong);
            }
            frm.Close();
        }

        [Fact]
        public void DongDat_PhoThietKe_TheoDiaDiemNenVaKetCau()
        {
            DataDongDat.TaiTrongDongDat = new DongDat();
            frmDongDat frm = new frmDongDat();
            frm.Show();
            DongDat dd = DataDongDat.TaiTrongDongDat;
            DataGridView grid = Tim<DataGridView>(frm, "gridPhoDongDat");
            // On a fresh DongDat the defaults are ag 0.957456 and q 3.9, and grid row 8 holds the
            // period T = 0.4.
            Assert.Equal(0.957456, dd.DinhGiaTocNenThietKe_ag);
            Assert.Equal(3.9, dd.HeSoUngXu_q);
            Assert.Equal(0.7058, dd.lstPhoDongDat.Single(x => x.T == 0.4).S);
            Assert.Equal(0.7058, grid.Rows[8].Cells["S"].Value);

            // Changing the combos updates DongDat directly, without any run button.
            Tim<ComboBox>(frm, "cboTinh").SelectedValue = 1;
            Tim<ComboBox>(frm, "cboHeSoTamQuanTrong").SelectedIndex = 2;
            Tim<ComboBox>(frm, "cboLoaiNenDat").SelectedIndex = 3;
            Tim<ComboBox>(frm, "cboCapDeoKetCau").SelectedIndex = 2;
            Tim<ComboBox>(frm, "cboHeKetCauDongDat").SelectedIndex = 1;
            Assert.Equal("Quận 1", dd.Huyen);
            Assert.Equal(0.831888 * 1.25, dd.DinhGiaTocNenThietKe_ag, 9);
            Assert.Equal(new[] { 1.35, 0.2, 0.8 }, new[] { dd.S, dd.TB, dd.TC });
            Assert.Equal("1.2", dd.TiSoAmpha);
            Assert.Equal(5.4, dd.HeSoUngXu_q);
            // T = 0.4 lies between TB = 0.2 and TC = 0.8, and the expected ordinate is ag·S·2.5/q
            // ≈ 1.03986 × 1.35 × 2.5 / 5.4 ≈ 0.6499.
            Assert.Equal(Math.Round(0.831888 * 1.25 * 1.35 * 2.5 / 5.4, 4), dd.lstPhoDongDat.Single(x => x.T == 0.4).S);
            frm.Close();
        }

        [Fact]
        public void GioDong_ChayLaiSauKhiDoiWo_KhongGiuKetQuaCu()
        {
            NapDuLieuEtabs();
            frmTaiGio frm = MoTaiGio();
            ChayLaiGioDong(frm);
            // Raising the pressure and rerunning must replace the earlier result. lstWpjX keeps a
            // single entry, now 14.73, instead of gaining a second one.
            DataTaiGio.TaiTrongGio.ApLucGio = 125;
            ChayLaiGioDong(frm);

            KichThuocTang tren = DataTaiGio.TaiTrongGio.lstKichThuocTang[0];
            Assert.Single(tren.lstWpjX);
            Assert.Equal(14.73, tren.lstWpjX[0]);
            Assert.Equal(14.73, tren.Wpj);
            frm.Close();
        }

        [Fact]
        public void GioDong_MoiDangDuoiFL_ChayLaiGiuWp_DoiDiaHinhTinhLaiZeta()
        {
            NapDuLieuEtabs();
            DataTaiGio.TaiTrongGio.lstDangDaoDong[3].f = 1.25; // cả hai dạng X và dạng Y đều có f < fL = 1.3
            frmTaiGio frm = MoTaiGio();
            // Running twice checks that a rerun gives the same lists, with two X entries and one Y
            // entry, and that nothing is appended.
            for (int lan = 0; lan < 2; lan++)
            {
                ChayLaiGioDong(frm);
                KichThuocTang tren = DataTaiGio.TaiTrongGio.lstKichThuocTang[0];
                Assert.Equal(new[] { 0, 3 }, DataTaiGio.TaiTrongGio.lstIDModeTinhToanX);
                Assert.Equal(new[] { 10.849, 10.858 }, tren.lstWpjX);
                Assert.Equal(new[] { 7.055 }, tren.lstWpjY);
            }

            // địa hình B, z = 11 m: ζ = 0.486 - 0.029.(11 - 10)/10 = 0.483; ψ1 = Σ yj.Tx.ζ.ν / Σ yj².M = 9.0705, Wp = M.ξ1.ψ1.y = 11.912
            Tim<ComboBox>(frm, "cboDangDiaHinh").SelectedIndex = 1;
            // Only the terrain changes here, yet the top storey's HeSoApLucDong must move from the
            // imported 0.678 to 0.483 on rerun, and its load changes with it.
            ChayLaiGioDong(frm);
            KichThuocTang tang3 = DataTaiGio.TaiTrongGio.lstKichThuocTang[0];
            Assert.Equal((0.483, 11.912), (tang3.HeSoApLucDong, tang3.lstWpjX[0]));
            frm.Close();
        }

        [Fact]
        public void GioDong_XemKetQuaTheoDaoDong_LayDichChuyenCuaDungMode()
        {
            NapDuLieuEtabs();
            frmTaiGio frm = MoTaiGio();
            ChayLaiGioDong(frm);
            // Yji for the top storey is 0.03 in both views. The Y view must take Yy of mode 2 and
            // the X view Yx of mode 1, since the other component would give 0.003.
            Tim<ComboBox>(frm, "cboPhuongDaoDong").SelectedValue = "Y";
            Tim<Button>(frm, "btnXemKetQuaGioDong").PerformClick();
            Assert.Equal(0.03, DataTaiGio.TaiTrongGio.lstKichThuocTang[0].Yji);

            Tim<ComboBox>(frm, "cboPhuongDaoDong").SelectedValue = "X";
            Tim<Button>(frm, "btnXemKetQuaGioDong").PerformClick();
            Assert.Equal(0.03, DataTaiGio.TaiTrongGio.lstKichThuocTang[0].Yji);
            Assert.Equal(10.849, DataTaiGio.TaiTrongGio.lstKichThuocTang[0].Wpj);
            frm.Close();
        }

        [Fact]
        public void MoTaiGio_HienChieuCaoMaiDaLuu()
        {
            // Opening the form must show the saved roof height in the text box and leave the
            // stored value unchanged.
            DataTaiGio.TaiTrongGio = new TaiGio { ChieuCaoMai = 2.5 };
            frmTaiGio frm = MoTaiGio();
            Assert.Equal("2.5", Tim<TextBox>(frm, "txtCHieuCaoMai").Text);
            Assert.Equal(2.5, DataTaiGio.TaiTrongGio.ChieuCaoMai);
            frm.Close();
        }
    }
}
