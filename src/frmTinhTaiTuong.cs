/*
 * Edits a list of wall types held in DataTinhTaiTuong.lstTinhTaiTuong through three linked grids:
 * the wall types, the material layers of the selected type, and its wall-height rows. The show
 * methods rebind each grid and enable or disable its buttons from the row counts, and the layer
 * and height grids always follow the current row of the wall-type grid. A layer edit writes the
 * layer and height lists back into the selected entry, recomputes its load strings, and then
 * recomputes every height row from those loads. The door-factor text box and the apply-all and
 * delete-all buttons change the height rows of every wall type at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhTaiTuong : Form
    {
        /// <summary>
        /// Working list of layers for the selected wall type; ShowLVL reloads it from that entry,
        /// and ChangeCurrenTTT assigns it back to the entry.
        /// </summary>
        public List<LopVatLieu> lstLopVatLieu = new List<LopVatLieu>();
        /// <summary>
        /// Working list of height rows for the selected wall type; ShowChieuCaoTuong reloads it,
        /// and ChangeCurrenTTT and the height buttons act on it.
        /// </summary>
        public List<ChieuCaoTuong> lstChieuCaoTuong = new List<ChieuCaoTuong>();

        public frmTinhTaiTuong()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ShowTinhTaiTuong must run first, because it selects row 0, and the layer and height
        /// views read that current row. Setting Checked and Text here raises their change handlers
        /// when the stored values differ from the designer defaults.
        /// </summary>
        private void frmTinhTaiTuong_Load(object sender, EventArgs e)
        {
            this.ShowTinhTaiTuong();
            this.ShowLVL();
            this.chkCoCCT.Checked = DataTinhTaiTuong.CoChieuCaoTuong;
            this.txtHeSoCua.Text = DataTinhTaiTuong.HeSoCua.ToString();
            this.ShowChieuCaoTuong();
        }
        /// <summary>
        /// The grid's DataSource is set to null before a fresh BindingSource is bound, so it
        /// rebuilds its rows from the list as it is now. FormatGridTaiTuong returns the grid, which
        /// is assigned back to the field.
        /// </summary>
        private void ShowTinhTaiTuong()
        {
            var source = new BindingSource();
            this.gridTinhTaiTuong.DataSource = null;
            source.DataSource = DataTinhTaiTuong.lstTinhTaiTuong;
            this.gridTinhTaiTuong.DataSource = source;
            gridTinhTaiTuong = DataTinhTaiTuong.FormatGridTaiTuong(gridTinhTaiTuong);

            // Binding always leaves row 0 selected. With no wall types, delete, copy,
            // save-template, add-layer and add-height are all disabled, since each of them needs a
            // selected entry.
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 0)
            {
                gridTinhTaiTuong.Rows[0].Cells["TenTT"].Selected = true;
                btnXoaTTT.Enabled = true;
                btnCopyTTT.Enabled = true;
                btnLuuMau.Enabled = true;
                btnThemLVL.Enabled = true;
                btnThemCCT.Enabled = true;
            }
            else
            {
                btnXoaTTT.Enabled = false;
                btnCopyTTT.Enabled = false;
                btnLuuMau.Enabled = false;
                btnThemLVL.Enabled = false;
                btnThemCCT.Enabled = false;
            }
            // Moving a row up or down needs at least two entries to swap.
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 1)
            {
                btnUpTTT.Enabled = true;
                btnDownTTT.Enabled = true;
            }
            else
            {
                btnUpTTT.Enabled = false;
                btnDownTTT.Enabled = false;
            }
        }
        /// <summary>
        /// Takes the layer list of the selected wall type, or of entry 0 when no cell is selected.
        /// With no wall types at all, it binds an empty list and disables adding.
        /// </summary>
        private void ShowLVL()
        {
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 0)
            {
                if (gridTinhTaiTuong.SelectedCells.Count > 0)
                {
                    lstLopVatLieu = DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].LopVatLieu;
                }
                else
                {
                    lstLopVatLieu = DataTinhTaiTuong.lstTinhTaiTuong[0].LopVatLieu;
                }
                btnThemLVL.Enabled = true;
            }
            else
            {
                lstLopVatLieu = new List<LopVatLieu>();
                btnThemLVL.Enabled = false;
            }
            var source = new BindingSource();
            this.gridLVL.DataSource = null;
            source.DataSource = lstLopVatLieu;
            this.gridLVL.DataSource = source;
            gridLVL = DataTinhTaiSan.GridLVL(gridLVL);

            // AllowUserToAddRows is false, so RowCount equals the number of layers and no blank
            // new-row line is counted.
            if (gridLVL.RowCount > 1)
            {
                btnUpLVL.Enabled = true;
                btnDownLVL.Enabled = true;
            }
            else
            {
                btnUpLVL.Enabled = false;
                btnDownLVL.Enabled = false;
            }
            if (lstLopVatLieu.Count > 0)
            {
                gridLVL.Rows[0].Cells["TenLVL"].Selected = true;
                btnXoaLVL.Enabled = true;
            }
            else
            {
                btnXoaLVL.Enabled = false;
            }
        }
        /// <summary>
        /// Works the same way as ShowLVL, but for the height rows. Apply-all and delete-all are
        /// first enabled and then disabled again when the selected type has no heights, so an empty
        /// height list is never copied to every type.
        /// </summary>
        private void ShowChieuCaoTuong()
        {
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 0)
            {
                if (gridTinhTaiTuong.SelectedCells.Count > 0)
                {
                    lstChieuCaoTuong = DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].ChieuCaoTuong;
                }
                else
                {
                    lstChieuCaoTuong = DataTinhTaiTuong.lstTinhTaiTuong[0].ChieuCaoTuong;
                }
                btnThemCCT.Enabled = true;
                btnApDungTatCaCCT.Enabled = true;
                if (lstChieuCaoTuong.Count > 0)
                {
                    btnXoaCCT.Enabled = true;
                    btnApDungTatCaCCT.Enabled = true;
                    btnXoaTatCaCCT.Enabled = true;
                }
                else
                {
                    btnXoaCCT.Enabled = false;
                    btnApDungTatCaCCT.Enabled = false;
                    btnXoaTatCaCCT.Enabled = false;
                }
            }
            else
            {
                lstChieuCaoTuong = new List<ChieuCaoTuong>();
                btnThemCCT.Enabled = false;
                btnXoaCCT.Enabled = false;
                btnApDungTatCaCCT.Enabled = false;
                btnXoaTatCaCCT.Enabled = false;
                btnApDungTatCaCCT.Enabled = false;
            }
            var source = new BindingSource();
            this.gridCCT.DataSource = null;
            source.DataSource = lstChieuCaoTuong;
            this.gridCCT.DataSource = source;
            gridCCT = DataTinhTaiTuong.GridChieuCaoTuong(gridCCT);

            if (gridCCT.RowCount > 1)
            {
                btnUpCCT.Enabled = true;
                btnDownCCT.Enabled = true;
            }
            else
            {
                btnUpCCT.Enabled = false;
                btnDownCCT.Enabled = false;
            }
        }

        private void btnThemTTT_Click(object sender, EventArgs e)
        {
            this.ThemTTT();
        }
        /// <summary>
        /// The new entry gets its code from Common.MaTTT, empty text fields and empty lists. The
        /// current cell is moved to the new last row before ShowLVL and ShowChieuCaoTuong run,
        /// because both read CurrentRow to choose which lists to show.
        /// </summary>
        private void ThemTTT()
        {
            TinhTaiTuong tt_new = new TinhTaiTuong();
            tt_new.MaTT = Common.MaTTT();
            tt_new.TenTT = "";
            tt_new.KyHieu = "";
            tt_new.TaiTrongTieuChuan = "";
            tt_new.TaiTrongTinhToan = "";
            tt_new.LopVatLieu = new List<LopVatLieu>();
            tt_new.ChieuCaoTuong = new List<ChieuCaoTuong>();
            DataTinhTaiTuong.lstTinhTaiTuong.Add(tt_new);
            this.ShowTinhTaiTuong();
            gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[DataTinhTaiTuong.lstTinhTaiTuong.Count - 1].Cells["TenTT"];
            this.ShowLVL();
            this.ShowChieuCaoTuong();
            gridTinhTaiTuong.Focus();
        }
        private void btnXoaTTT_Click(object sender, EventArgs e)
        {
            this.XoaTTT();
        }
        /// <summary>
        /// ShowTinhTaiTuong resets the selection to row 0, so the deleted index is captured first
        /// and used to select a nearby row. For example, deleting row 2 of 4 selects row 1, and the
        /// lower grids are then reloaded for that row.
        /// </summary>
        private void XoaTTT()
        {
            int index_tt = gridTinhTaiTuong.CurrentRow.Index;
            DataTinhTaiTuong.lstTinhTaiTuong.RemoveAt(index_tt);
            this.ShowTinhTaiTuong();
            if (index_tt > 0)
            {
                gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[index_tt - 1].Cells["TenTT"];
            }
            else if (gridTinhTaiTuong.RowCount > 1)
            {
                gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[index_tt].Cells["TenTT"];
            }
            this.ShowLVL();
            this.ShowChieuCaoTuong();
            gridTinhTaiTuong.Focus();
        }
        private void btnUpTTT_Click(object sender, EventArgs e)
        {
            this.UpClick_TTT();
        }
        /// <summary>
        /// Swaps the current entry with the one above it and wraps at the top. With 3 entries and
        /// row 0 current, the target is row 2, so entries 0 and 2 trade places and the selection
        /// follows to row 2.
        /// </summary>
        private void UpClick_TTT()
        {
            int index_tt = gridTinhTaiTuong.CurrentCell.RowIndex;
            int vitricuoi = DataTinhTaiTuong.lstTinhTaiTuong.Count - 1;
            int vitrihientai_up = index_tt - 1;
            if (vitrihientai_up < 0)
            {
                vitrihientai_up = vitricuoi;
            }
            TinhTaiTuong item_besau = DataTinhTaiTuong.lstTinhTaiTuong[vitrihientai_up];
            DataTinhTaiTuong.lstTinhTaiTuong[vitrihientai_up] = DataTinhTaiTuong.lstTinhTaiTuong[index_tt];
            DataTinhTaiTuong.lstTinhTaiTuong[index_tt] = item_besau;
            this.ShowTinhTaiTuong();
            gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[vitrihientai_up].Cells["TenTT"];
        }
        private void btnDownTTT_Click(object sender, EventArgs e)
        {
            this.DownClick_TTT();
        }
        /// <summary>
        /// Mirror of UpClick_TTT: swaps the entry with the next one, and the last row swaps with
        /// row 0.
        /// </summary>
        private void DownClick_TTT()
        {
            int index_tt = gridTinhTaiTuong.CurrentCell.RowIndex;
            int vitricuoi = DataTinhTaiTuong.lstTinhTaiTuong.Count - 1;
            int vitrihientai_down = index_tt + 1;
            if (vitrihientai_down > vitricuoi)
            {
                vitrihientai_down = 0;
            }
            TinhTaiTuong item_truoc = DataTinhTaiTuong.lstTinhTaiTuong[vitrihientai_down];
            DataTinhTaiTuong.lstTinhTaiTuong[vitrihientai_down] = DataTinhTaiTuong.lstTinhTaiTuong[index_tt];
            DataTinhTaiTuong.lstTinhTaiTuong[index_tt] = item_truoc;
            this.ShowTinhTaiTuong();
            gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[vitrihientai_down].Cells["TenTT"];
        }
        /// <summary>
        /// Saves the whole wall-type list, including every entry's layers and heights, to a file
        /// with the .ttt extension.
        /// </summary>
        private void btnLuuMau_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Mẫu tĩnh tải tường|*.ttt";
            saveFileDialog1.FileName = "Mẫu tĩnh tải tường mới";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileFactory.Save<List<TinhTaiTuong>>(DataTinhTaiTuong.lstTinhTaiTuong, saveFileDialog1.FileName);
            }
        }
        /// <summary>
        /// Replaces the entire wall-type list with the file's contents. All three views are then
        /// refreshed in order, so the wall-type selection exists before the layer and height grids
        /// read it.
        /// </summary>
        private void btnMoMau_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Mẫu tĩnh tải tường .ttt|*.ttt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DataTinhTaiTuong.lstTinhTaiTuong = FileFactory.Open<List<TinhTaiTuong>>(DataTinhTaiTuong.lstTinhTaiTuong, openFileDialog1.FileName);
                this.ShowTinhTaiTuong();
                this.ShowLVL();
                this.ShowChieuCaoTuong();
                MessageBox.Show("Lấy mẫu thành công !");
            }
        }
        private void btnCopyTTT_Click(object sender, EventArgs e)
        {
            this.CopyTTT();
        }
        /// <summary>
        /// After the whole entry is cloned, it gets a fresh code, and its layer and height lists
        /// are set to clones of the source entry's lists. The copy is appended at the end and
        /// becomes the selected row.
        /// </summary>
        private void CopyTTT()
        {
            TinhTaiTuong tt_new = new TinhTaiTuong();
            int index_tt = gridTinhTaiTuong.CurrentRow.Index;
            tt_new = DataTinhTaiTuong.lstTinhTaiTuong[index_tt].DeepClone();
            tt_new.MaTT = Common.MaTTT();
            tt_new.LopVatLieu = DataTinhTaiTuong.lstTinhTaiTuong[index_tt].LopVatLieu.DeepClone();
            tt_new.ChieuCaoTuong = DataTinhTaiTuong.lstTinhTaiTuong[index_tt].ChieuCaoTuong.DeepClone();
            DataTinhTaiTuong.lstTinhTaiTuong.Add(tt_new);
            this.ShowTinhTaiTuong();
            gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[DataTinhTaiTuong.lstTinhTaiTuong.Count - 1].Cells["TenTT"];
            this.ShowLVL();
            this.ShowChieuCaoTuong();
            gridTinhTaiTuong.Focus();
        }

        private void btnThemLVL_Click(object sender, EventArgs e)
        {
            this.ThemLVL();
        }
        /// <summary>
        /// The new layer code comes from Common.MaLVL, which is given the current layer list. The
        /// entry's load totals are not recomputed here; that happens in ChangeCurrenTTT when a
        /// layer cell edit ends.
        /// </summary>
        private void ThemLVL()
        {
            LopVatLieu lvl_new = new LopVatLieu();
            lvl_new.MaLVL = Common.MaLVL(lstLopVatLieu);
            lvl_new.TenLVL = "";
            lvl_new.ChieuDay = "";
            lvl_new.TrongLuongRieng = "";
            lvl_new.TaiTrongTieuChuan = "";
            lvl_new.TaiTrongTinhToan = "";
            lstLopVatLieu.Add(lvl_new);
            this.ShowLVL();
            gridLVL.CurrentCell = gridLVL.Rows[lstLopVatLieu.Count - 1].Cells["TenLVL"];
            gridLVL.Focus();
        }
        private void btnXoaLVL_Click(object sender, EventArgs e)
        {
            this.XoaLVL();
        }
        /// <summary>
        /// The layer is removed from the selected entry's own list. ChangeCurrenTTT then writes
        /// lstLopVatLieu back and recomputes the totals before ShowLVL rebinds. The selection moves
        /// to the previous layer when there is one.
        /// </summary>
        private void XoaLVL()
        {
            int index_tt = gridTinhTaiTuong.CurrentRow.Index;
            int index_lvl = gridLVL.CurrentRow.Index;
            DataTinhTaiTuong.lstTinhTaiTuong[index_tt].LopVatLieu.RemoveAt(index_lvl);
            this.ChangeCurrenTTT();
            this.ShowLVL();
            if (index_lvl > 0)
            {
                gridLVL.CurrentCell = gridLVL.Rows[index_lvl - 1].Cells["TenLVL"];
            }
            else if (gridLVL.RowCount > 1)
            {
                gridLVL.Rows[index_lvl].Cells["TenLVL"].Selected = true;
            }
            gridLVL.Focus();
        }
        /// <summary>
        /// Writes the working layer and height lists back into the selected wall type, and sets its
        /// standard and design loads from the layer list's TaiTrongTieuChuan and TaiTrongTinhToan
        /// results, formatted as text.
        /// </summary>
        private void ChangeCurrenTTT()
        {
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 0)
            {
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].LopVatLieu = lstLopVatLieu;
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].TaiTrongTieuChuan = lstLopVatLieu.TaiTrongTieuChuan().Format();
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].TaiTrongTinhToan = lstLopVatLieu.TaiTrongTinhToan().Format();
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].ChieuCaoTuong = lstChieuCaoTuong;
            }
            else
            {
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].LopVatLieu = new List<LopVatLieu>();
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].TaiTrongTieuChuan = "";
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].TaiTrongTinhToan = "";
                DataTinhTaiTuong.lstTinhTaiTuong[gridTinhTaiTuong.CurrentRow.Index].ChieuCaoTuong = new List<ChieuCaoTuong>();
            }
            // The row index is saved before ShowTinhTaiTuong, which moves the selection to row 0,
            // and is then restored. ResetGridChieuCaoTuong reads the restored row.
            int index_ttt = gridTinhTaiTuong.CurrentRow.Index;
            this.ShowTinhTaiTuong();
            gridTinhTaiTuong.CurrentCell = gridTinhTaiTuong.Rows[index_ttt].Cells["TenTT"];
            this.ResetGridChieuCaoTuong();
        }
        /// <summary>
        /// Recomputes each height row from its height, the entry's loads and the row's door factor.
        /// For example, with a standard load of 2.5, a height of 3 and a factor of 0.8, the plain
        /// load is 7.5 and the factored load is 6, before Format is applied.
        /// </summary>
        private void ResetGridChieuCaoTuong()
        {
            int index_ttt = gridTinhTaiTuong.CurrentRow.Index;
            double taitrongTC = DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].TaiTrongTieuChuan.Getdouble();
            double taitrongTT = DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].TaiTrongTinhToan.Getdouble();
            for(int i = 0; i < lstChieuCaoTuong.Count; i++)
            {
                double chieucao = lstChieuCaoTuong[i].ChieuCao.Getdouble();
                double hesocua = lstChieuCaoTuong[i].HeSoCua.Getdouble();
                lstChieuCaoTuong[i].TaiTrongTieuChuan = (chieucao * taitrongTC).Format();
                lstChieuCaoTuong[i].TaiTrongTinhToan = (chieucao * taitrongTT).Format();
                lstChieuCaoTuong[i].TaiTrongTieuChuanKeDenHeSoCua = (chieucao * taitrongTC * hesocua).Format();
                lstChieuCaoTuong[i].TaiTrongTinhToanKeDenHeSoCua = (chieucao * taitrongTT * hesocua).Format();
            }
            this.ShowChieuCaoTuong();
        }
        private void btnUpLVL_Click(object sender, EventArgs e)
        {
            this.UpClick_LVL();
        }
        /// <summary>
        /// Same wrap-around swap as UpClick_TTT, applied to the layer list. The entry's load
        /// strings are not recomputed by a reorder.
        /// </summary>
        private void UpClick_LVL()
        {
            int index_tt = gridLVL.CurrentCell.RowIndex;
            int vitricuoi = lstLopVatLieu.Count - 1;
            int vitrihientai_up = index_tt - 1;
            if (vitrihientai_up < 0)
            {
                vitrihientai_up = vitricuoi;
            }
            LopVatLieu item_besau = lstLopVatLieu[vitrihientai_up];
            lstLopVatLieu[vitrihientai_up] = lstLopVatLieu[index_tt];
            lstLopVatLieu[index_tt] = item_besau;
            this.ShowLVL();
            gridLVL.CurrentCell = gridLVL.Rows[vitrihientai_up].Cells["TenLVL"];
        }
        private void btnDownLVL_Click(object sender, EventArgs e)
        {
            this.DownClick_LVL();
        }
        /// <summary>
        /// Swaps the layer with the next one; the last layer swaps with layer 0.
        /// </summary>
        private void DownClick_LVL()
        {
            int index_lvl = gridLVL.CurrentCell.RowIndex;
            int vitricuoi = lstLopVatLieu.Count - 1;
            int vitrihientai_down = index_lvl + 1;
            if (vitrihientai_down > vitricuoi)
            {
                vitrihientai_down = 0;
            }
            LopVatLieu item_truoc = lstLopVatLieu[vitrihientai_down];
            lstLopVatLieu[vitrihientai_down] = lstLopVatLieu[index_lvl];
            lstLopVatLieu[index_lvl] = item_truoc;
            this.ShowLVL();
            gridLVL.CurrentCell = gridLVL.Rows[vitrihientai_down].Cells["TenLVL"];
        }

        private void btnThemCCT_Click(object sender, EventArgs e)
        {
            this.ThemCCT();
        }
        /// <summary>
        /// A new height row starts with the door factor currently in the text box, so rows added
        /// after a factor change carry that factor. The ChieuCao cell is selected so the height can
        /// be typed straight away.
        /// </summary>
        private void ThemCCT()
        {
            ChieuCaoTuong cct_new = new ChieuCaoTuong();
            double hesocua = this.txtHeSoCua.Getdouble();
            cct_new.ChieuCao = "";
            cct_new.TaiTrongTieuChuan = "";
            cct_new.TaiTrongTinhToan = "";
            cct_new.HeSoCua = hesocua.ToString();
            cct_new.TaiTrongTieuChuanKeDenHeSoCua = "";
            cct_new.TaiTrongTinhToanKeDenHeSoCua = "";
            lstChieuCaoTuong.Add(cct_new);
            this.ShowChieuCaoTuong();
            gridCCT.CurrentCell = gridCCT.Rows[lstChieuCaoTuong.Count - 1].Cells["ChieuCao"];
            gridCCT.Focus();
        }
        private void btnXoaCCT_Click(object sender, EventArgs e)
        {
            this.XoaCCT();
        }
        /// <summary>
        /// Removes the row from the selected entry's height list by the height grid's current row.
        /// ShowChieuCaoTuong then reloads and rebinds, and the selection moves back one row when
        /// possible.
        /// </summary>
        private void XoaCCT()
        {
            int index_ttt = gridTinhTaiTuong.CurrentRow.Index;
            int index_cct = gridCCT.CurrentRow.Index;
            DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].ChieuCaoTuong.RemoveAt(index_cct);
            this.ShowChieuCaoTuong();
            if (index_cct > 0)
            {
                gridCCT.CurrentCell = gridCCT.Rows[index_cct - 1].Cells["ChieuCao"];
            }
            else if (gridCCT.RowCount > 1)
            {
                gridCCT.Rows[index_cct].Cells["ChieuCao"].Selected = true;
            }
            gridCCT.Focus();
        }
        private void btnUpCCT_Click(object sender, EventArgs e)
        {
            this.UpClick_CCT();
        }
        /// <summary>
        /// Wrap-around swap for the height rows, following the same rule as the wall-type and layer
        /// moves.
        /// </summary>
        private void UpClick_CCT()
        {
            int index_tt = gridCCT.CurrentCell.RowIndex;
            int vitricuoi = lstChieuCaoTuong.Count - 1;
            int vitrihientai_up = index_tt - 1;
            if (vitrihientai_up < 0)
            {
                vitrihientai_up = vitricuoi;
            }
            ChieuCaoTuong item_besau = lstChieuCaoTuong[vitrihientai_up];
            lstChieuCaoTuong[vitrihientai_up] = lstChieuCaoTuong[index_tt];
            lstChieuCaoTuong[index_tt] = item_besau;
            this.ShowChieuCaoTuong();
            gridCCT.CurrentCell = gridCCT.Rows[vitrihientai_up].Cells["ChieuCao"];
        }
        private void btnDownCCT_Click(object sender, EventArgs e)
        {
            this.DownClick_CCT();
        }
        /// <summary>
        /// Swaps the height row with the next one; the last row swaps with row 0.
        /// </summary>
        private void DownClick_CCT()
        {
            int index_cct = gridCCT.CurrentCell.RowIndex;
            int vitricuoi = lstChieuCaoTuong.Count - 1;
            int vitrihientai_down = index_cct + 1;
            if (vitrihientai_down > vitricuoi)
            {
                vitrihientai_down = 0;
            }
            ChieuCaoTuong item_truoc = lstChieuCaoTuong[vitrihientai_down];
            lstChieuCaoTuong[vitrihientai_down] = lstChieuCaoTuong[index_cct];
            lstChieuCaoTuong[index_cct] = item_truoc;
            this.ShowChieuCaoTuong();
            gridCCT.CurrentCell = gridCCT.Rows[vitrihientai_down].Cells["ChieuCao"];
        }

        /// <summary>
        /// Runs on every text change, so on each keystroke too. It stores the factor and rewrites
        /// every height row of every wall type. Each factored load is the row's existing unfactored
        /// load times the new factor: for example, 7.5 with "0.9" gives 6.75. These values use
        /// ToString rather than Format.
        /// </summary>
        private void txtHeSoCua_TextChanged(object sender, EventArgs e)
        {
            double hesocua = this.txtHeSoCua.Getdouble();
            DataTinhTaiTuong.HeSoCua = hesocua;
            for (int i = 0; i < DataTinhTaiTuong.lstTinhTaiTuong.Count; i++)
            {
                for (int j = 0; j < DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong.Count; j++)
                {
                    double taitrongTC = DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTieuChuan.Getdouble();
                    double taitrongTT = DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTinhToan.Getdouble();
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].HeSoCua = hesocua.ToString();
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTieuChuanKeDenHeSoCua = (taitrongTC * hesocua).ToString();
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTinhToanKeDenHeSoCua = (taitrongTT * hesocua).ToString();
                }
            }
            this.ShowChieuCaoTuong();
        }
        /// <summary>
        /// Hiding the height grid and its buttons while moving the splitter to the full width gives
        /// the wall-type grid the whole area. When the box is checked again, the splitter goes back
        /// to half the width.
        /// </summary>
        private void chkDungCCT_CheckedChanged(object sender, EventArgs e)
        {
            DataTinhTaiTuong.CoChieuCaoTuong = this.chkCoCCT.Checked;
            if (this.chkCoCCT.Checked)
            {
                this.gridCCT.Visible = true;
                this.paControlCCT.Visible = true;
                this.splitTinhTaiTuongVaChieuCaoTuong.SplitterDistance = splitTinhTaiTuongVaChieuCaoTuong.Width / 2;
            }
            else
            {
                this.gridCCT.Visible = false;
                this.paControlCCT.Visible = false;
                this.splitTinhTaiTuongVaChieuCaoTuong.SplitterDistance = splitTinhTaiTuongVaChieuCaoTuong.Width;
            }
        }

        private void gridLVL_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }
        /// <summary>
        /// Every finished layer edit calls ChangeCurrenTTT, so the entry's loads and all of its
        /// height rows stay in step with the layers.
        /// </summary>
        private void gridLVL_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataTinhTaiTuong.EditCellGridLVL(sender, e);
            this.ChangeCurrenTTT();
        }
        private void gridCCT_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }
        /// <summary>
        /// The selected entry's load strings are parsed here and passed on, so EditCellGridCCT can
        /// derive the edited row's loads from them.
        /// </summary>
        private void gridCCT_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int index_ttt = gridTinhTaiTuong.CurrentRow.Index;
            double taitrongTC = DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].TaiTrongTieuChuan.Getdouble();
            double taitrongTT = DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].TaiTrongTinhToan.Getdouble();
            DataTinhTaiTuong.EditCellGridCCT(sender, e, taitrongTC, taitrongTT);
        }

        private void gridTinhTaiTuong_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ChangeSelectTinhTaiTuong();
        }
        /// <summary>
        /// Reloads both lower grids for the newly selected wall type. When that type has height
        /// rows, the text box takes the factor of its first row, which raises
        /// txtHeSoCua_TextChanged and applies that factor to the height rows of every wall type.
        /// </summary>
        private void ChangeSelectTinhTaiTuong()
        {
            this.ShowLVL();
            this.ShowChieuCaoTuong();
            if (DataTinhTaiTuong.lstTinhTaiTuong.Count > 0)
            {
                int index_ttt = gridTinhTaiTuong.CurrentRow.Index;
                if (DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].ChieuCaoTuong.Count > 0)
                {
                    this.txtHeSoCua.Text = DataTinhTaiTuong.lstTinhTaiTuong[index_ttt].ChieuCaoTuong[0].HeSoCua;
                }
            }
        }
        /// <summary>
        /// Arrow keys change the current row without a CellClick, so the lower grids are reloaded
        /// on key up as well.
        /// </summary>
        private void gridTinhTaiTuong_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.ChangeSelectTinhTaiTuong();
            }
        }

        /// <summary>
        /// Every wall type, including the selected one, receives its own clone of the selected
        /// type's height rows. The loads are then recomputed from each type's own loads. For
        /// example, a height of 3.5 gives 7 for a type with a standard load of 2 and 10.5 for one
        /// with 3, and each result is then multiplied by the row's factor.
        /// </summary>
        private void btnApDungTatCaCCT_Click(object sender, EventArgs e)
        {
            for(int i = 0; i < DataTinhTaiTuong.lstTinhTaiTuong.Count; i++)
            {
                DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong = lstChieuCaoTuong.DeepClone();
                for(int j = 0; j < DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong.Count; j++)
                {
                    double chieucao = DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].ChieuCao.Getdouble();
                    double taitrongTC = DataTinhTaiTuong.lstTinhTaiTuong[i].TaiTrongTieuChuan.Getdouble() * chieucao;
                    double taitrongTT = DataTinhTaiTuong.lstTinhTaiTuong[i].TaiTrongTinhToan.Getdouble() * chieucao;
                    double hesocua = DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].HeSoCua.Getdouble();
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTieuChuan = taitrongTC.ToString() ?? "" ;
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTinhToan = taitrongTT.ToString() ?? "";
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTieuChuanKeDenHeSoCua = (taitrongTC * hesocua).ToString() ?? "";
                    DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong[j].TaiTrongTinhToanKeDenHeSoCua = (taitrongTT * hesocua).ToString() ?? "";
                }
            }
            this.ShowChieuCaoTuong();
            MessageBox.Show("Đã áp dụng chiều cao tầng này cho tất cả loại tường !");
        }
        /// <summary>
        /// Gives every wall type a new empty height list. The rebind then disables delete,
        /// apply-all and delete-all, since the selected type now has no rows.
        /// </summary>
        private void btnXoaTatCaCCT_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DataTinhTaiTuong.lstTinhTaiTuong.Count; i++)
            {
                DataTinhTaiTuong.lstTinhTaiTuong[i].ChieuCaoTuong = new List<ChieuCaoTuong>();
            }
            this.ShowChieuCaoTuong();
            MessageBox.Show("Đã xóa xong tất cả chiều cao tầng của các loại tường !");
        }
    }
}
