/*
 * Works out single pad footings from column-base reactions: it imports reactions from an Access
 * database written by ETABS, lets the user pick load combinations and assign footing names, then
 * computes bearing capacity, base pressures, settlement, punching and reinforcement for every
 * footing. All data lives in the static DataMongDon lists and settings, so the import, the dialog
 * forms, the calculation and save/open all read and write the same shared state. The controls are
 * refilled from that state through ShowTenMong and ShowMongDon, and edits flow back through
 * ThongSoMong_Changed. A run stores its results on each TenMongDon, and ShowMongDon then shows
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhMongDon : Form
    {
        /// <summary>
        /// Grid sources are reused across refreshes; ShowMongDon swaps their DataSource to the
        /// lists of the currently selected footing.
        /// </summary>
        private BindingSource bsMongDon = new BindingSource();
        private BindingSource bsNoiLucTieuChuan = new BindingSource();
        private BindingSource bsTinhLun = new BindingSource();
        /// <summary>
        /// Set while ShowTenMong or ShowMongDon fill the controls, so that the change handlers
        /// fired by that filling do not write half-loaded values back into the footing or change
        /// the selected index.
        /// </summary>
        private bool dangHienThi = false;
        /// <summary>
        /// Average unit weight of soil plus footing above the base, multiplied by Hm to give the
        /// overburden term of the base pressure; with Hm = 1.5 it adds 3.0.
        /// </summary>
        private const double TrongLuongRiengTrungBinh = 2.0;
        /// <summary>
        /// Factor applied to each sublayer in the settlement sum and copied to the footing for
        /// display.
        /// </summary>
        private const double Beta = 0.8;

        public frmTinhMongDon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steel-diameter combos get separate ToList copies, so choosing a bar in one does not
        /// move the other through a shared list.
        /// </summary>
        private void frmTinhMongDon_Load(object sender, EventArgs e)
        {
            dangHienThi = true;
            cboThepX.DataSource = dataDonVi.lstDuongKinhThep.ToList();
            cboThepX.DisplayMember = "DuongKinh";
            cboThepY.DataSource = dataDonVi.lstDuongKinhThep.ToList();
            cboThepY.DisplayMember = "DuongKinh";
            txtPath.Text = DataMongDon.pathLuu;
            ShowTenMong();
        }

        /// <summary>
        /// Rebuilds the soil-layer and footing-name combos, then refreshes the detail view; call it
        /// whenever the lists of names or layers may have changed.
        /// </summary>
        private void ShowTenMong()
        {
            dangHienThi = true;
            // Clearing DataSource first forces the combo to rebind even when the same list object
            // is assigned again.
            cboLopDat.DataSource = null;
            cboLopDat.DataSource = DataMongDon.lstDiaChat.ToList();
            cboLopDat.DisplayMember = "Lop";
            cboTenMong.DataSource = null;
            cboTenMong.DataSource = DataMongDon.lstTenMongDon.ToList();
            cboTenMong.DisplayMember = "Name";
            // IDTenMong can point past the end after an import or after names are removed; falling
            // back to 0 keeps the indexing in ShowMongDon in range.
            if (DataMongDon.IDTenMong >= DataMongDon.lstTenMongDon.Count)
                DataMongDon.IDTenMong = 0;
            if (DataMongDon.lstTenMongDon.Count > 0)
                cboTenMong.SelectedIndex = DataMongDon.IDTenMong;
            dangHienThi = false;
            ShowMongDon();
        }

        /// <summary>
        /// Copies the selected footing's inputs into the text boxes and combos, binds its force,
        /// standard-force and settlement rows to the grids, and writes the summary of its last
        /// results.
        /// </summary>
        public void ShowMongDon()
        {
            dangHienThi = true;
            // With no footings a fresh TenMongDon supplies default values, so the form still shows
            // something before any import.
            TenMongDon mong = DataMongDon.lstTenMongDon.Count > 0 ? DataMongDon.lstTenMongDon[DataMongDon.IDTenMong] : new TenMongDon();
            txtLx.Text = mong.Lx.ToString();
            txtLy.Text = mong.Ly.ToString();
            txtHm.Text = mong.Hm.ToString();
            txtH1.Text = mong.H1.ToString();
            txtCx.Text = mong.Cx.ToString();
            txtCy.Text = mong.Cy.ToString();
            txtX.Text = mong.X.ToString();
            txtY.Text = mong.Y.ToString();
            txtA.Text = mong.a.ToString();
            txtTLR.Text = mong.TLR_DatTrenDayMong.ToString();
            txtKcX.Text = mong.kcX.ToString();
            txtKcY.Text = mong.kcY.ToString();
            // IDThepX and IDThepY index the steel-diameter list loaded in frmTinhMongDon_Load, so
            // that list must be bound before this runs.
            cboThepX.SelectedIndex = mong.IDThepX;
            cboThepY.SelectedIndex = mong.IDThepY;
            // The layer index is checked against the combo count because the soil list may have
            // shrunk since the footing was saved.
            if (mong.IDLopDatDatMong < cboLopDat.Items.Count)
                cboLopDat.SelectedIndex = mong.IDLopDatDatMong;
            dangHienThi = false;

            // Only force rows whose TenMong equals the footing's name are shown; rows with an
            // empty name belong to no footing.
            DataMongDon.lstNoiLucTinhToanChanCotShow = new BindingList<NoiLucTinhToanChanCot>(DataMongDon.lstNoiLucTinhToanChanCotChon.Where(x => x.TenMong == mong.Name).ToList());
            bsMongDon.DataSource = DataMongDon.lstNoiLucTinhToanChanCotShow;
            gridMongDon.DataSource = null;
            gridMongDon.DataSource = bsMongDon;
            // The Format helpers return the grid they are given, and the result is assigned back
            // to the field.
            gridMongDon = DataMongDon.FormatGridMongDon(gridMongDon);
            bsNoiLucTieuChuan.DataSource = mong.lstNoiLucTC;
            gridNoiLucTieuChuan.DataSource = null;
            gridNoiLucTieuChuan.DataSource = bsNoiLucTieuChuan;
            gridNoiLucTieuChuan = DataMongDon.FormatGridMongDonNoiLucTieuChuan(gridNoiLucTieuChuan);
            bsTinhLun.DataSource = mong.lstTinhLunShow;
            gridTinhLun.DataSource = null;
            gridTinhLun.DataSource = bsTinhLun;
            gridTinhLun = DataMongDon.FormatGridTinhLun(gridTinhLun);

            labKetQua.Text = "R = " + mong.R + " T/m2\n"
                + "Ptb = " + mong.Ptb + " T/m2: " + mong.NhanXetPtb + "\n"
                + "Pmax = " + mong.Pmax + " T/m2: " + mong.NhanXetPmax + "\n"
                + "Pmin = " + mong.Pmin + " T/m2: " + mong.NhanXetPmin + "\n"
                + "S = " + mong.S + " cm: " + mong.NhanXetLun + "\n"
                + "Pdt = " + mong.Pdt + " T, Pcdt = " + mong.Pcdt + " T: " + mong.NhanXetDamThung + "\n"
                + "Axtt = " + mong.Axtt + " cm2, Axtk = " + mong.Axtk + " cm2: " + mong.NhanXetThepX + "\n"
                + "Aytt = " + mong.Aytt + " cm2, Aytk = " + mong.Aytk + " cm2: " + mong.NhanXetThepY;

            // Run and export need at least one footing, naming needs imported points, and
            // combination picking needs imported combinations.
            btnRun.Enabled = DataMongDon.lstTenMongDon.Count > 0;
            btnXuatExcel.Enabled = DataMongDon.lstTenMongDon.Count > 0;
            btnTenMong.Enabled = DataMongDon.lstPointMongDon.Count > 0;
            btnToHop.Enabled = DataMongDon.lstToHop.Count > 0;
        }

        /// <summary>
        /// A user choice of footing becomes the shared IDTenMong and redraws the details; changes
        /// caused by ShowTenMong itself are ignored through dangHienThi.
        /// </summary>
        private void cboTenMong_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dangHienThi || cboTenMong.SelectedIndex < 0)
                return;
            DataMongDon.IDTenMong = cboTenMong.SelectedIndex;
            ShowMongDon();
        }

        // Lưới trên trang chưa hiện được tạo lại cột khi trang hiện ra: định dạng lại.
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowMongDon();
        }

        /// <summary>
        /// Shared handler for the input boxes and combos: writes every input of the selected
        /// footing back from the controls, so one edit resaves them all.
        /// </summary>
        private void ThongSoMong_Changed(object sender, EventArgs e)
        {
            if (dangHienThi || DataMongDon.lstTenMongDon.Count == 0)
                return;
            TenMongDon mong = DataMongDon.lstTenMongDon[DataMongDon.IDTenMong];
            mong.Lx = txtLx.Getdouble();
            mong.Ly = txtLy.Getdouble();
            mong.Hm = txtHm.Getdouble();
            mong.H1 = txtH1.Getdouble();
            mong.Cx = txtCx.Getdouble();
            mong.Cy = txtCy.Getdouble();
            mong.X = txtX.Getdouble();
            mong.Y = txtY.Getdouble();
            mong.a = txtA.Getdouble();
            mong.TLR_DatTrenDayMong = txtTLR.Getdouble();
            mong.kcX = txtKcX.Getdouble();
            mong.kcY = txtKcY.Getdouble();
            mong.IDThepX = cboThepX.SelectedIndex;
            mong.IDThepY = cboThepY.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected; storing 0 keeps the index usable for
            // lstDiaChat in TinhSucChiuTai.
            mong.IDLopDatDatMong = Math.Max(cboLopDat.SelectedIndex, 0);
        }

        #region Nhập Etabs

        private void btnNhapEtab_Click(object sender, EventArgs e)
        {
            NhapTuEtabs();
        }

        /// <summary>
        /// Import replaces the whole project: every shared list is cleared before reading, so
        /// footings, names and combinations from the previous data are lost.
        /// </summary>
        private void NhapTuEtabs()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "File access .mdb .accdb|*.mdb;*.accdb";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            DataMongDon.lstNoiLucTinhToanChanCot.Clear();
            DataMongDon.lstNoiLucTinhToanChanCotChon.Clear();
            DataMongDon.lstPointMongDon.Clear();
            DataMongDon.lstTenMongDon.Clear();
            DataMongDon.lstToHop.Clear();
            DataMongDon.IDTenMong = 0;
            string fileName = openFileDialog1.FileName;
            // The comparison is case-sensitive, so only a lower-case "accdb" suffix takes the ACE
            // provider and every other name goes to Jet.
            if (fileName.Split('.').Last() == "accdb")
                ReadEtab(fileName, "Microsoft.ACE.OLEDB.12.0");
            else
                ReadEtab(fileName, "Microsoft.Jet.OLEDB.4.0");
            // One PointMongDon is created per distinct joint, and one ToHop per reaction row,
            // duplicates included.
            foreach (NoiLucTinhToanChanCot noiLuc in DataMongDon.lstNoiLucTinhToanChanCot)
            {
                if (!DataMongDon.lstPointMongDon.Any(x => x.Name == noiLuc.Point))
                    DataMongDon.lstPointMongDon.Add(new PointMongDon(noiLuc.Point));
                DataMongDon.lstToHop.Add(new ToHop(DataMongDon.lstToHop.Count, noiLuc.ToHop, false));
                DataMongDon.lstNoiLucTinhToanChanCotChon.Add(noiLuc);
            }
            // Keeps the first ToHop of each combination name, then renumbers IDs 0, 1, 2… so an ID
            // matches its list position.
            DataMongDon.lstToHop = DataMongDon.lstToHop.GroupBy(t => t.Name).Select(g => g.First()).ToList();
            for (int index = 0; index < DataMongDon.lstToHop.Count; ++index)
                DataMongDon.lstToHop[index].ID = index;
            ShowTenMong();
            // ShowTenMong runs even for an empty result so the form is cleared; the follow-up
            // dialogs open only when rows were read.
            if (DataMongDon.lstNoiLucTinhToanChanCot.Count == 0)
                return;
            MessageBox.Show("Đã nhập xong dữ liệu !");
            ChonToHopTinhToan();
            ThemTenMong();
        }

        /// <summary>
        /// Opens the database, checks for the tables and units it needs, and appends one
        /// NoiLucTinhToanChanCot per reaction row; any failed check shows a message and leaves the
        /// list empty.
        /// </summary>
        private void ReadEtab(string pathCsdl, string provider)
        {
            OleDbConnection conn = new OleDbConnection("Provider=" + provider + ";Data Source=" + pathCsdl);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            List<string> stringList = new List<string>();
            // The Columns schema has one row per column, so a table name appears once for each of
            // its columns; only Contains is used on this list.
            foreach (DataRow row in conn.GetSchema("Columns").Rows)
                stringList.Add(row.Field<string>("TABLE_NAME"));

            // ETABS 2016 trở lên: Program Control + Joint Reactions; ETABS 9.7.4: Control Parameters + Support Reactions
            bool banCu = !stringList.Contains("Program Control");
            string bangDonVi = banCu ? "Control Parameters" : "Program Control";
            string bangPhanLuc = banCu ? "Support Reactions" : "Joint Reactions";
            string text = "File Access thiếu các bảng:\n";
            bool flag = false;
            // Every missing table is listed in a single message rather than stopping at the first.
            foreach (string bang in new[] { bangDonVi, bangPhanLuc })
            {
                if (!stringList.Contains(bang))
                {
                    text += bang + " \n";
                    flag = true;
                }
            }
            if (flag)
            {
                MessageBox.Show(text);
                conn.Close();
                return;
            }

            OleDbCommand command1 = new OleDbCommand("Select * from [" + bangDonVi + "]", conn);
            OleDbDataReader oleDbDataReader1 = command1.ExecuteReader();
            string donVi = "";
            // Each row overwrites donVi, so the unit check uses the value from the last row of the
            // table.
            while (oleDbDataReader1.Read())
                donVi = banCu ? oleDbDataReader1.GetString(2) : oleDbDataReader1.GetString(4);
            oleDbDataReader1.Close();
            // Forces are taken as stored in the file with no conversion, so the file must already
            // be in these units.
            if (donVi != (banCu ? "Ton-m" : "tonf, m, C"))
            {
                MessageBox.Show(banCu ? "Hãy chọn lại đơn vị Ton-m trước khi xuất file access từ etabs" : "Hãy chọn lại đơn vị tonf, m, C trước khi xuất file access từ etabs");
                conn.Close();
                return;
            }

            OleDbCommand command2 = new OleDbCommand("Select * from [" + bangPhanLuc + "]", conn);
            OleDbDataReader oleDbDataReader2 = command2.ExecuteReader();
            while (oleDbDataReader2.Read())
            {
                NoiLucTinhToanChanCot noiLuc = new NoiLucTinhToanChanCot();
                noiLuc.TenMong = "";
                // The joint label is read as a number through Getdouble, and footing names are
                // later matched on this numeric Point.
                noiLuc.Point = MyExtension.Getdouble(oleDbDataReader2[banCu ? "Point" : "Label"].ToString());
                noiLuc.ToHop = oleDbDataReader2[banCu ? "Load" : "Output Case"].ToString();
                // FZ becomes N and FX, FY, MX, MY the shears and moments, each passed through
                // LamTronDenSoThapPhanThu_i with 2; these are design values, divided by n only in
                // TinhApLuc.
                noiLuc.N = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["FZ"].ToString()), 2);
                noiLuc.Mx = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["MX"].ToString()), 2);
                noiLuc.My = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["MY"].ToString()), 2);
                noiLuc.Qx = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["FX"].ToString()), 2);
                noiLuc.Qy = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["FY"].ToString()), 2);
                DataMongDon.lstNoiLucTinhToanChanCot.Add(noiLuc);
            }
            oleDbDataReader2.Close();
            conn.Close();
        }

        #endregion

        private void btnToHop_Click(object sender, EventArgs e)
        {
            ChonToHopTinhToan();
        }

        /// <summary>
        /// ShowMongDon runs only after OK, so the grid shows the combinations kept in
        /// DataMongDon.lstNoiLucTinhToanChanCotChon.
        /// </summary>
        private void ChonToHopTinhToan()
        {
            frmToHop frmToHop = new frmToHop();
            frmToHop.OpenFrom = "TinhMongDon";
            if (frmToHop.ShowDialog() != DialogResult.OK)
                return;
            ShowMongDon();
            MessageBox.Show("Đã lọc tổ hợp xong !");
        }

        private void btnTenMong_Click(object sender, EventArgs e)
        {
            ThemTenMong();
        }

        /// <summary>
        /// After the naming dialog each imported force row takes the TenMong of the point with the
        /// same Point value, or an empty name when no point matches.
        /// </summary>
        private void ThemTenMong()
        {
            if (new frmThemMongDon().ShowDialog() != DialogResult.OK)
                return;
            foreach (NoiLucTinhToanChanCot noiLuc in DataMongDon.lstNoiLucTinhToanChanCot)
                noiLuc.TenMong = DataMongDon.lstPointMongDon.FirstOrDefault(x => x.Name == noiLuc.Point)?.TenMong ?? "";
            ShowTenMong();
            MessageBox.Show("Đã thêm xong tên móng !");
        }

        private void btnDiaChat_Click(object sender, EventArgs e)
        {
            new frmThemDiaChat().ShowDialog();
            ShowTenMong();
        }

        #region Tính toán

        private void btnRun_Click(object sender, EventArgs e)
        {
            TinhToan();
            ShowMongDon();
        }

        /// <summary>
        /// The per-footing steps must run in this order: R feeds the pressure checks, Pgl feeds
        /// settlement, Ho with Pomax and Pomin feed punching, and Potb feeds the steel moments.
        /// </summary>
        private void TinhToan()
        {
            foreach (TenMongDon mong in DataMongDon.lstTenMongDon)
            {
                TinhSucChiuTai(mong);
                TinhApLuc(mong);
                TinhLun(mong);
                TinhDamThung(mong);
                TinhThep(mong);
            }
        }

        /// <summary>
        /// Bm and Lm are the short and long plan sides; bc and hc are the column sizes taken along
        /// them, so with Lx = 2, Ly = 3 bc = Cx and hc = Cy.
        /// </summary>
        private void TinhSucChiuTai(TenMongDon mong)
        {
            mong.Bm = Math.Min(mong.Lx, mong.Ly);
            mong.Lm = Math.Max(mong.Lx, mong.Ly);
            mong.bc = mong.Lx <= mong.Ly ? mong.Cx : mong.Cy;
            mong.hc = mong.Lx <= mong.Ly ? mong.Cy : mong.Cx;
            mong.Ho = MyExtension.LamTronDenSoThapPhanThu_i(mong.H1 - mong.a, 3);
            // Without a site investigation, the assumed bearing strength is used and no table
            // lookup is done.
            if (!DataMongDon.CoKSDC)
            {
                mong.R = DataMongDon.CuongDoDatNenGiaThiet;
                return;
            }
            DiaChat lopDat = DataMongDon.lstDiaChat[mong.IDLopDatDatMong];
            mong.fi = lopDat.GocMaSatTrong;
            mong.c = lopDat.LucDinh;
            mong.TLR_DatDuoiDayMong = lopDat.TrongLuongRieng;
            // A, B and D come from the tables in lstA, lstB and lstD at the two friction angles
            // that ViTri picks around fi, each passed through NoiSuyMotChieu.
            int i = ViTri(DataMongDon.lstGocMaSat, mong.fi);
            mong.A = MyExtension.LamTronDenSoThapPhanThu_i(Common.NoiSuyMotChieu(DataMongDon.lstGocMaSat[i], DataMongDon.lstGocMaSat[i + 1], mong.fi, DataMongDon.lstA[i], DataMongDon.lstA[i + 1]), 3);
            mong.B = MyExtension.LamTronDenSoThapPhanThu_i(Common.NoiSuyMotChieu(DataMongDon.lstGocMaSat[i], DataMongDon.lstGocMaSat[i + 1], mong.fi, DataMongDon.lstB[i], DataMongDon.lstB[i + 1]), 3);
            mong.D = MyExtension.LamTronDenSoThapPhanThu_i(Common.NoiSuyMotChieu(DataMongDon.lstGocMaSat[i], DataMongDon.lstGocMaSat[i + 1], mong.fi, DataMongDon.lstD[i], DataMongDon.lstD[i + 1]), 3);
            // R = m1·m2/k·(A·Bm·γ below base + B·Hm·γ above base + D·c).
            mong.R = MyExtension.LamTronDenSoThapPhanThu_i(DataMongDon.m1 * DataMongDon.m2 / DataMongDon.k * (mong.A * mong.Bm * mong.TLR_DatDuoiDayMong + mong.B * mong.Hm * mong.TLR_DatTrenDayMong + mong.D * mong.c), 2);
        }

        /// <summary>
        /// Turns each selected design force row of the footing into a standard row by dividing by
        /// n, then works out mean and corner pressures under the base and the envelope values the
        /// later steps use.
        /// </summary>
        private void TinhApLuc(TenMongDon mong)
        {
            double n = DataMongDon.n;
            // Wx is Lx·Ly²/6 and pairs with Mx; Wy is Ly·Lx²/6 and pairs with My. With Lx = 2 and
            // Ly = 3, Wx = 3 and Wy = 2.
            mong.Wx = mong.Lx * mong.Ly * mong.Ly / 6;
            mong.Wy = mong.Ly * mong.Lx * mong.Lx / 6;
            mong.lstNoiLucTC.Clear();
            foreach (NoiLucTinhToanChanCot noiLuc in DataMongDon.lstNoiLucTinhToanChanCotChon.Where(x => x.TenMong == mong.Name))
            {
                NoiLucTieuChuanDayMong tc = new NoiLucTieuChuanDayMong();
                tc.TenMong = noiLuc.TenMong;
                tc.Point = noiLuc.Point;
                tc.ToHop = noiLuc.ToHop;
                tc.N = MyExtension.LamTronDenSoThapPhanThu_i(noiLuc.N / n, 2);
                tc.Mx = MyExtension.LamTronDenSoThapPhanThu_i(noiLuc.Mx / n, 2);
                tc.My = MyExtension.LamTronDenSoThapPhanThu_i(noiLuc.My / n, 2);
                tc.Qx = MyExtension.LamTronDenSoThapPhanThu_i(noiLuc.Qx / n, 2);
                tc.Qy = MyExtension.LamTronDenSoThapPhanThu_i(noiLuc.Qy / n, 2);
                // With N = 100 and n = 1.15, tc.N is 86.96; on a 2 × 2 base with Hm = 1.5, ptb =
                // 21.74 + 3.0 = 24.74.
                double ptb = tc.N / (mong.Lx * mong.Ly) + TrongLuongRiengTrungBinh * mong.Hm;
                tc.Ptb = MyExtension.LamTronDenSoThapPhanThu_i(ptb, 2);
                // P1 to P4 are the four sign combinations of the two moment terms, i.e. the
                // pressures at the four corners.
                tc.P1 = MyExtension.LamTronDenSoThapPhanThu_i(ptb + tc.Mx / mong.Wx + tc.My / mong.Wy, 2);
                tc.P2 = MyExtension.LamTronDenSoThapPhanThu_i(ptb + tc.Mx / mong.Wx - tc.My / mong.Wy, 2);
                tc.P3 = MyExtension.LamTronDenSoThapPhanThu_i(ptb - tc.Mx / mong.Wx + tc.My / mong.Wy, 2);
                tc.P4 = MyExtension.LamTronDenSoThapPhanThu_i(ptb - tc.Mx / mong.Wx - tc.My / mong.Wy, 2);
                tc.Pmax = Math.Max(Math.Max(tc.P1, tc.P2), Math.Max(tc.P3, tc.P4));
                tc.Pmin = Math.Min(Math.Min(tc.P1, tc.P2), Math.Min(tc.P3, tc.P4));
                // Net pressure at the base: mean pressure less the weight of soil removed down to
                // depth Hm.
                tc.Pgl = MyExtension.LamTronDenSoThapPhanThu_i(ptb - mong.TLR_DatTrenDayMong * mong.Hm, 2);
                mong.lstNoiLucTC.Add(tc);
            }
            // With no matching rows the footing keeps its previous envelope values and comments.
            if (mong.lstNoiLucTC.Count == 0)
                return;
            mong.Ptb = mong.lstNoiLucTC.Max(x => x.Ptb);
            mong.Pmax = mong.lstNoiLucTC.Max(x => x.Pmax);
            mong.Pmin = mong.lstNoiLucTC.Min(x => x.Pmin);
            // PminMax is the largest of the per-row minimum pressures, and it, not Pmin, sets
            // Pomin below.
            mong.PminMax = mong.lstNoiLucTC.Max(x => x.Pmin);
            mong.Pgl = mong.lstNoiLucTC.Max(x => x.Pgl);
            mong.NhanXetPtb = mong.Ptb <= mong.R ? "OK" : "NOT OK";
            mong.NhanXetPmax = mong.Pmax <= 1.2 * mong.R ? "OK" : "NOT OK";
            mong.NhanXetPmin = mong.Pmin >= 0 ? "OK" : "NOT OK";
            // The 2.0·Hm overburden term is removed and the result multiplied by n again, giving
            // factored net pressures for punching and steel.
            mong.Pomax = MyExtension.LamTronDenSoThapPhanThu_i((mong.Pmax - TrongLuongRiengTrungBinh * mong.Hm) * n, 2);
            mong.Pomin = MyExtension.LamTronDenSoThapPhanThu_i((mong.PminMax - TrongLuongRiengTrungBinh * mong.Hm) * n, 2);
            mong.Potb = MyExtension.LamTronDenSoThapPhanThu_i((mong.Pomax + mong.Pomin) / 2, 2);
        }

        /// <summary>
        /// Splits the soil below the base into sublayers and sums their settlement until the added
        /// stress is small against the self-weight stress, or 100 sublayers are reached.
        /// </summary>
        private void TinhLun(TenMongDon mong)
        {
            mong.Beta = Beta;
            mong.hi = MyExtension.LamTronDenSoThapPhanThu_i(0.4 * mong.Bm, 2);
            mong.lstLopPhanToTinhLun.Clear();
            mong.lstTinhLunShow.Clear();
            double LchiaB = MyExtension.LamTronDenSoThapPhanThu_i(mong.Lm / mong.Bm, 2);
            double z = 0;
            double sicmaGl = mong.Pgl;
            mong.S = 0;
            // Row 0 is the base itself: depth 0, ko = 1 and stress Pgl; it is shown but adds no
            // settlement.
            mong.lstTinhLunShow.Add(new LopPhanToTinhLun(0, STTLop(mong.Hm), TrongLuongRieng(mong.Hm), 0, 0, LchiaB, 0, ModunDanHoi(mong.Hm), 1, sicmaGl, MyExtension.LamTronDenSoThapPhanThu_i(UngSuatBanThan(mong.Hm), 2), 0, ""));
            for (int id = 1; id <= 100; id++)
            {
                double zDuoi = z + mong.hi;
                // Layer bottoms are taken below the base (DoSau - Hm); the 0.001 margin skips a
                // boundary lying at z so no zero-thick sublayer forms, and with none deeper the
                // full step is kept.
                double dayLop = DataMongDon.CoKSDC ? DataMongDon.lstDiaChat.Select(x => x.DoSau - mong.Hm).Where(x => x > z + 0.001).DefaultIfEmpty(zDuoi).Min() : zDuoi;
                // With Bm = 2 (hi = 0.8) and a layer bottom 1.5 below the base, the sublayers run
                // 0–0.8, 0.8–1.5, then 1.5–2.3.
                zDuoi = MyExtension.LamTronDenSoThapPhanThu_i(Math.Min(zDuoi, dayLop), 3);
                double giua = mong.Hm + (z + zDuoi) / 2;
                double _2ZchiaB = MyExtension.LamTronDenSoThapPhanThu_i(2 * zDuoi / mong.Bm, 3);
                // ViTri gives the table indices around L/B (columns) and 2z/B (rows); the four
                // lstKo corners and both coordinates are passed to NoiSuyHaiChieu to get ko at the
                // sublayer bottom.
                int j = ViTri(DataMongDon.lstLchiaB, LchiaB);
                int i = ViTri(DataMongDon.lst2ZchiaB, _2ZchiaB);
                double ko = MyExtension.LamTronDenSoThapPhanThu_i(Common.NoiSuyHaiChieu(DataMongDon.lstLchiaB[j], DataMongDon.lstLchiaB[j + 1], DataMongDon.lst2ZchiaB[i], DataMongDon.lst2ZchiaB[i + 1],
                    DataMongDon.lstKo[i, j], DataMongDon.lstKo[i, j + 1], DataMongDon.lstKo[i + 1, j], DataMongDon.lstKo[i + 1, j + 1], LchiaB, _2ZchiaB), 3);
                double sicmaGlDuoi = MyExtension.LamTronDenSoThapPhanThu_i(ko * mong.Pgl, 2);
                double sicmaBt = MyExtension.LamTronDenSoThapPhanThu_i(UngSuatBanThan(mong.Hm + zDuoi), 2);
                double E = ModunDanHoi(giua);
                // Average of top and bottom added stress times thickness over E, times Beta, times
                // 100: thickness 0.8, stresses 10 and 8, E = 1000 gives 0.576.
                double Si = MyExtension.LamTronDenSoThapPhanThu_i(Beta * (zDuoi - z) * (sicmaGl + sicmaGlDuoi) / 2 / E * 100, 3);
                // Stops once the added stress falls to 0.1 of the self-weight stress, or to 0.2
                // when E is above 500; the stopping sublayer is still counted.
                bool tatLun = sicmaGlDuoi <= (E <= 500 ? 0.1 : 0.2) * sicmaBt;
                LopPhanToTinhLun lop = new LopPhanToTinhLun(id, STTLop(giua), TrongLuongRieng(giua), MyExtension.LamTronDenSoThapPhanThu_i(zDuoi - z, 3), zDuoi, LchiaB, _2ZchiaB, E, ko, sicmaGlDuoi, sicmaBt, Si, tatLun ? "Tắt lún" : "");
                mong.lstLopPhanToTinhLun.Add(lop);
                mong.lstTinhLunShow.Add(lop);
                mong.S += Si;
                z = zDuoi;
                // The bottom stress becomes the top stress of the next sublayer, so the stress
                // profile stays continuous.
                sicmaGl = sicmaGlDuoi;
                if (tatLun)
                    break;
            }
            mong.S = MyExtension.LamTronDenSoThapPhanThu_i(mong.S, 2);
            mong.NhanXetLun = mong.S <= DataMongDon.Sgh ? "OK" : "NOT OK";
        }

        /// <summary>
        /// Layers are ordered by their bottom depth DoSau, so the first layer whose bottom is below
        /// doSau contains it; past the last bottom the last layer is used, which needs lstDiaChat
        /// to be non-empty.
        /// </summary>
        private DiaChat LopDat(double doSau)
        {
            return DataMongDon.lstDiaChat.FirstOrDefault(x => doSau < x.DoSau) ?? DataMongDon.lstDiaChat.Last();
        }

        private int STTLop(double doSau)
        {
            return DataMongDon.CoKSDC ? LopDat(doSau).STT : 0;
        }

        private double ModunDanHoi(double doSau)
        {
            return DataMongDon.CoKSDC ? LopDat(doSau).E : DataMongDon.Egt;
        }

        private double TrongLuongRieng(double doSau)
        {
            if (!DataMongDon.CoKSDC)
                return DataMongDon.DungTrongTuNhienGiaThiet;
            DiaChat lop = LopDat(doSau);
            // Below the water table, in a layer marked DatThamNuoc, the saturated unit weight less
            // 1 is used.
            if (DataMongDon.CoNuocNgam && doSau > DataMongDon.DoSauNuocNgam && lop.DatThamNuoc)
                return lop.DungTrongBaoHoa - 1;
            return lop.TrongLuongRieng;
        }

        /// <summary>
        /// Self-weight stress at doSau: the depth is cut at every layer bottom, at 0 and at the
        /// water table, and each piece adds its thickness times the unit weight at its midpoint.
        /// Bottoms 2 and 5, water 3, doSau 4 give pieces 0–2, 2–3 and 3–4.
        /// </summary>
        private double UngSuatBanThan(double doSau)
        {
            List<double> diem = DataMongDon.lstDiaChat.Select(x => x.DoSau).Concat(new[] { 0, doSau, DataMongDon.DoSauNuocNgam }).Where(x => x <= doSau).Distinct().OrderBy(x => x).ToList();
            double sicmaBt = 0;
            for (int i = 0; i + 1 < diem.Count; i++)
                sicmaBt += TrongLuongRieng((diem[i] + diem[i + 1]) / 2) * (diem[i + 1] - diem[i]);
            return sicmaBt;
        }

        /// <summary>
        /// Index of the last entry not above x, clamped to 0…Count-2 so both lst[i] and lst[i+1]
        /// exist; for [0,10,20,30], x = 25 gives 2, x = 35 gives 2, and x = -5 gives 0.
        /// </summary>
        private int ViTri(List<double> lst, double x)
        {
            return Math.Max(0, Math.Min(lst.Count - 2, lst.FindLastIndex(v => v <= x)));
        }

        private void TinhDamThung(TenMongDon mong)
        {
            // Ldt is the part of the long side outside the punching cone: half of (Lm - hc), less
            // Ho.
            mong.Ldt = MyExtension.LamTronDenSoThapPhanThu_i(0.5 * (mong.Lm - mong.hc) - mong.Ho, 3);
            // The pressure is taken to vary linearly from Pomin to Pomax over Lm; Pot is its value
            // at the edge of that strip, and Pdt the average over the strip times its area Ldt·Bm.
            mong.Pot = MyExtension.LamTronDenSoThapPhanThu_i(mong.Pomin + (mong.Pomax - mong.Pomin) * (mong.Lm - mong.Ldt) / mong.Lm, 2);
            mong.Pdt = MyExtension.LamTronDenSoThapPhanThu_i(0.5 * (mong.Pomax + mong.Pot) * mong.Ldt * mong.Bm, 2);
            // The mean width is bc + Ho while the cone fits inside the short side, otherwise the
            // average of bc and Bm.
            mong.btb = mong.bc + 2 * mong.Ho <= mong.Bm ? mong.bc + mong.Ho : 0.5 * (mong.bc + mong.Bm);
            mong.btb = MyExtension.LamTronDenSoThapPhanThu_i(mong.btb, 3);
            mong.Pcdt = MyExtension.LamTronDenSoThapPhanThu_i(0.75 * DataMongDon.Rbt * mong.Ho * mong.btb, 2);
            mong.NhanXetDamThung = mong.Pdt <= mong.Pcdt ? "OK" : "NOT OK";
        }

        private void TinhThep(TenMongDon mong)
        {
            // Cantilever length from column face to edge, lengthened by the absolute column offset
            // |X| or |Y|; with Lx = 2, Cx = 0.4, X = 0.1 it is 0.9.
            mong.Lxng = MyExtension.LamTronDenSoThapPhanThu_i(0.5 * (mong.Lx - mong.Cx) + Math.Abs(mong.X), 3);
            mong.Lyng = MyExtension.LamTronDenSoThapPhanThu_i(0.5 * (mong.Ly - mong.Cy) + Math.Abs(mong.Y), 3);
            mong.Pxong = MyExtension.LamTronDenSoThapPhanThu_i(mong.Pomin + (mong.Pomax - mong.Pomin) * (mong.Lx - mong.Lxng) / mong.Lx, 2);
            mong.Pyong = MyExtension.LamTronDenSoThapPhanThu_i(mong.Pomin + (mong.Pomax - mong.Pomin) * (mong.Ly - mong.Lyng) / mong.Ly, 2);
            // Phương dài: biểu đồ áp lực hình thang; phương ngắn: áp lực trung bình Potb (Lx = Ly: cả hai hình thang)
            if (mong.Lx >= mong.Ly)
                mong.Mx = (mong.Pxong + 2 * mong.Pomax) * mong.Lxng * mong.Lxng * mong.Ly / 6;
            else
                mong.Mx = mong.Potb * mong.Lxng * mong.Lxng * mong.Ly / 2;
            if (mong.Ly >= mong.Lx)
                mong.My = (mong.Pyong + 2 * mong.Pomax) * mong.Lyng * mong.Lyng * mong.Lx / 6;
            else
                mong.My = mong.Potb * mong.Lyng * mong.Lyng * mong.Lx / 2;
            mong.Mx = MyExtension.LamTronDenSoThapPhanThu_i(mong.Mx, 2);
            mong.My = MyExtension.LamTronDenSoThapPhanThu_i(mong.My, 2);
            // Required area is M/(0.9·Rs·Ho), times 10000 to change square metres to square
            // centimetres.
            mong.Axtt = MyExtension.LamTronDenSoThapPhanThu_i(mong.Mx / (0.9 * DataMongDon.Rs * mong.Ho) * 10000, 2);
            mong.Aytt = MyExtension.LamTronDenSoThapPhanThu_i(mong.My / (0.9 * DataMongDon.Rs * mong.Ho) * 10000, 2);
            // Provided area is one bar's DienTich times the bar count Ly·1000/kcX; Ly = 2 with kcX
            // = 200 gives 10 bars.
            mong.Axtk = MyExtension.LamTronDenSoThapPhanThu_i(dataDonVi.lstDuongKinhThep[mong.IDThepX].DienTich * mong.Ly * 1000 / mong.kcX, 2);
            mong.Aytk = MyExtension.LamTronDenSoThapPhanThu_i(dataDonVi.lstDuongKinhThep[mong.IDThepY].DienTich * mong.Lx * 1000 / mong.kcY, 2);
            mong.NhanXetThepX = mong.Axtk >= mong.Axtt ? "OK" : "NOT OK";
            mong.NhanXetThepY = mong.Aytk >= mong.Aytt ? "OK" : "NOT OK";
        }

        #endregion

        /// <summary>
        /// The export form receives the chosen path through its label and opens only when that file
        /// is not already held open.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel|*.xlsx;*.xls";
            saveFileDialog1.FileName = "Cong trinh moi";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            frmXuatExcelMongDon frmXuatExcelMongDon = new frmXuatExcelMongDon();
            frmXuatExcelMongDon.labDuongDan.Text = saveFileDialog1.FileName;
            if (Common.IsFileOpen(frmXuatExcelMongDon.labDuongDan.Text))
                MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                frmXuatExcelMongDon.ShowDialog();
        }

        #region Lưu, mở

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Copies every list and setting from DataMongDon into one TinhToanMongDon and writes it
        /// with FileFactory; a path is asked for only when txtPath is empty or names no existing
        /// file.
        /// </summary>
        private void Save()
        {
            TinhToanMongDon tinhToanMongDon = new TinhToanMongDon();
            tinhToanMongDon.lstNoiLucTinhToanChanCot = DataMongDon.lstNoiLucTinhToanChanCot;
            tinhToanMongDon.lstNoiLucTinhToanChanCotChon = DataMongDon.lstNoiLucTinhToanChanCotChon;
            tinhToanMongDon.lstPointMongDon = DataMongDon.lstPointMongDon;
            tinhToanMongDon.lstTenMongDon = DataMongDon.lstTenMongDon;
            tinhToanMongDon.lstToHop = DataMongDon.lstToHop;
            tinhToanMongDon.lstDiaChat = DataMongDon.lstDiaChat;
            tinhToanMongDon.IDTenMong = DataMongDon.IDTenMong;
            tinhToanMongDon.CuongDoDatNenGiaThiet = DataMongDon.CuongDoDatNenGiaThiet;
            tinhToanMongDon.Egt = DataMongDon.Egt;
            tinhToanMongDon.DungTrongTuNhienGiaThiet = DataMongDon.DungTrongTuNhienGiaThiet;
            tinhToanMongDon.CoKSDC = DataMongDon.CoKSDC;
            tinhToanMongDon.CoNuocNgam = DataMongDon.CoNuocNgam;
            tinhToanMongDon.DoSauNuocNgam = DataMongDon.DoSauNuocNgam;
            tinhToanMongDon.m1 = DataMongDon.m1;
            tinhToanMongDon.m2 = DataMongDon.m2;
            tinhToanMongDon.k = DataMongDon.k;
            tinhToanMongDon.n = DataMongDon.n;
            tinhToanMongDon.Rb = DataMongDon.Rb;
            tinhToanMongDon.Rbt = DataMongDon.Rbt;
            tinhToanMongDon.Eb = DataMongDon.Eb;
            tinhToanMongDon.Rs = DataMongDon.Rs;
            tinhToanMongDon.Rsc = DataMongDon.Rsc;
            tinhToanMongDon.Es = DataMongDon.Es;
            tinhToanMongDon.IDBetong = DataMongDon.IDBetong;
            tinhToanMongDon.IDThep = DataMongDon.IDThep;
            tinhToanMongDon.Sgh = DataMongDon.Sgh;
            if (txtPath.Text == "" || !System.IO.File.Exists(txtPath.Text))
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Tính toán móng đơn|*.MongDon";
                saveFileDialog1.FileName = "Tính móng đơn mới";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                txtPath.Text = saveFileDialog1.FileName;
                // The chosen path is kept in DataMongDon.pathLuu, and frmTinhMongDon_Load restores
                // it into txtPath.
                DataMongDon.pathLuu = txtPath.Text;
            }
            if (FileFactory.Save<TinhToanMongDon>(tinhToanMongDon, txtPath.Text))
                MessageBox.Show("Lưu thành công !");
            else
                MessageBox.Show("Lưu thất bại !");
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Answering Yes saves first; the open still goes ahead even if that save is cancelled
            // or fails.
            if (MessageBox.Show("Bạn có muốn lưu file hiện tại không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Save();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Tính toán móng đơn|*.MongDon";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            txtPath.Text = openFileDialog1.FileName;
            DataMongDon.pathLuu = txtPath.Text;
            TinhToanMongDon data = FileFactory.Open<TinhToanMongDon>(new TinhToanMongDon(), txtPath.Text);
            // Loaded lists replace the shared ones outright, and ShowTenMong then rebinds every
            // combo and grid to them.
            DataMongDon.lstNoiLucTinhToanChanCot = data.lstNoiLucTinhToanChanCot;
            DataMongDon.lstNoiLucTinhToanChanCotChon = data.lstNoiLucTinhToanChanCotChon;
            DataMongDon.lstPointMongDon = data.lstPointMongDon;
            DataMongDon.lstTenMongDon = data.lstTenMongDon;
            DataMongDon.lstToHop = data.lstToHop;
            DataMongDon.lstDiaChat = data.lstDiaChat;
            DataMongDon.IDTenMong = data.IDTenMong;
            DataMongDon.CuongDoDatNenGiaThiet = data.CuongDoDatNenGiaThiet;
            DataMongDon.Egt = data.Egt;
            DataMongDon.DungTrongTuNhienGiaThiet = data.DungTrongTuNhienGiaThiet;
            DataMongDon.CoKSDC = data.CoKSDC;
            DataMongDon.CoNuocNgam = data.CoNuocNgam;
            DataMongDon.DoSauNuocNgam = data.DoSauNuocNgam;
            DataMongDon.m1 = data.m1;
            DataMongDon.m2 = data.m2;
            DataMongDon.k = data.k;
            DataMongDon.n = data.n;
            DataMongDon.Rb = data.Rb;
            DataMongDon.Rbt = data.Rbt;
            DataMongDon.Eb = data.Eb;
            DataMongDon.Rs = data.Rs;
            DataMongDon.Rsc = data.Rsc;
            DataMongDon.Es = data.Es;
            DataMongDon.IDBetong = data.IDBetong;
            DataMongDon.IDThep = data.IDThep;
            DataMongDon.Sgh = data.Sgh;
            ShowTenMong();
            MessageBox.Show("Mở thành công !");
        }

        #endregion
    }
}
