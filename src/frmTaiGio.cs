/*
 * Edits the wind-load settings kept in the shared DataTaiGio.TaiTrongGio object and computes
 * per-story static and dynamic values from them. On Load, ShowThietLapGio binds the combo boxes to
 * DataTaiGio lists and restores selections and text boxes; ShowKichThuocTang binds
 * lstKichThuocTang to both grids through one BindingSource. Story rows come either from a
 * generated layout (KhaiBaoKichThuocSan, state "TuNhap") or from an .mdb/.accdb file (NhapTuEtabs,
 * state "NhapEtabs"), which also fills the mode and displacement lists and runs
 * lstDaoDongTinhGioDong, TinhTaiLstDichChuyenTiDoi, TinhPsi_xy and TinhTaiGioDong in that order.
 * Calculations run on the list in ascending order, which is reversed when chbTangGiamDan is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTaiGio : Form
    {
        /// <summary>
        /// One BindingSource feeds both gridKichThuocTang and gridGioDong, so both grids show the
        /// same story objects. ShowKichThuocTang points it at lstKichThuocTang again on every call,
        /// because many handlers give that property a returned list instead of editing the bound
        /// one.
        /// </summary>
        BindingSource bsGio = new BindingSource();
        public frmTaiGio()
        {
            // Only builds the controls and wires the designer events; values from
            // DataTaiGio.TaiTrongGio are loaded later, in frmTaiGio_Load.
            InitializeComponent();
        }

        private void frmTaiGio_Load(object sender, EventArgs e)
        {
            // Everything on the form is read from the shared DataTaiGio.TaiTrongGio state, so
            // reopening the form restores the last settings and story table.
            ShowThietLapGio();
        }
        /// <summary>
        /// Rebinds both grids to the current story list and reapplies column formatting. Call it
        /// after any step that assigns or reorders lstKichThuocTang, or the grids keep showing the
        /// old list object.
        /// </summary>
        public void ShowKichThuocTang()
        {
            
            bsGio.DataSource = DataTaiGio.TaiTrongGio.lstKichThuocTang;
            // Clearing DataSource before assigning it again makes the grid drop its columns and
            // bind afresh, so the columns follow the current list even though bsGio is the same
            // object each time.
            gridKichThuocTang.DataSource = null;
            gridKichThuocTang.DataSource = bsGio;
            // The formatter gets cboCachQuyDoiTaiTrong.SelectedIndex, so the column layout depends
            // on the static-load conversion choice; the grid it returns replaces the field.
            gridKichThuocTang = DataTaiGio.FormatGridKichThuocTang(gridKichThuocTang, cboCachQuyDoiTaiTrong.SelectedIndex);


            gridGioDong.DataSource = null;
            gridGioDong.DataSource = bsGio;
            // gridGioDong shows the same story objects as the static grid; only the formatting
            // applied by DataTaiGio.GridGioDong differs.
            gridGioDong = DataTaiGio.GridGioDong(gridGioDong);
           
        }
        /// <summary>
        /// Load Thiết lập gió
        /// </summary>
        private void ShowThietLapGio()
        {
            // The four stored indices are read before any binding. Assigning DataSource moves a
            // combo to its first item and raises SelectedIndexChanged, whose handlers write that
            // index back into TaiTrongGio (and cboDangCongTrinh's handler also overwrites
            // IDCachQuyDoiTaiGioTinh and DoGiamLoga), so without these copies the saved selections
            // would be replaced by 0.
            int dangDiaHinh = DataTaiGio.TaiTrongGio.IDDangDiaHinh;
            int heSoDoTinCay = DataTaiGio.TaiTrongGio.IDHeSoDoTinCay;
            int dangCongTrinh = DataTaiGio.TaiTrongGio.IDDangCongTrinh;
            int cachQuyDoiTaiGioTinh = DataTaiGio.TaiTrongGio.IDCachQuyDoiTaiGioTinh;
            cboDangDiaHinh.DataSource = DataTaiGio.lstLoaiDiaHinh;
            cboDangDiaHinh.DisplayMember = "Name";
            cboDangDiaHinh.ValueMember = "Value";
            // Selecting the stored index runs cboDangDiaHinh_SelectedIndexChanged, which also
            // stores the selected value as DangDiaHinh; getK later reads that string for every
            // story.
            cboDangDiaHinh.SelectedIndex = dangDiaHinh;

            cboHeSoDoTinCay.DataSource = DataTaiGio.lstHeSoDoTinCay;
            cboHeSoDoTinCay.DisplayMember = "Name";
            cboHeSoDoTinCay.ValueMember = "Value";
            cboHeSoDoTinCay.SelectedIndex = heSoDoTinCay;

            cboDangCongTrinh.DataSource = DataTaiGio.lstDangCongTrinh;
            cboDangCongTrinh.DisplayMember = "Name";
            cboDangCongTrinh.ValueMember = "Value";
            // This selection runs cboDangCongTrinh_SelectedIndexChanged, which sets DoGiamLoga to
            // 0.3 for index 0 or 0.15 otherwise, sets IDCachQuyDoiTaiGioTinh to 0 or 1 and
            // recomputes fL; the captured conversion index is applied next so the stored choice
            // wins.
            cboDangCongTrinh.SelectedIndex = dangCongTrinh;

            cboCachQuyDoiTaiTrong.DataSource = DataTaiGio.lstCachQuyDoiTaiTrongGioTinh;
            cboCachQuyDoiTaiTrong.DisplayMember = "Name";
            cboCachQuyDoiTaiTrong.ValueMember = "Value";
            cboCachQuyDoiTaiTrong.SelectedIndex = cachQuyDoiTaiGioTinh;

            // The grids are bound before the selections are applied a second time; the second pass
            // uses the captured values, so the stored IDs end up equal to what they were when the
            // form opened. Setting an index that is already selected raises no event.
            ShowKichThuocTang();
            cboDangDiaHinh.SelectedIndex = dangDiaHinh;
            cboHeSoDoTinCay.SelectedIndex = heSoDoTinCay;
            cboDangCongTrinh.SelectedIndex = dangCongTrinh;
            cboCachQuyDoiTaiTrong.SelectedIndex = cachQuyDoiTaiGioTinh;

            // Each Text assignment raises TextChanged when the text differs, and those handlers
            // parse the value back into TaiTrongGio; for CDay and CHut they also recompute CTong
            // as their sum and rewrite txtCTong.
            txtCDay.Text = DataTaiGio.TaiTrongGio.CDay.ToString() ?? "";
            txtCHut.Text = DataTaiGio.TaiTrongGio.CHut.ToString() ?? "";
            txtCTong.Text = DataTaiGio.TaiTrongGio.CTong.ToString() ?? "";

            txtApLucGio.Text = DataTaiGio.TaiTrongGio.ApLucGio.ToString() ?? "";
            txtPhanVUngApLucGio.Text = DataTaiGio.TaiTrongGio.PhanVungApLucGio;

            txtCotMatDatTuNhien.Text = DataTaiGio.TaiTrongGio.CotMatDatTuNhien.ToString() ?? "";
            txtCotMatMong.Text = DataTaiGio.TaiTrongGio.CotMatMong.ToString() ?? "";
            // Writing the roof height runs txtCHieuCaoMai_TextChanged, which stores the parsed
            // value again in ChieuCaoMai.
            txtCHieuCaoMai.Text = DataTaiGio.TaiTrongGio.ChieuCaoMai.ToString();

            // The handler is detached while the stored flag is restored, because
            // chbTangGiamDan_CheckedChanged reverses lstKichThuocTang on every call; restoring the
            // saved state must not flip the order of the saved list.
            chbTangGiamDan.CheckedChanged -= chbTangGiamDan_CheckedChanged;
            chbTangGiamDan.Checked = DataTaiGio.TaiTrongGio.TangGiamDan;
            chbTangGiamDan.CheckedChanged += chbTangGiamDan_CheckedChanged;

            //Gio dong
            txtDoGiamLoga.Text = DataTaiGio.TaiTrongGio.DoGiamLoga.ToString() ?? "";
            // fL is shown from the stored value here, even though the cboDangCongTrinh selection
            // above may already have recomputed it through Change_GioiHanCuaTanSoDaoDongRieng_fL.
            txtfL.Text = DataTaiGio.TaiTrongGio.fL.ToString() ?? "";

            // Setting the Rho and Chi boxes raises their TextChanged handlers, which recompute NuX
            // and NuY from whatever pair of texts is present at that moment; the Nu lines below
            // then write the stored Nu values over that text.
            txtRhoX.Text = DataTaiGio.TaiTrongGio.RhoX.ToString() ?? "";
            txtRhoY.Text = DataTaiGio.TaiTrongGio.RhoY.ToString() ?? "";

            txtChiX.Text = DataTaiGio.TaiTrongGio.ChiX.ToString() ?? "";
            txtChiY.Text = DataTaiGio.TaiTrongGio.ChiY.ToString() ?? "";

            // txtNuX and txtNuY have no TextChanged handler, so these assignments only change what
            // is shown.
            txtNuX.Text = DataTaiGio.TaiTrongGio.NuX.ToString() ?? "";
            txtNuY.Text = DataTaiGio.TaiTrongGio.NuY.ToString() ?? "";

        }

        #region Thiết lập gió
        /// <summary>
        /// Opens the pressure lookup dialog; only an OK result copies its values back, and any
        /// other result leaves the pressure, the zone and fL unchanged.
        /// </summary>
        private void btnTraTieuChuan_Click(object sender, EventArgs e)
        {
            frmTraApLucGio frm = new frmTraApLucGio();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The pressure is taken from the dialog label as text and parsed from txtApLucGio
                // below, so ApLucGio equals whatever the label displayed.
                txtApLucGio.Text = frm.lblApLucGio.Text;

                // A dialog with no zone selected yields an empty zone string rather than null.
                txtPhanVUngApLucGio.Text = frm.cboVungApLucGio.SelectedValue?.ToString() ?? "";

                DataTaiGio.TaiTrongGio.ApLucGio = MyExtension.Getdouble(txtApLucGio);
                DataTaiGio.TaiTrongGio.PhanVungApLucGio = txtPhanVUngApLucGio.Text;
                // fL depends on the zone, so it is recomputed as soon as the zone changes.
                Change_GioiHanCuaTanSoDaoDongRieng_fL();
            }
        }
        /// <summary>
        /// Derives fL from the part of the zone before the first dot together with DoGiamLoga; for
        /// example "II.B" splits to {"II","B"} and "II" is passed. A null zone leaves fL and txtfL
        /// untouched; a zone without a dot is passed whole.
        /// </summary>
        void Change_GioiHanCuaTanSoDaoDongRieng_fL()
        {
            if (DataTaiGio.TaiTrongGio.PhanVungApLucGio != null)
            {
                string[] q = DataTaiGio.TaiTrongGio.PhanVungApLucGio.Split('.');
                DataTaiGio.TaiTrongGio.fL = DataTaiGio.GioiHanCuaTanSoDaoDongRieng_fL(q[0], DataTaiGio.TaiTrongGio.DoGiamLoga);
                txtfL.Text = DataTaiGio.TaiTrongGio.fL.ToString();
            }
        }
        /// <summary>
        /// Generates a story layout by hand and marks the data as "TuNhap", which makes
        /// ChayLaiTaiTrongGio use ChangeTaiGioTuNhap and skip the dynamic steps. The state and the
        /// cleared mode combos are set whether or not the dialog was confirmed.
        /// </summary>
        private void btnKichThuocTang_Click(object sender, EventArgs e)
        {
            KhaiBaoKichThuocSan();
            DataTaiGio.TaiTrongGio.TrangThaiNhapDuLieu = "TuNhap";
            cboPhuongDaoDong.DataSource = null;
            cboDaoDongThu.DataSource = null;
        }
        /// <summary>
        /// Form Khai báo kích thước sản
        /// </summary>
        private void KhaiBaoKichThuocSan()
        {
            // Builds the story list from bottom to top: one "Base" row at the foundation
            // elevation, m basement rows, then n above-ground rows, each stacked on the previous
            // elevation. Loads are filled only for rows whose elevation is above 0; the list is
            // reversed at the end when chbTangGiamDan is checked.
            frmKhaiBaoKichThuocTang frm = new frmKhaiBaoKichThuocTang();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Counts and heights are parsed from the dialog's text boxes; a count of 0 simply
                // skips that loop.
                int n = MyExtension.GetInt(frm.txtSoTangNoi.Text);
                int m = MyExtension.GetInt(frm.txtSoTangHam.Text);
                double chieuCaoTangNoi = MyExtension.Getdouble(frm.txtChieuCaoTangNoi);
                double chieuCaoTangHam = MyExtension.Getdouble(frm.txtChieuCaoTangHam);
                string tenTangNoi = frm.txtTenTangNoi.Text;
                string tenTangHam = frm.txtTenTangHam.Text;
                // base_1 stays true until the first row with elevation above 0 is reached; that
                // single row gets a tributary height that reaches down to elevation 0, and later
                // rows use story heights.
                bool base_1 = true;
                // The list is cleared in place before the rows are added, so the previous layout
                // is discarded even if fewer rows are built.
                DataTaiGio.TaiTrongGio.lstKichThuocTang.Clear();
                //TĐ dưới gốc: ID=1
                KichThuocTang tangDuoiGoc = new KichThuocTang();
                // The Base row has ID 1 and zero height and loads. Its elevation comes from
                // txtCotMatMong, and Z is measured from natural ground; for example a foundation
                // at -1.5 with ground at 0.00 gives Z = -1.5.
                tangDuoiGoc.ID = 1;
                tangDuoiGoc.Ten = "Base";
                tangDuoiGoc.Story = tangDuoiGoc.Ten + "-" + tangDuoiGoc.ID;
                tangDuoiGoc.ChieuCaoTang = 0;
                tangDuoiGoc.CaoDo = MyExtension.Getdouble(txtCotMatMong);
                tangDuoiGoc.Lx = MyExtension.Getdouble(frm.txtLx);
                tangDuoiGoc.Ly = MyExtension.Getdouble(frm.txtLy);
                // Z is the elevation relative to the natural ground level CotMatDatTuNhien; getK
                // uses it with the terrain type to give K.
                tangDuoiGoc.Z = tangDuoiGoc.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien;
                tangDuoiGoc.K = DataTaiGio.getK(tangDuoiGoc.Z, DataTaiGio.TaiTrongGio.DangDiaHinh);
                tangDuoiGoc.Wd = 0;
                tangDuoiGoc.Wh = 0;
                tangDuoiGoc.Tx = 0;
                tangDuoiGoc.Ty = 0;
                DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(tangDuoiGoc);

                // A generated layout has no modal data, so the mode and displacement lists are
                // replaced with empty lists.
                DataTaiGio.TaiTrongGio.lstDangDaoDong = new BindingList<DangDaoDong>();
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi = new BindingList<DichChuyenNgangTiDoi>();

                //Tầng hầm:
                for (int i = 1; i <= m; i++)
                {
                    KichThuocTang tangham = new KichThuocTang();
                    // IDs follow the current count, so rows are numbered 2, 3, … after Base, and
                    // Story becomes Ten + "-" + ID.
                    tangham.ID = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count + 1;
                    tangham.Ten = tenTangHam + i;
                    tangham.Story = tangham.Ten + "-" + tangham.ID;
                    tangham.ChieuCaoTang = chieuCaoTangHam;
                    // Each basement sits on the row below it; for example a Base at -1.5 plus a
                    // 3.0 basement height gives 1.5.
                    tangham.CaoDo = DataTaiGio.TaiTrongGio.lstKichThuocTang[DataTaiGio.TaiTrongGio.lstKichThuocTang.Count - 1].CaoDo + chieuCaoTangHam;
                    tangham.Z = tangham.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien;
                    // K is rounded to 3 decimals here, while the Base row keeps the unrounded getK
                    // result.
                    tangham.K = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.getK(tangham.Z, DataTaiGio.TaiTrongGio.DangDiaHinh), 3);
                    tangham.Lx = MyExtension.Getdouble(frm.txtLx);
                    tangham.Ly = MyExtension.Getdouble(frm.txtLy);
                    tangham.H = 0;
                    tangham.Wd = 0;
                    tangham.Wh = 0;
                    tangham.Tx = 0;
                    tangham.Ty = 0;
                    // The test uses elevation CaoDo, not Z, so rows at or below elevation 0 keep H
                    // and all loads at 0.
                    if (tangham.CaoDo > 0)
                    {
                        if (base_1)
                        {
                            base_1 = false;
                            // H = (h + 2·CaoDo)/2 = h/2 + CaoDo: half the story above plus the
                            // height down to elevation 0. For h = 3.0 and CaoDo = 1.5, H = 3.0,
                            // rounded to 2 decimals.
                            tangham.H = (chieuCaoTangHam + 2 * tangham.CaoDo) / 2;
                            tangham.H = MyExtension.LamTronDenSoThapPhanThu_i(tangham.H, 2);
                        }
                        else
                        {
                            // Other basements use the full basement height; the last one uses the
                            // mean of the basement and above-ground heights, e.g. (3.0 + 3.3)/2 =
                            // 3.15.
                            tangham.H = chieuCaoTangHam;
                            if (i == m)
                            {
                                tangham.H = (chieuCaoTangHam + chieuCaoTangNoi) / 2;
                            }
                        }
                        // Wd = HeSoDoTinCay·ApLucGio·K·CDay·H/1000, rounded to 3 decimals, and Wh
                        // is the same with CHut. With 1.2, 95, K = 1.0, CDay = 0.8, H = 3.0 this
                        // gives 0.2736 → 0.274; CHut = 0.6 gives 0.205.
                        tangham.Wd = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.HeSoDoTinCay * DataTaiGio.TaiTrongGio.ApLucGio * tangham.K * DataTaiGio.TaiTrongGio.CDay * tangham.H / 1000, 3);
                        tangham.Wh = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.HeSoDoTinCay * DataTaiGio.TaiTrongGio.ApLucGio * tangham.K * DataTaiGio.TaiTrongGio.CHut * tangham.H / 1000, 3);
                        // The X load multiplies by Ly and the Y load by Lx; with Ly = 20 and the
                        // values above, Tx = 20·(0.274 + 0.205) = 9.58.
                        tangham.Tx = MyExtension.LamTronDenSoThapPhanThu_i(tangham.Ly * (tangham.Wd + tangham.Wh), 3);
                        tangham.Ty = MyExtension.LamTronDenSoThapPhanThu_i(tangham.Lx * (tangham.Wd + tangham.Wh), 3);
                    }

                    DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(tangham);
                }
                //Tầng nổi
                for (int i = 1; i <= n; i++)
                {
                    // Above-ground rows follow the same pattern as basements but stack
                    // chieuCaoTangNoi, and the elevation is rounded to 3 decimals.
                    KichThuocTang tangnoi = new KichThuocTang();
                    tangnoi.ID = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count + 1;
                    tangnoi.Ten = tenTangNoi + i;
                    tangnoi.Story = tangnoi.Ten + "-" + tangnoi.ID;
                    tangnoi.ChieuCaoTang = chieuCaoTangNoi;
                    tangnoi.CaoDo = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.lstKichThuocTang[DataTaiGio.TaiTrongGio.lstKichThuocTang.Count - 1].CaoDo + chieuCaoTangNoi, 3);
                    tangnoi.Z = tangnoi.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien;
                    tangnoi.K = DataTaiGio.getK(tangnoi.Z, DataTaiGio.TaiTrongGio.DangDiaHinh);
                    tangnoi.K = MyExtension.LamTronDenSoThapPhanThu_i(tangnoi.K, 3);
                    tangnoi.Lx = MyExtension.Getdouble(frm.txtLx);
                    tangnoi.Ly = MyExtension.Getdouble(frm.txtLy);
                    tangnoi.H = 0;
                    tangnoi.Wd = 0;
                    tangnoi.Wh = 0;
                    tangnoi.Tx = 0;
                    tangnoi.Ty = 0;
                    if (tangnoi.CaoDo > 0)
                    {
                        if (base_1)
                        {
                            base_1 = false;
                            // When no basement reached elevation above 0, the first above-ground
                            // row gets H = h/2 + CaoDo; this H is not rounded, unlike the basement
                            // case.
                            tangnoi.H = (chieuCaoTangNoi + 2 * tangnoi.CaoDo) / 2;
                        }
                        else
                        {
                            // Middle stories use the full story height; the last one uses
                            // ChieuCaoMai + h/2, e.g. 1.2 + 3.3/2 = 2.85. If the first row above 0
                            // is also the last, the branch above applies and the roof height is
                            // not added.
                            if (i < n) tangnoi.H = chieuCaoTangNoi; else tangnoi.H = DataTaiGio.TaiTrongGio.ChieuCaoMai + chieuCaoTangNoi / 2;
                        }
                        tangnoi.Wd = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.HeSoDoTinCay * DataTaiGio.TaiTrongGio.ApLucGio * tangnoi.K * DataTaiGio.TaiTrongGio.CDay * tangnoi.H / 1000, 3);
                        tangnoi.Wh = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.HeSoDoTinCay * DataTaiGio.TaiTrongGio.ApLucGio * tangnoi.K * DataTaiGio.TaiTrongGio.CHut * tangnoi.H / 1000, 3);
                        tangnoi.Tx = MyExtension.LamTronDenSoThapPhanThu_i(tangnoi.Ly * (tangnoi.Wd + tangnoi.Wh), 3);
                        tangnoi.Ty = MyExtension.LamTronDenSoThapPhanThu_i(tangnoi.Lx * (tangnoi.Wd + tangnoi.Wh), 3);
                    }

                    DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(tangnoi);
                }
                // The rows were built in ascending order; a checked box lists them top-first.
                if (chbTangGiamDan.Checked)
                {
                    DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);
                }
                ShowKichThuocTang();
            }
        }

      
        #endregion
        /// <summary>
        /// Stores the flag and always reverses the list, since each toggle flips the order once.
        /// This only stays consistent while the list order matches the checkbox state, which is why
        /// ShowThietLapGio detaches this handler while restoring Checked.
        /// </summary>
        private void chbTangGiamDan_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTangGiamDan.Checked == true)
            {
                DataTaiGio.TaiTrongGio.TangGiamDan = true;
            }
            else
            {
                DataTaiGio.TaiTrongGio.TangGiamDan = false;
            }
            DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);
            ShowKichThuocTang();
        }

        #region Thiết lập tải gió
        private void cboCachQuyDoiTaiTrong_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Only the index is stored; the grid layout uses it at the next ShowKichThuocTang
            // call.
            DataTaiGio.TaiTrongGio.IDCachQuyDoiTaiGioTinh = cboCachQuyDoiTaiTrong.SelectedIndex;
        }

        private void cboDangDiaHinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, for example while DataSource is being replaced, stores an
            // empty terrain string.
            DataTaiGio.TaiTrongGio.DangDiaHinh = cboDangDiaHinh.SelectedValue?.ToString() ?? "";
            DataTaiGio.TaiTrongGio.IDDangDiaHinh = cboDangDiaHinh.SelectedIndex;
        }

        private void cboHeSoDoTinCay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is turned into text and parsed to a double; with no selection an
            // empty string is parsed.
            DataTaiGio.TaiTrongGio.HeSoDoTinCay = MyExtension.Getdouble(cboHeSoDoTinCay.SelectedValue?.ToString() ?? "");
            DataTaiGio.TaiTrongGio.IDHeSoDoTinCay = cboHeSoDoTinCay.SelectedIndex;
        }


        private void txtCotMatDatTuNhien_TextChanged(object sender, EventArgs e)
        {
            // Parsed on each text change; the new ground level affects Z only when rows are
            // rebuilt or recomputed.
            DataTaiGio.TaiTrongGio.CotMatDatTuNhien = MyExtension.Getdouble(txtCotMatDatTuNhien);
        }
        #endregion

        private void txtCHieuCaoMai_TextChanged(object sender, EventArgs e)
        {
            DataTaiGio.TaiTrongGio.ChieuCaoMai = MyExtension.Getdouble(txtCHieuCaoMai);
        }

        private void txtCDay_TextChanged(object sender, EventArgs e)
        {
            // CTong is kept equal to CDay + CHut, e.g. 0.8 + 0.6; txtCTong is read-only, so this
            // handler and txtCHut_TextChanged are the only places that update it.
            DataTaiGio.TaiTrongGio.CDay = MyExtension.Getdouble(txtCDay);
            DataTaiGio.TaiTrongGio.CTong = DataTaiGio.TaiTrongGio.CDay + DataTaiGio.TaiTrongGio.CHut;
            txtCTong.Text = DataTaiGio.TaiTrongGio.CTong.ToString();
        }

        private void txtCHut_TextChanged(object sender, EventArgs e)
        {
            DataTaiGio.TaiTrongGio.CHut = MyExtension.Getdouble(txtCHut);
            DataTaiGio.TaiTrongGio.CTong = DataTaiGio.TaiTrongGio.CDay + DataTaiGio.TaiTrongGio.CHut;
            txtCTong.Text = DataTaiGio.TaiTrongGio.CTong.ToString();
        }

        private void txtCotMatMong_TextChanged(object sender, EventArgs e)
        {
            // Besides storing the foundation elevation, this writes the text into the CaoDo cell
            // of the Base row: the last row when the list is descending, otherwise the first row.
            // With an empty grid only the stored value changes.
            DataTaiGio.TaiTrongGio.CotMatMong = MyExtension.Getdouble(txtCotMatMong);
            if (gridKichThuocTang.RowCount > 0)
            {
                int rowlast = gridKichThuocTang.RowCount - 1;
                if (chbTangGiamDan.Checked == true)
                {
                    gridKichThuocTang.Rows[rowlast].Cells["CaoDo"].Value = txtCotMatMong.Text;
                }
                else
                {
                    gridKichThuocTang.Rows[0].Cells["CaoDo"].Value = txtCotMatMong.Text;
                }
            }

        }
        #region Gió động
        /// <summary>
        /// Nhâp từ MDB
        /// </summary>

        private void btnNhapTuMDB_Click(object sender, EventArgs e)
        {
            // The modal lists and the mode-position lists are emptied before the file dialog
            // opens, so cancelling the dialog or an import that stops early leaves them empty.
            DataTaiGio.TaiTrongGio.lstDangDaoDong = new BindingList<DangDaoDong>();
            DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi = new BindingList<DichChuyenNgangTiDoi>();
            DataTaiGio.TaiTrongGio.lstIDModeX.Clear();
            DataTaiGio.TaiTrongGio.lstIDModeY.Clear();
            DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Clear();
            DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Clear();
            NhapTuMDB();
        }
        private void NhapTuMDB()
        {
            // The state becomes "NhapEtabs" after NhapTuEtabs returns, whether or not a file was
            // read.
            NhapTuEtabs();
            DataTaiGio.TaiTrongGio.TrangThaiNhapDuLieu = "NhapEtabs";
        }

        /// <summary>
        /// Imports stories, modes and modal displacements from an .mdb/.accdb file through OLE DB.
        /// ".accdb" uses the ACE provider with one set of table names; other files try the Jet
        /// provider with another set, and any exception there retries with ACE and a third set.
        /// Each branch checks tables, then units, then fills lstDangDaoDong,
        /// lstDichChuyenNgangTiDoi and lstKichThuocTang; the shared tail classifies modes and runs
        /// the dynamic-load chain.
        /// </summary>
        private void NhapTuEtabs()
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "File access .mdb .accdb|*.mdb;*.accdb";
            if (op.ShowDialog() == DialogResult.OK)
            {
                string pathFile = op.FileName;
                // The extension is the text after the last dot and is compared case-sensitively,
                // so "file.ACCDB" takes the Jet branch.
                string[] mQ = pathFile.Split('.');
                string res = mQ[mQ.Length - 1];
                string connectionString;
                List<string> modelNames = new List<string>();
                bool fileload = false;
                if (res == "accdb")
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathFile;
                    using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectionString))
                    {
                    con.Open();
                    // The "Columns" schema has one row per column, so table names repeat in
                    // modelNames; the checks below only test whether each name appears at least
                    // once.
                    DataTable cols = con.GetSchema("Columns");
                    foreach (DataRow col in cols.Rows)
                        modelNames.Add(col.Field<string>("TABLE_NAME"));
                    // All missing tables are listed in one message; if any is missing the method
                    // returns before any list is touched, so the story list keeps its previous
                    // contents.
                    string text = "File Access thiếu các bảng:\n";
                    if (modelNames.Where(x => x == "Modal Participating Mass Ratios").ToList().Count == 0)
                    {
                        text += "Modal Participating Mass Ratios \n";
                        fileload = true;
                    }
                    if (modelNames.Where(x => x == "Diaphragm Center Of Mass Displacements").ToList().Count == 0)
                    {
                        text += "Diaphragm Center Of Mass Displacements \n";
                        fileload = true;
                    }
                   
                    if (modelNames.Where(x => x == "Story Definitions").ToList().Count == 0)
                    {
                        text += "Story Definitions \n";
                        fileload = true;
                    }
                    if (modelNames.Where(x => x == "Grid Definitions - Grid Lines").ToList().Count == 0)
                    {
                        text += "Grid Definitions - Grid Lines \n";
                        fileload = true;
                    }
                    if (modelNames.Where(x => x == "Centers Of Mass And Rigidity").ToList().Count == 0)
                    {
                        text += "Centers Of Mass And Rigidity \n";
                        fileload = true;
                    }
                    if (modelNames.Where(x => x == "Program Control").ToList().Count == 0)
                    {
                        text += "Program Control \n";
                        fileload = true;
                    }
                    if (fileload == true)
                    {
                        MessageBox.Show(text);
                        return;
                    }


                    // The unit text is read from column index 4, and with several rows the last
                    // one wins; anything other than "tonf, m, C" stops the import.
                    System.Data.OleDb.OleDbCommand cmdc = new System.Data.OleDb.OleDbCommand();
                    cmdc.CommandText = "Select * from [Program Control]";
                    cmdc.Connection = con;
                    System.Data.OleDb.OleDbDataReader readerc = cmdc.ExecuteReader();
                    string dvCongTrinh = "";
                    while (readerc.Read())
                    {
                        dvCongTrinh = readerc.GetString(4);
                    }
                    readerc.Close();
                    if (dvCongTrinh != "tonf, m, C")
                    {
                        MessageBox.Show("Vui lòng chọn đơn vị xuất ra từ etabs là tonf, m, C", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                 

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.CommandText = "Select * from [Modal Participating Mass Ratios]";
                    cmd.Connection = con;
                    System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        DangDaoDong dd = new DangDaoDong();
                        // int.Parse throws FormatException on non-integer text, and this branch
                        // has no try, so such a file ends the import with an exception.
                        dd.Mode = int.Parse(reader["Mode"].ToString());
                        dd.T = MyExtension.Getdouble(reader["Period"].ToString());
                        // Frequency is 1/T; a zero period gives an infinite frequency under double
                        // arithmetic.
                        dd.f = 1 / dd.T;
                        dd.UX = MyExtension.Getdouble(reader["UX"].ToString());
                        dd.UY = MyExtension.Getdouble(reader["UY"].ToString());

                        // Epsilon = √(HeSoDoTinCay·10·ApLucGio)/(940·f). With 1.2 and 95, √1140 ≈
                        // 33.76; for f = 0.5 this is 33.76/470 ≈ 0.0718. It uses the values set
                        // before the import.
                        dd.Epsilon = Math.Sqrt(DataTaiGio.TaiTrongGio.HeSoDoTinCay * 10 * DataTaiGio.TaiTrongGio.ApLucGio) / (940 * dd.f);
                        // The dynamic factor is taken from the text in txtDoGiamLoga, not from
                        // TaiTrongGio.DoGiamLoga.
                        dd.HeSoDongLuc = DataTaiGio.HeSoDongLucGioDong(MyExtension.Getdouble(txtDoGiamLoga), dd.Epsilon);

                        // A mode is labelled "X" only when UX is strictly larger; equal ratios go
                        // to "Y".
                        if (dd.UX > dd.UY) dd.PhuongDaoDong = "X"; else dd.PhuongDaoDong = "Y";
                        // Modes are appended in table order; later code refers to modes by their
                        // position in this list, not by Mode number.
                        DataTaiGio.TaiTrongGio.lstDangDaoDong.Add(dd);//Theo thứ tự train
                    }
                    reader.Close();
                   

                    System.Data.OleDb.OleDbCommand cmdt = new System.Data.OleDb.OleDbCommand();
                    cmdt.CommandText = "Select * from [Diaphragm Center Of Mass Displacements]";
                    cmdt.Connection = con;
                    System.Data.OleDb.OleDbDataReader readert = cmdt.ExecuteReader();
                    while (readert.Read())
                    {
                        DichChuyenNgangTiDoi dc = new DichChuyenNgangTiDoi();
                        dc.Story = readert["Story"].ToString();
                        dc.Diaphragm = readert["Diaphragm"].ToString();
                        // Each displacement row is tied to a mode through "Step Number";
                        // TinhPsi_xy and TinhTaiGioDong match rows by Mode and Story.
                        dc.Mode = MyExtension.GetInt(readert["Step Number"].ToString());
                        dc.Yx = MyExtension.Getdouble(readert["UX"].ToString());
                        dc.Yy = MyExtension.Getdouble(readert["UY"].ToString());
                        DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Add(dc);//Theo thứ tự train
                    }
                    readert.Close();
                  

                    System.Data.OleDb.OleDbCommand cmdStory = new System.Data.OleDb.OleDbCommand();
                    cmdStory.CommandType = System.Data.CommandType.Text;
                    cmdStory.CommandText = "Select * from [Story Definitions]";
                    cmdStory.Connection = con;
                    System.Data.OleDb.OleDbDataReader readerStory = cmdStory.ExecuteReader();
                    // The story list is cleared only after the table and unit checks have passed.
                    DataTaiGio.TaiTrongGio.lstKichThuocTang.Clear();
                    while (readerStory.Read())
                    {
                        KichThuocTang kichThuocTang = new KichThuocTang();
                        kichThuocTang.ID = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count + 1;
                        kichThuocTang.Ten = readerStory["Name"].ToString();
                        kichThuocTang.Story = readerStory["Name"].ToString();
                        kichThuocTang.ChieuCaoTang = MyExtension.Getdouble(readerStory["Height"].ToString());
                        // In this layout the elevation is the "Height" column plus the foundation
                        // text box; for example 12.0 with a foundation of -1.5 gives 10.5.
                        kichThuocTang.CaoDo = kichThuocTang.ChieuCaoTang + MyExtension.Getdouble(txtCotMatMong);
                        kichThuocTang.Z = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien, 2);

                        kichThuocTang.K = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.getK(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh), 3);
                        // Unlike the other two branches, HeSoApLucDong is not rounded here.
                        kichThuocTang.HeSoApLucDong = DataTaiGio.HeSoApLucDong(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh);
                        //Lx
                        System.Data.OleDb.OleDbCommand cmdgridline = new System.Data.OleDb.OleDbCommand();
                        // The grid-line table is queried again for every story, and its rows do
                        // not depend on the story, so every story gets the same Lx and Ly.
                        cmdgridline.CommandText = "Select * from [Grid Definitions - Grid Lines]";
                        cmdgridline.Connection = con;
                        System.Data.OleDb.OleDbDataReader readergridline = cmdgridline.ExecuteReader();
                        List<double> lstX = new List<double>();
                        List<double> lstY = new List<double>();
                        while (readergridline.Read())
                        {
                            string scm = readergridline["Grid Line Type"].ToString();
                            // Types containing 'X' go to the X list and every other type to the Y
                            // list.
                            if (scm.Contains('X'))//Nếu == Grid X thì lstX
                            {
                                lstX.Add(readergridline.GetDouble(3));//nhấp vô cái Grid Line Location
                            }
                            else
                            {
                                lstY.Add(readergridline.GetDouble(3));
                            }
                        }
                        readergridline.Close();
                        // Lx is the largest X ordinate, not the span; ordinates 0, 6 and 12 give
                        // 12, and -3, 9 give 9. With no X lines Lx is 0, so the Ty values derived
                        // from Lx become 0.
                        if (lstX.Count > 0)
                        {
                            kichThuocTang.Lx = lstX.Max();
                            kichThuocTang.Lx = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Lx, 2);
                        }
                        else
                        {
                            kichThuocTang.Lx = 0;
                        }
                        if (lstY.Count > 0)
                        {
                            kichThuocTang.Ly = lstY.Max();
                            kichThuocTang.Ly = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Ly, 2);
                        }
                        else
                        {
                            kichThuocTang.Ly = 0;
                        }


                        System.Data.OleDb.OleDbCommand cmdCenter = new System.Data.OleDb.OleDbCommand();
                        // OLE DB binds parameters by position, so "@story" only labels the single
                        // value added below.
                        cmdCenter.CommandText = "Select * from [Centers Of Mass And Rigidity] Where Story = @story";
                        cmdCenter.Connection = con;
                        cmdCenter.Parameters.Add("@story", System.Data.OleDb.OleDbType.BSTR).Value = readerStory["Name"].ToString();
                        System.Data.OleDb.OleDbDataReader readerCenter = cmdCenter.ExecuteReader();
                        // Defaults apply when the story has no mass row; M then stays "0", and the
                        // dynamic steps skip stories whose parsed M is 0. With several rows, the
                        // last row read wins.
                        kichThuocTang.M = "0";
                        kichThuocTang.Xcm = 0;
                        kichThuocTang.Ycm =0;
                        kichThuocTang.Xcr = 0; 
                        kichThuocTang.Ycr = 0;
                        while (readerCenter.Read())
                        {
                            kichThuocTang.M = readerCenter["Mass X"].ToString();
                            kichThuocTang.Xcm =MyExtension.Getdouble(readerCenter["XCM"].ToString());
                            kichThuocTang.Ycm = MyExtension.Getdouble(readerCenter["YCM"].ToString());
                            kichThuocTang.Xcr = MyExtension.Getdouble(readerCenter["XCR"].ToString());
                            kichThuocTang.Ycr = MyExtension.Getdouble(readerCenter["YCR"].ToString());
                        }
                        readerCenter.Close();
                        DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(kichThuocTang);//Theo thứ tự train
                    }
                    readerStory.Close();
                    }
                }
                else
                {
                    // Any exception raised in this older-layout attempt, for example an
                    // unavailable provider or a missing column, is handled by the catch, which
                    // reopens the same file with ACE and other table names. A return inside the
                    // try leaves the method without reaching the catch.
                    try
                    {
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathFile;
                        using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectionString))
                        {
                        con.Open();
                        DataTable cols = con.GetSchema("Columns");
                        foreach (DataRow col in cols.Rows)
                            modelNames.Add(col.Field<string>("TABLE_NAME"));
                        string text = "File Access thiếu các bảng:\n";
                        if (modelNames.Where(x => x == "Modal Participating Mass Ratios").ToList().Count == 0)
                        {
                            text += "Modal Participating Mass Ratios \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Building Modes").ToList().Count == 0)
                        {
                            text += "Building Modes \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Story Data").ToList().Count == 0)
                        {
                            text += "Story Data \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Grid Lines").ToList().Count == 0)
                        {
                            text += "Grid Lines \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Center Mass Rigidity").ToList().Count == 0)
                        {
                            text += "Center Mass Rigidity \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Control Parameters").ToList().Count == 0)
                        {
                            text += "Control Parameters \n";
                            fileload = true;
                        }
                        if (fileload == true)
                        {
                            MessageBox.Show(text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        System.Data.OleDb.OleDbCommand cmdc = new System.Data.OleDb.OleDbCommand();
                        cmdc.CommandText = "Select * from [Control Parameters]";
                        cmdc.Connection = con;
                        System.Data.OleDb.OleDbDataReader readerc = cmdc.ExecuteReader();
                        string dvCongTrinh = "";
                        while (readerc.Read())
                        {
                            // This layout keeps units in column index 2 of "Control Parameters"
                            // and requires "Ton-m".
                            dvCongTrinh = readerc.GetString(2);
                        }
                        readerc.Close();
                        if (dvCongTrinh != "Ton-m")
                        {
                            MessageBox.Show("Vui lòng chọn đơn vị xuất ra từ etabs là Ton-m", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                        cmd.CommandText = "Select * from [Modal Participating Mass Ratios]";
                        cmd.Connection = con;
                        System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            DangDaoDong dd = new DangDaoDong();
                            // Columns are read by position: 0 mode, 1 period, 2 UX, 3 UY. T and f
                            // are each rounded to 2 decimals, so T = 1.237 becomes 1.24 and f =
                            // 1/1.24 ≈ 0.806 becomes 0.81.
                            dd.Mode = reader.GetInt32(0);
                            dd.T = reader.GetFloat(1);
                            dd.T = MyExtension.LamTronDenSoThapPhanThu_i(dd.T, 2);
                            dd.f = 1 / dd.T;
                            dd.f = MyExtension.LamTronDenSoThapPhanThu_i(dd.f, 2);
                            dd.UX = reader.GetFloat(2);
                            dd.UY = reader.GetFloat(3);

                            dd.Epsilon = Math.Sqrt(DataTaiGio.TaiTrongGio.HeSoDoTinCay * 10 * DataTaiGio.TaiTrongGio.ApLucGio) / (940 * dd.f);
                            // Epsilon and the dynamic factor are rounded to 5 decimals in this
                            // branch.
                            dd.Epsilon = MyExtension.LamTronDenSoThapPhanThu_i(dd.Epsilon, 5);
                            dd.HeSoDongLuc = DataTaiGio.HeSoDongLucGioDong(MyExtension.Getdouble(txtDoGiamLoga), dd.Epsilon);
                            dd.HeSoDongLuc = MyExtension.LamTronDenSoThapPhanThu_i(dd.HeSoDongLuc, 5);
                            if (dd.UX > dd.UY) dd.PhuongDaoDong = "X"; else dd.PhuongDaoDong = "Y";
                            DataTaiGio.TaiTrongGio.lstDangDaoDong.Add(dd);//Theo thứ tự train
                        }
                        reader.Close();
                        

                        System.Data.OleDb.OleDbCommand cmdt = new System.Data.OleDb.OleDbCommand();
                        cmdt.CommandText = "Select * from [Building Modes]";
                        cmdt.Connection = con;
                        System.Data.OleDb.OleDbDataReader readert = cmdt.ExecuteReader();
                        while (readert.Read())
                        {
                            DichChuyenNgangTiDoi dc = new DichChuyenNgangTiDoi();
                            // Positional columns: 0 story, 1 diaphragm, 2 mode as text parsed with
                            // GetInt, 3 and 4 the X and Y displacements rounded to 5 decimals.
                            dc.Story = readert.GetString(0);
                            dc.Diaphragm = readert.GetString(1);
                            dc.Mode = MyExtension.GetInt(readert.GetString(2));
                            dc.Yx = readert.GetFloat(3);
                            dc.Yx = MyExtension.LamTronDenSoThapPhanThu_i(dc.Yx, 5);
                            dc.Yy = readert.GetFloat(4);
                            dc.Yy = MyExtension.LamTronDenSoThapPhanThu_i(dc.Yy, 5);
                            DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Add(dc);//Theo thứ tự train
                        }
                        readert.Close();
                        

                        System.Data.OleDb.OleDbCommand cmdStory = new System.Data.OleDb.OleDbCommand();
                        cmdStory.CommandType = System.Data.CommandType.Text;
                        cmdStory.CommandText = "Select * from [Story Data]";
                        cmdStory.Connection = con;
                        System.Data.OleDb.OleDbDataReader readerStory = cmdStory.ExecuteReader();
                        DataTaiGio.TaiTrongGio.lstKichThuocTang.Clear();
                        while (readerStory.Read())
                        {
                            KichThuocTang kichThuocTang = new KichThuocTang();
                            kichThuocTang.ID = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count + 1;
                            kichThuocTang.Ten = readerStory.GetString(0);
                            kichThuocTang.Story = readerStory.GetString(0);
                            // This layout provides the elevation itself in column 2, so the
                            // foundation text box is not used here.
                            kichThuocTang.ChieuCaoTang = readerStory.GetFloat(1);
                            kichThuocTang.ChieuCaoTang = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.ChieuCaoTang, 2);
                            kichThuocTang.CaoDo = readerStory.GetFloat(2);
                            kichThuocTang.CaoDo = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.CaoDo, 2);
                            kichThuocTang.Z = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien, 2);

                            kichThuocTang.K = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.getK(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh), 3);
                            kichThuocTang.HeSoApLucDong = DataTaiGio.HeSoApLucDong(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh);
                            kichThuocTang.HeSoApLucDong = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.HeSoApLucDong, 3);
                            //Lx
                            System.Data.OleDb.OleDbCommand cmdgridline = new System.Data.OleDb.OleDbCommand();
                            cmdgridline.CommandText = "Select * from [Grid Lines]";
                            cmdgridline.Connection = con;
                            System.Data.OleDb.OleDbDataReader readergridline = cmdgridline.ExecuteReader();
                            List<float> lstX = new List<float>();
                            List<float> lstY = new List<float>();
                            while (readergridline.Read())
                            {
                                // Only an axis value equal to "X" counts as X; any other value
                                // goes to the Y list.
                                if (readergridline.GetString(1) == "X")
                                {
                                    lstX.Add(readergridline.GetFloat(3));
                                }
                                else
                                {
                                    lstY.Add(readergridline.GetFloat(3));
                                }
                            }
                            readergridline.Close();
                            if (lstX.Count > 0)
                            {
                                kichThuocTang.Lx = lstX.Max();
                                kichThuocTang.Lx = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Lx, 2);
                            }
                            else
                            {
                                kichThuocTang.Lx = 0;
                            }
                            if (lstY.Count > 0)
                            {
                                kichThuocTang.Ly = lstY.Max();
                                kichThuocTang.Ly = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Ly, 2);
                            }
                            else
                            {
                                kichThuocTang.Ly = 0;
                            }

                            System.Data.OleDb.OleDbCommand cmdCenter = new System.Data.OleDb.OleDbCommand();
                            cmdCenter.CommandText = "Select * from [Center Mass Rigidity] Where Story = @story";
                            cmdCenter.Connection = con;
                            cmdCenter.Parameters.Add("@story", System.Data.OleDb.OleDbType.BSTR).Value = readerStory.GetString(0);
                            System.Data.OleDb.OleDbDataReader readerCenter = cmdCenter.ExecuteReader();
                            // The mass comes from column 2 of the matching row, rounded to 4
                            // decimals and kept as text; without a row it stays "0".
                            kichThuocTang.M = "0";
                            while (readerCenter.Read())
                            {
                                kichThuocTang.M = readerCenter.GetFloat(2).ToString() ?? "";
                                kichThuocTang.M = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(kichThuocTang.M), 4).ToString() ?? "";
                            }
                            readerCenter.Close();
                            //Lấy Center

                            System.Data.OleDb.OleDbCommand cmdCenter1 = new System.Data.OleDb.OleDbCommand();
                            // The same table is queried a second time for the mass and rigidity
                            // centres at columns 4, 5, 10 and 11; with no row they stay 0.
                            cmdCenter1.CommandText = "Select * from [Center Mass Rigidity] Where Story = @story";
                            cmdCenter1.Connection = con;
                            cmdCenter1.Parameters.Add("@story", System.Data.OleDb.OleDbType.BSTR).Value = readerStory.GetString(0);
                            System.Data.OleDb.OleDbDataReader readerCenter1 = cmdCenter1.ExecuteReader();
                            kichThuocTang.Xcm = 0;
                            kichThuocTang.Ycm = 0;
                            kichThuocTang.Xcr = 0;
                            kichThuocTang.Ycr = 0;
                            while (readerCenter1.Read())
                            {
                                kichThuocTang.Xcm = readerCenter1.GetFloat(4);
                                kichThuocTang.Ycm = readerCenter1.GetFloat(5);
                                kichThuocTang.Xcr = readerCenter1.GetFloat(10);
                                kichThuocTang.Ycr = readerCenter1.GetFloat(11);
                            }
                            readerCenter1.Close();

                            DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(kichThuocTang);//Theo thứ tự train
                        }
                        readerStory.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // The exception itself is discarded. This retry with ACE expects table
                        // names such as "Diaphragm Center of Mass Displacements" and "Centers of
                        // Mass and Rigidity"; an error here is not caught in this method.
                        connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathFile;
                        using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectionString))
                        {
                        con.Open();
                        DataTable cols = con.GetSchema("Columns");
                        foreach (DataRow col in cols.Rows)
                            modelNames.Add(col.Field<string>("TABLE_NAME"));
                        string text = "File Access thiếu các bảng:\n";
                        if (modelNames.Where(x => x == "Modal Participating Mass Ratios").ToList().Count == 0)
                        {
                            text += "Modal Participating Mass Ratios \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Diaphragm Center of Mass Displacements").ToList().Count == 0)
                        {
                            text += "Diaphragm Center of Mass Displacements \n";
                            fileload = true;
                        }
                       
                        if (modelNames.Where(x => x == "Story Data").ToList().Count == 0)
                        {
                            text += "Story Data \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Grid Lines").ToList().Count == 0)
                        {
                            text += "Grid Lines \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Centers of Mass and Rigidity").ToList().Count == 0)
                        {
                            text += "Centers of Mass and Rigidity \n";
                            fileload = true;
                        }
                        if (modelNames.Where(x => x == "Program Control").ToList().Count == 0)
                        {
                            text += "Program Control \n";
                            fileload = true;
                        }
                        if (fileload == true)
                        {
                            MessageBox.Show(text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        System.Data.OleDb.OleDbCommand cmdc = new System.Data.OleDb.OleDbCommand();
                        cmdc.CommandText = "Select * from [Program Control]";
                        cmdc.Connection = con;
                        System.Data.OleDb.OleDbDataReader readerc = cmdc.ExecuteReader();
                        string dvCongTrinh = "";
                        while (readerc.Read())
                        {
                            dvCongTrinh = readerc.GetString(4);
                        }
                        readerc.Close();
                        if (dvCongTrinh != "tonf, m, C")
                        {
                            MessageBox.Show("Vui lòng chọn đơn vị xuất ra từ etabs là tonf, m, C", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                        cmd.CommandText = "Select * from [Modal Participating Mass Ratios]";
                        cmd.Connection = con;
                        System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            DangDaoDong dd = new DangDaoDong();
                            dd.Mode = MyExtension.GetInt(reader["Mode"].ToString());
                            dd.T = MyExtension.Getdouble(reader["Period"].ToString());
                            dd.f = 1 / dd.T;
                            dd.UX = MyExtension.Getdouble(reader["UX"].ToString());
                            dd.UY = MyExtension.Getdouble(reader["UY"].ToString());

                            dd.Epsilon = Math.Sqrt(DataTaiGio.TaiTrongGio.HeSoDoTinCay * 10 * DataTaiGio.TaiTrongGio.ApLucGio) / (940 * dd.f);
                            dd.HeSoDongLuc = DataTaiGio.HeSoDongLucGioDong(MyExtension.Getdouble(txtDoGiamLoga), dd.Epsilon);

                            if (dd.UX > dd.UY) dd.PhuongDaoDong = "X"; else dd.PhuongDaoDong = "Y";
                            DataTaiGio.TaiTrongGio.lstDangDaoDong.Add(dd);//Theo thứ tự train
                        }
                        reader.Close();
                        

                        System.Data.OleDb.OleDbCommand cmdt = new System.Data.OleDb.OleDbCommand();
                        cmdt.CommandText = "Select * from [Diaphragm Center of Mass Displacements]";
                        cmdt.Connection = con;
                        System.Data.OleDb.OleDbDataReader readert = cmdt.ExecuteReader();
                        while (readert.Read())
                        {
                            DichChuyenNgangTiDoi dc = new DichChuyenNgangTiDoi();
                            dc.Story = readert["Story"].ToString();
                            dc.Diaphragm = readert["Diaphragm"].ToString();
                            // The mode number is the text after the sixth character: the start
                            // comes from "CaseCombo" and the length from column index 2. For an
                            // 8-character value the last 2 characters are parsed; a value shorter
                            // than 6 characters makes Substring throw.
                            string s = readert["CaseCombo"].ToString().Substring(6, readert.GetString(2).Length - 6);
                            dc.Mode = MyExtension.GetInt(s);
                            dc.Yx = MyExtension.Getdouble(readert["UX"].ToString());
                            dc.Yy = MyExtension.Getdouble(readert["UY"].ToString());
                            DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Add(dc);//Theo thứ tự train
                        }
                        readert.Close();
                        

                        System.Data.OleDb.OleDbCommand cmdStory = new System.Data.OleDb.OleDbCommand();
                        cmdStory.CommandType = System.Data.CommandType.Text;
                        cmdStory.CommandText = "Select * from [Story Data]";
                        cmdStory.Connection = con;
                        System.Data.OleDb.OleDbDataReader readerStory = cmdStory.ExecuteReader();
                        DataTaiGio.TaiTrongGio.lstKichThuocTang.Clear();
                        while (readerStory.Read())
                        {
                            KichThuocTang kichThuocTang = new KichThuocTang();
                            kichThuocTang.ID = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count + 1;
                            kichThuocTang.Ten = readerStory["Name"].ToString();
                            kichThuocTang.Story = readerStory["Name"].ToString();
                            kichThuocTang.ChieuCaoTang = MyExtension.Getdouble(readerStory["Height"].ToString());
                            // Here the elevation is read directly from the "Elevation" column.
                            kichThuocTang.CaoDo = MyExtension.Getdouble(readerStory["Elevation"].ToString());
                            kichThuocTang.Z = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.CaoDo - DataTaiGio.TaiTrongGio.CotMatDatTuNhien, 2);

                            kichThuocTang.K = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.getK(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh), 3);
                            kichThuocTang.HeSoApLucDong = DataTaiGio.HeSoApLucDong(kichThuocTang.Z, DataTaiGio.TaiTrongGio.DangDiaHinh);
                            kichThuocTang.HeSoApLucDong = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.HeSoApLucDong, 3);
                            //Lx
                            System.Data.OleDb.OleDbCommand cmdgridline = new System.Data.OleDb.OleDbCommand();
                            cmdgridline.CommandText = "Select * from [Grid Lines]";
                            cmdgridline.Connection = con;
                            System.Data.OleDb.OleDbDataReader readergridline = cmdgridline.ExecuteReader();
                            List<double> lstX = new List<double>();
                            List<double> lstY = new List<double>();
                            while (readergridline.Read())
                            {
                                if (readergridline["Axis"].ToString() == "X")
                                {
                                    lstX.Add(MyExtension.Getdouble(readergridline["Ordinate"].ToString()));
                                }
                                else
                                {
                                    lstY.Add(MyExtension.Getdouble(readergridline["Ordinate"].ToString()));
                                }
                            }
                            readergridline.Close();
                            if (lstX.Count > 0)
                            {
                                kichThuocTang.Lx = lstX.Max();
                                kichThuocTang.Lx = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Lx, 2);
                            }
                            else
                            {
                                kichThuocTang.Lx = 0;
                            }
                            if (lstY.Count > 0)
                            {
                                kichThuocTang.Ly = lstY.Max();
                                kichThuocTang.Ly = MyExtension.LamTronDenSoThapPhanThu_i(kichThuocTang.Ly, 2);
                            }
                            else
                            {
                                kichThuocTang.Ly = 0;
                            }

                            System.Data.OleDb.OleDbCommand cmdCenter = new System.Data.OleDb.OleDbCommand();
                            cmdCenter.CommandText = "Select * from [Centers of Mass And Rigidity] Where Story = @story";
                            cmdCenter.Connection = con;
                            cmdCenter.Parameters.Add("@story", System.Data.OleDb.OleDbType.BSTR).Value = readerStory["Name"].ToString();
                            System.Data.OleDb.OleDbDataReader readerCenter = cmdCenter.ExecuteReader();
                            kichThuocTang.M = "0";
                            kichThuocTang.Xcm = 0;
                            kichThuocTang.Ycm = 0;
                            kichThuocTang.Xcr = 0;
                            kichThuocTang.Ycr = 0;
                            while (readerCenter.Read())
                            {
                                kichThuocTang.M = readerCenter["MassX"].ToString();
                                kichThuocTang.Xcm = MyExtension.Getdouble(readerCenter["XCM"].ToString());
                                kichThuocTang.Ycm = MyExtension.Getdouble(readerCenter["YCM"].ToString());
                                kichThuocTang.Xcr = MyExtension.Getdouble(readerCenter["XCR"].ToString());
                                kichThuocTang.Ycr = MyExtension.Getdouble(readerCenter["YCR"].ToString());
                            }
                            readerCenter.Close();
                            DataTaiGio.TaiTrongGio.lstKichThuocTang.Add(kichThuocTang);//Theo thứ tự train
                        }
                        readerStory.Close();
                        }

                    }
                    
                }
                // Walks the modes in groups of three (positions 0–2, 3–5, …). In a group that has
                // two of one direction and one of the other in the patterns XXY, XYX, YXY or YYX,
                // the same-direction mode with the smaller ratio is relabelled "Xoắn", and on a
                // tie the later one. For XXY with UX 0.6 and 0.1, the second becomes "Xoắn".
                int idx = 0;
                while (idx + 2 < DataTaiGio.TaiTrongGio.lstDangDaoDong.Count)
                {
                    string s1 = DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].PhuongDaoDong;
                    string s2 = DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 1].PhuongDaoDong;
                    string s3 = DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 2].PhuongDaoDong;
                    // The groups XXX, YYY, YXX and XYY are left unchanged, as are any modes after
                    // the last full group; with 7 modes, only the first 6 are checked.
                    if (s1 == "X" && s2 == "X" && s3 == "Y")
                    {
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].UX >= DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 1].UX)
                        {
                            DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 1].PhuongDaoDong = "Xoắn";
                        }
                        else DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].PhuongDaoDong = "Xoắn";
                    }

                    else if (s1 == "X" && s2 == "Y" && s3 == "X")
                    {
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].UX >= DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 2].UX)
                        {
                            DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 2].PhuongDaoDong = "Xoắn";
                        }
                        else DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].PhuongDaoDong = "Xoắn";
                    }
                    else if (s1 == "Y" && s2 == "X" && s3 == "Y")
                    {
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].UY >= DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 2].UY)
                        {
                            DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 2].PhuongDaoDong = "Xoắn";
                        }
                        else DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].PhuongDaoDong = "Xoắn";
                    }
                    else if (s1 == "Y" && s2 == "Y" && s3 == "X")
                    {
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].UY >= DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 1].UY)
                        {
                            DataTaiGio.TaiTrongGio.lstDangDaoDong[idx + 1].PhuongDaoDong = "Xoắn";
                        }
                        else DataTaiGio.TaiTrongGio.lstDangDaoDong[idx].PhuongDaoDong = "Xoắn";
                    }
                    idx = idx + 3;
                }

                // The lists hold positions in lstDangDaoDong, in table order; modes labelled
                // "Xoắn" go into neither list.
                for (int j = 0; j < DataTaiGio.TaiTrongGio.lstDangDaoDong.Count; j++)
                {
                    if (DataTaiGio.TaiTrongGio.lstDangDaoDong[j].PhuongDaoDong == "X")
                    {
                        DataTaiGio.TaiTrongGio.lstIDModeX.Add(j);//Theo thứ tự train
                    }
                    else if (DataTaiGio.TaiTrongGio.lstDangDaoDong[j].PhuongDaoDong == "Y")
                    {
                        DataTaiGio.TaiTrongGio.lstIDModeY.Add(j);//Theo thứ tự train
                    }
                }
                // Later steps treat index 0 as the lowest story (its CaoDo becomes the foundation
                // elevation) and scan upward by index, so this reversal expects the file to list
                // stories from the top down.
                DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);

                //Thiết lập chiều dài chỉ
                double ChiX = 0;
                // The scan runs from the last index down to 1 and stops at the first story with
                // parsed mass above 0; its Z becomes both ChiX and ChiY. With no such story both
                // stay 0.
                for (int i = DataTaiGio.TaiTrongGio.lstKichThuocTang.Count-1; i >0; i--)
                {
                    if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) > 0)
                    {
                       ChiX = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Z;
                        break;
                    }
                }
                DataTaiGio.TaiTrongGio.ChiX = ChiX;
                DataTaiGio.TaiTrongGio.ChiY = ChiX;
                // Setting these texts raises the Chi handlers, which recompute NuX and NuY using
                // whatever is currently in txtRhoX and txtRhoY.
                txtChiX.Text = ChiX.ToString();
                txtChiY.Text = ChiX.ToString();


                //Thêt lập bán kính tương quan không gian
                double heightMinX = DataTaiGio.TaiTrongGio.ChiX / 2;
                // Finds the first story, going up, whose Z exceeds ChiX/2 and takes the dimensions
                // of the story just below it (index 0 if it is the first): Ly for RhoX and Lx for
                // RhoY. With ChiX = 30, the first Z above 15 decides. If no story qualifies, Rho
                // keeps its earlier value.
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                {
                    if (heightMinX < DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Z)
                    {
                        DataTaiGio.TaiTrongGio.RhoX = DataTaiGio.TaiTrongGio.lstKichThuocTang[Math.Max(i - 1, 0)].Ly;
                        DataTaiGio.TaiTrongGio.RhoY = DataTaiGio.TaiTrongGio.lstKichThuocTang[Math.Max(i - 1, 0)].Lx;
                        txtRhoX.Text = DataTaiGio.TaiTrongGio.RhoX.ToString();
                        txtRhoY.Text = DataTaiGio.TaiTrongGio.RhoY.ToString();
                        break;
                    }
                }
          

                // Nu is recomputed from the final Rho and Chi and rounded to 5 decimals, replacing
                // the values the text handlers may have produced.
                DataTaiGio.TaiTrongGio.NuX = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.HeSoTuongQuanKhongGian(DataTaiGio.TaiTrongGio.RhoX, DataTaiGio.TaiTrongGio.ChiX),5);
                DataTaiGio.TaiTrongGio.NuY = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.HeSoTuongQuanKhongGian(DataTaiGio.TaiTrongGio.RhoY, DataTaiGio.TaiTrongGio.ChiY), 5);
                txtNuX.Text = DataTaiGio.TaiTrongGio.NuX.ToString();
                txtNuY.Text = DataTaiGio.TaiTrongGio.NuY.ToString();

                // The lowest story's elevation becomes the foundation text;
                // txtCotMatMong_TextChanged stores it and writes it into the Base row cell of the
                // grid.
                txtCotMatMong.Text = DataTaiGio.TaiTrongGio.lstKichThuocTang[0].CaoDo.ToString()??"";
               
                // The static loads are recomputed over the ascending list with the current
                // settings; TinhTaiLstDichChuyenTiDoi below reads the Tx and Ty it leaves on each
                // story.
                DataTaiGio.TaiTrongGio.lstKichThuocTang = DataTaiGio.ChangeTaiGio(DataTaiGio.TaiTrongGio.lstKichThuocTang, DataTaiGio.TaiTrongGio.DangDiaHinh, DataTaiGio.TaiTrongGio.CDay, DataTaiGio.TaiTrongGio.CHut,
                    DataTaiGio.TaiTrongGio.ApLucGio,
                   DataTaiGio.TaiTrongGio.HeSoDoTinCay, DataTaiGio.TaiTrongGio.CotMatDatTuNhien, MyExtension.Getdouble(txtCotMatMong.Text), DataTaiGio.TaiTrongGio.ChieuCaoMai);
                //Tính Tải Gió Động
                lstDaoDongTinhGioDong();
                // The order matters: the products per displacement row need Tx, Ty and Nu; Psi
                // needs those products; and TinhTaiGioDong needs Psi, the dynamic factors and the
                // modes chosen by lstDaoDongTinhGioDong.
                TinhTaiLstDichChuyenTiDoi();
                TinhPsi_xy();

                TinhTaiGioDong();
                // The list goes back to top-first order only after all calculations, which assume
                // ascending order.
                if(chbTangGiamDan.Checked)  DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);
                ShowKichThuocTang();
                // The foundation text is read back from the Base row, which is the last grid row
                // when the list is descending and the first row otherwise.
                int roLast = gridKichThuocTang.RowCount - 1;
                if (chbTangGiamDan.Checked == true)
                {
                    txtCotMatMong.Text = gridKichThuocTang.Rows[roLast].Cells["CaoDo"].Value.ToString();
                }
                else
                {
                    txtCotMatMong.Text = gridKichThuocTang.Rows[0].Cells["CaoDo"].Value.ToString();
                }
                MessageBox.Show("Đã nhập xong dữ liệu !");

            }
        }
        /// <summary>
        /// Update khi  Thông số gió động
        /// </summary>
        private void lstDaoDongTinhGioDong()
        {

            //Theo thứ tự train
            if (DataTaiGio.TaiTrongGio.lstIDModeX.Count > 0)
            {
                // Chooses which X modes feed the dynamic load. If the first X mode's frequency is
                // above fL, case 1 uses only that mode. Otherwise case 2: if even the last X mode
                // is below fL all X modes are used, else modes are taken in order until one
                // exceeds fL. For fL = 1.3 and f = 0.4, 1.1, 2.5, the modes at 0.4 and 1.1 are
                // used.
                int id0ModeX = DataTaiGio.TaiTrongGio.lstIDModeX[0];
                int idLastModeX = DataTaiGio.TaiTrongGio.lstIDModeX[DataTaiGio.TaiTrongGio.lstIDModeX.Count - 1];
                DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Clear();
                if (DataTaiGio.TaiTrongGio.lstDangDaoDong[id0ModeX].f > DataTaiGio.TaiTrongGio.fL)
                {
                    DataTaiGio.TaiTrongGio.TruongHopTinhGioDongX = 1;
                    DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Add(id0ModeX);
                }
                else
                {
                    DataTaiGio.TaiTrongGio.TruongHopTinhGioDongX = 2;
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstIDModeX.Count; i++)
                    {
                        // When the last frequency is below fL the whole list is copied; the copy
                        // is the same on every pass of the loop. A frequency exactly equal to fL
                        // is included in the else branch, because only values above fL stop the
                        // loop.
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idLastModeX].f < DataTaiGio.TaiTrongGio.fL)//Vì đã sắp xếp mode theo thứ tự train nên ta cần lấy tần số cuối cùng (đã theo thứ tự train)
                        {
                            DataTaiGio.TaiTrongGio.lstIDModeTinhToanX = DataTaiGio.TaiTrongGio.lstIDModeX.ToList();
                        }
                        else
                        {
                            int id = DataTaiGio.TaiTrongGio.lstIDModeX[i];
                            if (DataTaiGio.TaiTrongGio.lstDangDaoDong[id].f > DataTaiGio.TaiTrongGio.fL)
                            {
                                break;
                            }
                            DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Add(id);
                        }
                    }
                }
            }
            if (DataTaiGio.TaiTrongGio.lstIDModeY.Count > 0)
            {
                // Same selection rule as for X, applied to the Y modes and stored in
                // lstIDModeTinhToanY and TruongHopTinhGioDongY.
                int id0ModeY = DataTaiGio.TaiTrongGio.lstIDModeY[0];
                int idLastModeY = DataTaiGio.TaiTrongGio.lstIDModeY[DataTaiGio.TaiTrongGio.lstIDModeY.Count - 1];
                DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Clear();
                if (DataTaiGio.TaiTrongGio.lstDangDaoDong[id0ModeY].f > DataTaiGio.TaiTrongGio.fL)
                {
                    DataTaiGio.TaiTrongGio.TruongHopTinhGioDongY = 1;
                    DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Add(id0ModeY);
                }
                else
                {
                    DataTaiGio.TaiTrongGio.TruongHopTinhGioDongY = 2;
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstIDModeY.Count; i++)
                    {
                        if (DataTaiGio.TaiTrongGio.lstDangDaoDong[idLastModeY].f < DataTaiGio.TaiTrongGio.fL)//Đã sắp xếp thứ tự train nên lấy cuối mảng được sắp xếp theo thứ tự train
                        {
                            DataTaiGio.TaiTrongGio.lstIDModeTinhToanY = DataTaiGio.TaiTrongGio.lstIDModeY.ToList();
                        }
                        else
                        {
                            int id1 = DataTaiGio.TaiTrongGio.lstIDModeY[i];
                            if (DataTaiGio.TaiTrongGio.lstDangDaoDong[id1].f > DataTaiGio.TaiTrongGio.fL)
                            {
                                break;
                            }
                            DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Add(id1);
                        }
                    }
                }
            }


            //Hiện thị thông tin trên combobox
            DataTaiGio.TaiTrongGio.lstPhuongDaoDongTTShowSelect.Clear();
            // The combo lists are rebuilt from the chosen modes: a direction entry is added only
            // when that direction has modes, and each mode entry pairs the mode's position in
            // lstDangDaoDong with a 1-based counter.
            DataTaiGio.TaiTrongGio.lstDaoDongShowSelectX.Clear();
            DataTaiGio.TaiTrongGio.lstDaoDongShowSelectY.Clear();
            if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count > 0)
            {
                // X is added before Y, so when X has modes it is item 0 of the direction list;
                // TinhTaiGioDong relies on this when it selects index 0.
                DataTaiGio.TaiTrongGio.lstPhuongDaoDongTTShowSelect.Add(new ValueName("X", "X"));
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count; i++)
                {
                    int j = i + 1;
                    DataTaiGio.TaiTrongGio.lstDaoDongShowSelectX.Add(new ValueName( DataTaiGio.TaiTrongGio.lstIDModeTinhToanX[i].ToString(), j.ToString()));
                }

            }
            if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count > 0)
            {
                DataTaiGio.TaiTrongGio.lstPhuongDaoDongTTShowSelect.Add(new ValueName("Y", "Y"));
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count; i++)
                {
                    int j = i + 1;
                    DataTaiGio.TaiTrongGio.lstDaoDongShowSelectY.Add(new ValueName(DataTaiGio.TaiTrongGio.lstIDModeTinhToanY[i].ToString(), j.ToString()));
                }
            }
        }
        private void TinhTaiLstDichChuyenTiDoi()
        {
            // For each displacement row the first story with the same Story name supplies Tx, Ty,
            // mass and HeSoApLucDong; a row whose story is not in the list makes the [0] indexer
            // throw.
            for (int i = 0; i < DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Count; i++)
            {
                double tx = DataTaiGio.TaiTrongGio.lstKichThuocTang.Where(x => x.Story == DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Story).ToList()[0].Tx;
                double ty = DataTaiGio.TaiTrongGio.lstKichThuocTang.Where(x => x.Story == DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Story).ToList()[0].Ty;
                string m = DataTaiGio.TaiTrongGio.lstKichThuocTang.Where(x => x.Story == DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Story).ToList()[0].M;
                double hsApLucDong = DataTaiGio.TaiTrongGio.lstKichThuocTang.Where(x => x.Story == DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Story).ToList()[0].HeSoApLucDong; ;
                // Wfj = T·HeSoApLucDong, multiplied by Nu from the text boxes only for Mode ≤ 3,
                // then rounded to 5 decimals. Example: 9.58·0.5·0.7 ≈ 3.353 for mode 1.
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjx = tx * hsApLucDong;
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjy = ty * hsApLucDong;
                if (DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Mode <= 3)
                {
                    DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjx *=  MyExtension.Getdouble(txtNuX);
                    DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjy *= MyExtension.Getdouble(txtNuY);
                }
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjx = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjx, 5);
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjy = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjy, 5);
                // The products are Y·Wfj and Y²·M. With Yx = 0.002, Wfjx = 3.353 and M = 50: XjWfj
                // ≈ 0.006706 and XXjMj = 0.0002. TinhPsi_xy sums these per mode.
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].XjWfj = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yx * DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjx;
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].YjWfj = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yy * DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Wfjy;
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].XXjMj = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yx * DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yx * MyExtension.Getdouble(m);
                DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].YYjMj = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yy * DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi[i].Yy * MyExtension.Getdouble(m);
            }

        }
        private void TinhPsi_xy()
        {
            // Psi for each mode is the sum of Y·Wfj over the mode's rows divided by the sum of
            // Y²·M, rounded to 5 decimals; with the values above, 0.006706/0.0002 ≈ 33.53. A zero
            // mass sum gives NaN or infinity from the double division.
            for (int i = 0; i < DataTaiGio.TaiTrongGio.lstDangDaoDong.Count; i++)
            {
                double sumXjWfj = 0;
                double sumXXjMj = 0;
                double sumYjWfj = 0;
                double sumYYjMj = 0;

                List<DichChuyenNgangTiDoi> lst = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Mode).ToList();
                for (int j = 0; j < lst.Count; j++)
                {
                    sumXjWfj += lst[j].XjWfj;
                    sumYjWfj += lst[j].YjWfj;

                    sumXXjMj += lst[j].XXjMj;
                    sumYYjMj += lst[j].YYjMj;
                }
                DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Psi_x = MyExtension.LamTronDenSoThapPhanThu_i(sumXjWfj / sumXXjMj, 5);
                DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Psi_y = MyExtension.LamTronDenSoThapPhanThu_i(sumYjWfj / sumYYjMj, 5);

            }
        }
        private void TinhTaiGioDong()
        {
            // kG/m2
            int ModeTT;
            string story;
            DichChuyenNgangTiDoi dc = new DichChuyenNgangTiDoi();
            DangDaoDong dangdd = new DangDaoDong();
            double WpjX = 0;
            double WpjY = 0;
            double M = 0;
            int id;
            // The per-story lists are emptied first so a rerun does not append to the previous
            // values; entries are then added in the same order as the selected modes, so
            // lstWpjX[k] belongs to the k-th selected X mode.
            foreach (KichThuocTang tang in DataTaiGio.TaiTrongGio.lstKichThuocTang) { tang.lstWpjX.Clear(); tang.lstWpjY.Clear(); }
            //Tính Tải theo X

            if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count > 0)
            {
                // Case 1 gives one value per story with mass: Wp = T·HeSoApLucDong·Nu, rounded to
                // 3 decimals. Stories with M = 0 get no entries.
                if (DataTaiGio.TaiTrongGio.TruongHopTinhGioDongX == 1)
                {
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                    {
                        if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;//Sử dụng sàn
                        id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanX[0];
                        ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                        story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                        dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                        dangdd = DataTaiGio.TaiTrongGio.lstDangDaoDong.Where(x => x.Mode == ModeTT).ToList()[0];
                        M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                        double Tx = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tx;
                        double hsApLucDong = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].HeSoApLucDong;

                        // Example: Tx = 9.58, HeSoApLucDong = 0.5 and NuX = 0.7 give 3.353.
                        WpjX = Tx * hsApLucDong* DataTaiGio.TaiTrongGio.NuX;
                        DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjX.Add(MyExtension.LamTronDenSoThapPhanThu_i(WpjX, 3));
                    }
                }
                else
                {
                    // Case 2 gives one value per selected mode: Wp = M·HeSoDongLuc·Psi·Y for that
                    // story and mode. With M = 50, 1.8, Psi = 30 and Yx = 0.002: 50·1.8·30·0.002 =
                    // 5.4.
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++) // I là tầng
                    {
                        if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;//Sử dụng sàn
                        story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                        for (int j = 0; j < DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count; j++)
                        {
                            id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanX[j];
                            ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                            // The displacement row must exist for every chosen mode and story with
                            // mass; the [0] indexer throws otherwise.
                            dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                            dangdd = DataTaiGio.TaiTrongGio.lstDangDaoDong.Where(x => x.Mode == ModeTT).ToList()[0];
                            M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                            WpjX = M * dangdd.HeSoDongLuc * dangdd.Psi_x * dc.Yx;//WpjX  kG/m2 chưa qui đổi
                            DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjX.Add(MyExtension.LamTronDenSoThapPhanThu_i(WpjX, 3));
                        }

                    }
                }
            }
            if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count > 0)
            {
                // The Y direction repeats the X rules with Ty, NuY, Psi_y and Yy, filling lstWpjY.
                if (DataTaiGio.TaiTrongGio.TruongHopTinhGioDongY == 1)
                {
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                    {
                        if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;//Sử dụng sàn
                        id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanY[0];
                        ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                        story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                        dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                        dangdd = DataTaiGio.TaiTrongGio.lstDangDaoDong.Where(x => x.Mode == ModeTT).ToList()[0];
                        M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                        double ty = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Ty;
                        double hsApLucDong = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].HeSoApLucDong;
                        WpjY = ty * hsApLucDong * DataTaiGio.TaiTrongGio.NuY;
                        DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjY.Add(MyExtension.LamTronDenSoThapPhanThu_i(WpjY, 3));
                    }
                }
                else
                {
                    for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++) // I là tầng
                    {
                        if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;//Sử dụng sàn
                        story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                        for (int j = 0; j < DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count; j++)
                        {
                            id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanY[j];
                            ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                            dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                            dangdd = DataTaiGio.TaiTrongGio.lstDangDaoDong.Where(x => x.Mode == ModeTT).ToList()[0];
                            M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                            WpjY = M * dangdd.HeSoDongLuc * dangdd.Psi_y * dc.Yy;
                            DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjY.Add(MyExtension.LamTronDenSoThapPhanThu_i(WpjY, 3));
                        }
                    }
                }
            }
           
            // Rebinding the direction combo raises its SelectedIndexChanged, which already refills
            // the mode combo; the explicit call does it again for the current direction.
            ShowPhuongDaoDongGioDong();
            ShowDaoDongDongDat();
            // X is shown when it has modes, otherwise Y. For each story with mass, the display
            // fields take the first selected mode's row; lstWpjX[0] exists because every such
            // story received at least one value above.
            if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count > 0)
            {
                id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanX[0];
                ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                {
                    M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                    if (M == 0) continue;//Sử dụng sàn
                    story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                    dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji2Mj= dc.XXjMj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].YjiWFj= dc.XjWfj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji= dc.Yx;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].WFj= dc.Wfjx;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tx;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Wpj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjX[0];
                }
                // Index 0 is X here because X is added to the direction list first whenever it has
                // modes.
                cboPhuongDaoDong.SelectedIndex = 0;
                cboDaoDongThu.DataSource = DataTaiGio.TaiTrongGio.lstDaoDongShowSelectX;
                cboDaoDongThu.DisplayMember = "Name";
                cboDaoDongThu.ValueMember = "Value";
                cboDaoDongThu.SelectedIndex = 0;

            }
            else if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count > 0)
            {
                id = DataTaiGio.TaiTrongGio.lstIDModeTinhToanY[0];
                ModeTT = DataTaiGio.TaiTrongGio.lstDangDaoDong[id].Mode;
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                {
                    M = MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M);
                    if (M == 0) continue;//Sử dụng sàn
                    story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                    dc = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeTT && x.Story == story).ToList()[0];
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji2Mj = dc.YYjMj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].YjiWFj = dc.YjWfj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji = dc.Yy;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].WFj = dc.Wfjy;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Ty;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Wpj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjY[0];
                }
                // With no X modes, Y is the only direction entry, so index 0 selects it.
                cboPhuongDaoDong.SelectedIndex = 0;
                cboDaoDongThu.DataSource = DataTaiGio.TaiTrongGio.lstDaoDongShowSelectY;
                cboDaoDongThu.DisplayMember = "Name";
                cboDaoDongThu.ValueMember = "Value";
                cboDaoDongThu.SelectedIndex = 0;
                
            }
        }
        private void ShowPhuongDaoDongGioDong()
        {
            // DisplayMember is "Value" and ValueMember is "Name", the reverse of the other combos;
            // the direction entries are built with both fields equal, so either shows the letter.
            cboPhuongDaoDong.DataSource = null;
            cboPhuongDaoDong.DataSource = DataTaiGio.TaiTrongGio.lstPhuongDaoDongTTShowSelect;
            cboPhuongDaoDong.DisplayMember = "Value";
            cboPhuongDaoDong.ValueMember = "Name";
        }
        private void ShowDaoDongDongDat()
        {
            // No selection gives an empty direction, which leaves the mode combo empty. For "X" or
            // "Y", the matching list is non-empty whenever that direction is offered, so index 0
            // exists.
            string phuong = cboPhuongDaoDong.SelectedValue?.ToString() ?? "";
            cboDaoDongThu.DataSource = null;
            if (phuong == "X")
            {

                cboDaoDongThu.DataSource = DataTaiGio.TaiTrongGio.lstDaoDongShowSelectX;
                cboDaoDongThu.DisplayMember = "Name";
                cboDaoDongThu.ValueMember = "Value";
                cboDaoDongThu.SelectedIndex = 0;


            }
            else if (phuong == "Y")
            {
                cboDaoDongThu.DataSource = DataTaiGio.TaiTrongGio.lstDaoDongShowSelectY;
                cboDaoDongThu.DisplayMember = "Name";
                cboDaoDongThu.ValueMember = "Value";
                cboDaoDongThu.SelectedIndex = 0;
            }
        }
        #endregion
        #region event
        private void btnChayLaiTaiGio_Click(object sender, EventArgs e)
        {
            // A negative roof height is refused before anything is recomputed; zero is accepted.
            if(MyExtension.Getdouble(txtCHieuCaoMai) < 0)
            {
                MessageBox.Show("Chiều cao mái phải >= 0");
                return;
            }
            
            ChayLaiTaiTrongGio();
        }
        /// <summary>
        /// Chạy lại gió
        /// </summary>
        private void ChayLaiTaiTrongGio()
        {
            // Recomputes loads with the current settings. The list is first put in ascending
            // order, the static loads are redone by the routine for the data source ("NhapEtabs"
            // or generated), and for imported data Epsilon, the dynamic factors and the dynamic
            // chain are rerun before the order is restored and the grids rebound.
            if (chbTangGiamDan.Checked == true)
            {
                DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);
            }
            if (DataTaiGio.TaiTrongGio.TrangThaiNhapDuLieu == "NhapEtabs")
            {

                DataTaiGio.TaiTrongGio.lstKichThuocTang = DataTaiGio.ChangeTaiGio(DataTaiGio.TaiTrongGio.lstKichThuocTang, DataTaiGio.TaiTrongGio.DangDiaHinh, DataTaiGio.TaiTrongGio.CDay,
                      DataTaiGio.TaiTrongGio.CHut, DataTaiGio.TaiTrongGio.ApLucGio, DataTaiGio.TaiTrongGio.HeSoDoTinCay,
                      DataTaiGio.TaiTrongGio.CotMatDatTuNhien, MyExtension.Getdouble(txtCotMatMong.Text), DataTaiGio.TaiTrongGio.ChieuCaoMai);
            }
            else
            {
                DataTaiGio.TaiTrongGio.lstKichThuocTang = DataTaiGio.ChangeTaiGioTuNhap(DataTaiGio.TaiTrongGio.lstKichThuocTang, DataTaiGio.TaiTrongGio.DangDiaHinh, DataTaiGio.TaiTrongGio.CDay, DataTaiGio.TaiTrongGio.CHut,
                   DataTaiGio.TaiTrongGio.ApLucGio,
                  DataTaiGio.TaiTrongGio.HeSoDoTinCay, DataTaiGio.TaiTrongGio.CotMatDatTuNhien, MyExtension.Getdouble(txtCotMatMong.Text), DataTaiGio.TaiTrongGio.ChieuCaoMai);
            }
            //Tính Tải Gió Động
            if (DataTaiGio.TaiTrongGio.TrangThaiNhapDuLieu == "NhapEtabs")
            {
                // Only Epsilon and HeSoDongLuc are recomputed; the stored frequencies f are
                // reused, and both values are rounded to 5 decimals as in the Jet branch of the
                // import.
                for(int i = 0; i < DataTaiGio.TaiTrongGio.lstDangDaoDong.Count; i++)
                {
                    DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Epsilon = Math.Sqrt(DataTaiGio.TaiTrongGio.HeSoDoTinCay * 10 * DataTaiGio.TaiTrongGio.ApLucGio) / (940 * DataTaiGio.TaiTrongGio.lstDangDaoDong[i].f);
                    DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Epsilon = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Epsilon, 5);
                    DataTaiGio.TaiTrongGio.lstDangDaoDong[i].HeSoDongLuc = DataTaiGio.HeSoDongLucGioDong(MyExtension.Getdouble(txtDoGiamLoga), DataTaiGio.TaiTrongGio.lstDangDaoDong[i].Epsilon);
                    DataTaiGio.TaiTrongGio.lstDangDaoDong[i].HeSoDongLuc = MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.TaiTrongGio.lstDangDaoDong[i].HeSoDongLuc, 5);
                }
                
                // Mode selection uses the current fL, so a zone or building-type change can switch
                // between case 1 and case 2.
                lstDaoDongTinhGioDong();
                TinhTaiLstDichChuyenTiDoi();
                TinhPsi_xy();

                TinhTaiGioDong();
            }
            if (chbTangGiamDan.Checked == true) DataTaiGio.TaiTrongGio.lstKichThuocTang = MyExtension.Reverse<KichThuocTang>(DataTaiGio.TaiTrongGio.lstKichThuocTang);
            ShowKichThuocTang();
            MessageBox.Show("Đã chạy xong tính toán tải trọng gió !");
        }
        private void cboDangCongTrinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets DoGiamLoga to 0.3 and IDCachQuyDoiTaiGioTinh to 0; any other index sets
            // 0.15 and 1. Only the stored ID changes, not the cboCachQuyDoiTaiTrong selection; fL
            // is recomputed because it depends on DoGiamLoga.
            DataTaiGio.TaiTrongGio.IDDangCongTrinh = cboDangCongTrinh.SelectedIndex;
            DataTaiGio.TaiTrongGio.DangCongTrinh = DataTaiGio.lstDangCongTrinh[DataTaiGio.TaiTrongGio.IDDangCongTrinh].Name;
            if (cboDangCongTrinh.SelectedIndex == 0)
            {
                txtDoGiamLoga.Text = "0.3";
                DataTaiGio.TaiTrongGio.DoGiamLoga = 0.3;
                DataTaiGio.TaiTrongGio.IDCachQuyDoiTaiGioTinh = 0;
            }
            else
            {
                txtDoGiamLoga.Text = "0.15"; DataTaiGio.TaiTrongGio.DoGiamLoga = 0.15;
                DataTaiGio.TaiTrongGio.IDCachQuyDoiTaiGioTinh = 1;
            }
            Change_GioiHanCuaTanSoDaoDongRieng_fL();
        }
        private void btnChayLaiTaiGioDong_Click(object sender, EventArgs e)
        {
            // Same check and recalculation as btnChayLaiTaiGio_Click, reachable from the
            // dynamic-wind tab.
            if (MyExtension.Getdouble(txtCHieuCaoMai) < 0)
            {
                MessageBox.Show("Chiều cao mái phải >= 0");
                return;
            }
            
            ChayLaiTaiTrongGio();
        }

        private void cboPhuongDaoDong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the direction refills the mode list for that direction and selects its
            // first entry.
            ShowDaoDongDongDat();
        }

        private void btnXemKetQuaGioDong_Click(object sender, EventArgs e)
        {
            // The mode combo value is parsed as a position in lstDangDaoDong, the same kind of
            // value held in lstIDModeTinhToanX and lstIDModeTinhToanY.
            string phuong = cboPhuongDaoDong.Text;
            int ModeTT = MyExtension.GetInt(cboDaoDongThu.SelectedValue?.ToString() ?? "");
            int index = 0;
            if (phuong == "X")
            {
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                {
                    if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;
                    string story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                    // For each story with mass, the displacement row of the chosen mode is looked
                    // up, and the mode's place in the selected-mode list picks the matching
                    // lstWpjX entry. If the position is not found, index keeps its earlier value,
                    // 0 at first.
                    DichChuyenNgangTiDoi chuyenNgangTiDoi = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == DataTaiGio.TaiTrongGio.lstDangDaoDong[ModeTT].Mode && x.Story == story).ToList()[0];
                  
                    for(int j = 0; j <DataTaiGio.TaiTrongGio.lstIDModeTinhToanX.Count; j++)
                    {
                        if(DataTaiGio.TaiTrongGio.lstIDModeTinhToanX[j]== ModeTT)
                        {
                            index = j;
                            break;
                        }
                    }     
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Wpj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjX[index];
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji2Mj = chuyenNgangTiDoi.XXjMj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].YjiWFj = chuyenNgangTiDoi.XjWfj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji = chuyenNgangTiDoi.Yx;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].WFj = chuyenNgangTiDoi.Wfjx;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tx;
                }
            }
            else if (phuong == "Y")
            {
                // The Y direction copies the Y-side values in the same way, using lstWpjY and the
                // Y products.
                for (int i = 0; i < DataTaiGio.TaiTrongGio.lstKichThuocTang.Count; i++)
                {
                    if (MyExtension.Getdouble(DataTaiGio.TaiTrongGio.lstKichThuocTang[i].M) == 0) continue;//Sử dụng sàn
                    string story = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Story;
                    DichChuyenNgangTiDoi chuyenNgangTiDoi = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == DataTaiGio.TaiTrongGio.lstDangDaoDong[ModeTT].Mode && x.Story == story).ToList()[0];
                 
                    for (int j = 0; j < DataTaiGio.TaiTrongGio.lstIDModeTinhToanY.Count; j++)
                    {
                        if (DataTaiGio.TaiTrongGio.lstIDModeTinhToanY[j] == ModeTT)
                        {
                            index = j;
                            break;
                        }
                    }
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Wpj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].lstWpjY[index];
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji2Mj = chuyenNgangTiDoi.YYjMj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].YjiWFj = chuyenNgangTiDoi.YjWfj;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Yji = chuyenNgangTiDoi.Yy;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].WFj = chuyenNgangTiDoi.Wfjy;
                    DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Tj = DataTaiGio.TaiTrongGio.lstKichThuocTang[i].Ty;
                }
            }
            // The grids are rebound so the changed display fields appear.
            ShowKichThuocTang();

        }
        #endregion

        private void txtRhoX_TextChanged(object sender, EventArgs e)
        {
            ShowHeSoTuongQuanKhongGianX();
        }
        private void ShowHeSoTuongQuanKhongGianX()
        {
            // Both texts are parsed and stored, and Nu is recomputed from the pair, so editing
            // either Rho or Chi updates NuX; the value is rounded to 5 decimals.
            double rho = MyExtension.Getdouble(txtRhoX);
            double chi = MyExtension.Getdouble(txtChiX);
            DataTaiGio.TaiTrongGio.RhoX = rho;
            DataTaiGio.TaiTrongGio.ChiX = chi;
            DataTaiGio.TaiTrongGio.NuX =MyExtension.LamTronDenSoThapPhanThu_i(DataTaiGio.HeSoTuongQuanKhongGian( rho, chi),5);
            txtNuX.Text = DataTaiGio.TaiTrongGio.NuX.ToString()??"";
        }

        private void txtChiX_TextChanged(object sender, EventArgs e)
        {
            ShowHeSoTuongQuanKhongGianX();
        }

        private void txtRhoY_TextChanged(object sender, EventArgs e)
        {
            ShowHeSoTuongQuanKhongGianY();
        }
        private void ShowHeSoTuongQuanKhongGianY()
        {
            double rho = MyExtension.Getdouble(txtRhoY);
            double chi = MyExtension.Getdouble(txtChiY);
            DataTaiGio.TaiTrongGio.RhoY = rho;
            DataTaiGio.TaiTrongGio.ChiY = chi;
            // Same as the X routine for the Y pair, rounded to 5 decimals with Math.Round.
            DataTaiGio.TaiTrongGio.NuY = Math.Round(DataTaiGio.HeSoTuongQuanKhongGian(rho, chi), 5);
            txtNuY.Text = DataTaiGio.TaiTrongGio.NuY.ToString() ?? "";
        }

        private void txtChiY_TextChanged(object sender, EventArgs e)
        {
            ShowHeSoTuongQuanKhongGianY();
        }

        private void btnThongTinCongTrinh_Click(object sender, EventArgs e)
        {
            frmThongTinCacTang frm = new frmThongTinCacTang();
            // The dialog is given the current story list from the shared state.
            frm.lstThongTinCacTang = DataTaiGio.TaiTrongGio.lstKichThuocTang;
            frm.ShowDialog();
        }

        private void btnCacDangDaoDong_Click(object sender, EventArgs e)
        {
            frmCacDangDaoDongGio frm = new frmCacDangDaoDongGio();
            frm.lstDangDaoDong = DataTaiGio.TaiTrongGio.lstDangDaoDong;
            frm.ShowDialog();
        }

        private void btnGiaTriCacTangUngVoiCacDangDaoDong_Click(object sender, EventArgs e)
        {
            frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi frm = new frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi();
            // The mode filter starts with an "all" entry, then one entry per mode with the Mode
            // number as both name and value.
            List<ValueName> lstMode = new List<ValueName>();
            ValueName tatca = new ValueName();
            tatca.Value = "all";
            tatca.Name = "Tất cả";
            lstMode.Add(tatca);
            foreach (DangDaoDong dd in DataTaiGio.TaiTrongGio.lstDangDaoDong)
            {
                ValueName vn = new ValueName();
                vn.Name = dd.Mode.ToString() ?? "";
                vn.Value = dd.Mode.ToString() ?? "";
                lstMode.Add(vn);
            }

            frm.cboMode.DataSource = lstMode;
            frm.cboMode.DisplayMember = "Name";
            frm.cboMode.ValueMember = "Value";

            // The dialog gets the displacement list filled by the last import; after a generated
            // layout it is empty.
            frm.lstDichChuyenNgangTiDoi = DataTaiGio.TaiTrongGio.lstDichChuyenNgangTiDoi;
            frm.ShowDialog();
        }
    }
}
