/*
 * Edits the shared list DataTinhTaiSan.lstTinhTaiSan in two linked grids: the upper grid shows the
 * TinhTaiSan entries and the lower grid shows the LopVatLieu rows of the entry under the upper
 * grid's current row. ShowTinhTaiSan and ShowLVL rebind a grid from its list and set which buttons
 * are enabled. Every layer change goes through ChangeCurrenTTS, which copies lstLopVatLieu back
 * into the current entry, recomputes its two load strings and rebinds the upper grid.
 * ShowTinhTaiSan has to run before ShowLVL because ShowLVL reads the upper grid's current row. Up
 * and down moves swap neighbouring items and wrap around at either end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhTaiSan : Form
    {
        /// <summary>
        /// Holds the layer list bound to the lower grid. After ShowLVL it is the same list object
        /// as the current entry's LopVatLieu, but ChangeCurrenTTS gives the entry a deep clone, so
        /// the two become separate objects until ShowLVL runs again.
        /// </summary>
        public List<LopVatLieu> lstLopVatLieu = new List<LopVatLieu>();
        public frmTinhTaiSan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The upper grid is bound first so that ShowLVL can read its current row and pick that
        /// entry's layers.
        /// </summary>
        private void frmTinhTaiSan_Load(object sender, EventArgs e)
        {
            ShowTinhTaiSan();
            ShowLVL();
        }

        /// <summary>
        /// A new BindingSource is built on each call, and DataSource is set to null first, so the
        /// grid rebuilds its rows from the list. FormatGridTaiSan returns the grid, and that return
        /// value is assigned back. Delete, copy and save need at least one entry. Up and down need
        /// at least two, since with one entry a swap would only swap the entry with itself.
        /// </summary>
        private void ShowTinhTaiSan()
        {
            BindingSource bs = new BindingSource();
            gridTinhTaiSan.DataSource = null;
            bs.DataSource = DataTinhTaiSan.lstTinhTaiSan;
            gridTinhTaiSan.DataSource = bs;
            gridTinhTaiSan = DataTinhTaiSan.FormatGridTaiSan(gridTinhTaiSan);
            if (DataTinhTaiSan.lstTinhTaiSan.Count > 0)
            {
                // Rebinding leaves row 0 current. Callers that want another row set CurrentCell
                // after this call.
                gridTinhTaiSan.Rows[0].Cells["TenTT"].Selected = true;
                btnXoaTTS.Enabled = true;
                btnCopyTTS.Enabled = true;
                btnLuuMau.Enabled = true;
            }
            else
            {
                btnXoaTTS.Enabled = false;
                btnCopyTTS.Enabled = false;
                btnLuuMau.Enabled = false;
            }
            if (DataTinhTaiSan.lstTinhTaiSan.Count > 1)
            {
                btnUpTTS.Enabled = true;
                btnDownTTS.Enabled = true;
            }
            else
            {
                btnUpTTS.Enabled = false;
                btnDownTTS.Enabled = false;
            }
        }

        /// <summary>
        /// Picks the layer list of the current upper row, or of entry 0 when no cell is selected.
        /// It then binds that list to the lower grid and sets the layer buttons from its size.
        /// </summary>
        private void ShowLVL()
        {
            if (DataTinhTaiSan.lstTinhTaiSan.Count > 0)
            {
                if (gridTinhTaiSan.SelectedCells.Count > 0)
                {
                    // Grid row indexes match list indexes because the grid is bound straight to
                    // the list and users can't add or delete rows in it.
                    lstLopVatLieu = DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].LopVatLieu;
                }
                else
                {
                    lstLopVatLieu = DataTinhTaiSan.lstTinhTaiSan[0].LopVatLieu;
                }
                btnThemLVL.Enabled = true;
                btnThemLVL.Enabled = true;
            }
            else
            {
                // With no entries there is nothing to own the layers, so an empty list is bound
                // and adding is disabled.
                lstLopVatLieu = new List<LopVatLieu>();
                btnThemLVL.Enabled = false;
                btnThemLVL.Enabled = false;
            }
            BindingSource list = new BindingSource();
            gridLopVatLieu.DataSource = null;
            list.DataSource = lstLopVatLieu;
            gridLopVatLieu.DataSource = list;
            gridLopVatLieu = DataTinhTaiSan.GridLVL(gridLopVatLieu);
            // AllowUserToAddRows is off, so RowCount equals the number of layers. Up and down need
            // at least two of them.
            if (gridLopVatLieu.RowCount > 1)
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
                gridLopVatLieu.Rows[0].Cells["TenLVL"].Selected = true;
                btnXoaLVL.Enabled = true;
            }
            else
            {
                btnXoaLVL.Enabled = false;
            }
        }
        private void gridTinhTaiSan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowLVL();
        }

        /// <summary>
        /// KeyUp runs after the grid has handled the arrow key, so CurrentRow is already the new
        /// row when the layers are reloaded.
        /// </summary>
        private void gridTinhTaiSan_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                ShowLVL();
            }
        }

        private void gridLopVatLieu_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }

        /// <summary>
        /// The edited value is handled first, then the current entry gets a copy of the layers and
        /// fresh totals.
        /// </summary>
        private void gridLopVatLieu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataTinhTaiSan.EditCellGridLVL(sender, e);
            ChangeCurrenTTS();
        }

        /// <summary>
        /// Writes lstLopVatLieu into the entry under the current upper row and recomputes
        /// TaiTrongTieuChuan and TaiTrongTinhToan from the layers, formatted as strings. The row
        /// index is saved before ShowTinhTaiSan, because that rebind moves the current cell to row
        /// 0. The saved index is then used to return to the same entry.
        /// </summary>
        private void ChangeCurrenTTS()
        {
            if (DataTinhTaiSan.lstTinhTaiSan.Count > 0)
            {
                // A deep clone is stored, so the entry does not share a list object with the
                // grid's binding.
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].LopVatLieu = lstLopVatLieu.DeepClone();
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].TaiTrongTieuChuan = lstLopVatLieu.TaiTrongTieuChuan().Format();
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].TaiTrongTinhToan = lstLopVatLieu.TaiTrongTinhToan().Format();
            }
            else
            {
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].LopVatLieu = new List<LopVatLieu>();
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].TaiTrongTieuChuan = "";
                DataTinhTaiSan.lstTinhTaiSan[gridTinhTaiSan.CurrentRow.Index].TaiTrongTinhToan = "";

            }
            int i = gridTinhTaiSan.CurrentRow.Index;

            ShowTinhTaiSan();
            gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[i].Cells["TenTT"];
        }

        private void btnThemTTS_Click(object sender, EventArgs e)
        {
            ThemTTS();
        }
        /// <summary>
        /// Appends an entry with blank text fields, an empty layer list and a new MaTT from
        /// Common.MaTTS. It then makes the last row current so that ShowLVL shows the new entry's
        /// empty layers.
        /// </summary>
        private  void ThemTTS()
        {
            TinhTaiSan tinhTaiSan = new TinhTaiSan();
            tinhTaiSan.MaTT = Common.MaTTS();
            tinhTaiSan.TenTT = "";
            tinhTaiSan.KyHieu = "";
            tinhTaiSan.TaiTrongTieuChuan = "";
            tinhTaiSan.TaiTrongTinhToan = "";
            tinhTaiSan.LopVatLieu = new List<LopVatLieu>();
            DataTinhTaiSan.lstTinhTaiSan.Add(tinhTaiSan);
            ShowTinhTaiSan();
            gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[DataTinhTaiSan.lstTinhTaiSan.Count - 1].Cells["TenTT"];
            ShowLVL();
            gridTinhTaiSan.Focus();
        }

        private void btnXoaTTS_Click(object sender, EventArgs e)
        {
            XoaTTS();
        }

        /// <summary>
        /// Removes the entry at the current row and then selects the row above it. For example,
        /// deleting row 3 leaves row 2 current. Deleting row 0 leaves the former row 1, now row 0,
        /// selected by the rebind.
        /// </summary>
        private void XoaTTS() 
        {
            int current = gridTinhTaiSan.CurrentRow.Index;
            DataTinhTaiSan.lstTinhTaiSan.RemoveAt(current);

            ShowTinhTaiSan();
            if (current > 0)
            {
                gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[current - 1].Cells["TenTT"];
            }
            else
               if (gridTinhTaiSan.RowCount > 1)
            {
                gridTinhTaiSan.Rows[current].Cells["TenTT"].Selected = true;
                
            }
            ShowLVL();
            gridTinhTaiSan.Focus();
        }

        private void btnUpTTS_Click(object sender, EventArgs e)
        {
            UpClick_TTS();
        }
        /// <summary>
        /// Swaps the current entry with the one above it, and the selection follows the moved
        /// entry. At row 0 it wraps: with four entries, moving row 0 up swaps it with row 3.
        /// </summary>
        private void UpClick_TTS()
        {
            int indexCurrentTS = gridTinhTaiSan.CurrentCell.RowIndex;
            int numRowsTS = DataTinhTaiSan.lstTinhTaiSan.Count - 1;
            int leftIndexTS = indexCurrentTS - 1;
            if (leftIndexTS < 0) leftIndexTS = numRowsTS;
            TinhTaiSan temTTS = DataTinhTaiSan.lstTinhTaiSan[leftIndexTS];
            DataTinhTaiSan.lstTinhTaiSan[leftIndexTS] = DataTinhTaiSan.lstTinhTaiSan[indexCurrentTS];
            DataTinhTaiSan.lstTinhTaiSan[indexCurrentTS] = temTTS;
            ShowTinhTaiSan();
            gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[leftIndexTS].Cells["TenTT"];
            ShowLVL();
        }

        private void btnDownTTS_Click(object sender, EventArgs e)
        {
            DownClick_TTS();
        }
        /// <summary>
        /// Swaps the current entry with the one below it. From the last row it wraps to row 0: with
        /// four entries, moving row 3 down swaps it with row 0.
        /// </summary>
        private void DownClick_TTS()
        {
            int indexCurrentTS = gridTinhTaiSan.CurrentCell.RowIndex;
            int numRowsTS = DataTinhTaiSan.lstTinhTaiSan.Count - 1;
            int rightIndexTS = indexCurrentTS + 1;
            if (rightIndexTS > numRowsTS) rightIndexTS = 0;
            TinhTaiSan temTTS = DataTinhTaiSan.lstTinhTaiSan[rightIndexTS];
            DataTinhTaiSan.lstTinhTaiSan[rightIndexTS] = DataTinhTaiSan.lstTinhTaiSan[indexCurrentTS];
            DataTinhTaiSan.lstTinhTaiSan[indexCurrentTS] = temTTS;
            ShowTinhTaiSan();
            gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[rightIndexTS].Cells["TenTT"];
            ShowLVL();
        }

        private void btnCopyTTS_Click(object sender, EventArgs e)
        {
            CopyTTS();
        }
        /// <summary>
        /// Appends a deep copy of the current entry with a new MaTT, so the copy keeps the same
        /// name and loads. Its layers are cloned separately so that editing the copy leaves the
        /// source unchanged.
        /// </summary>
        private void CopyTTS()
        {
            TinhTaiSan tinhTaiSan = new TinhTaiSan();
            int index = gridTinhTaiSan.CurrentRow.Index;
            tinhTaiSan = DataTinhTaiSan.lstTinhTaiSan[index].DeepClone();
            tinhTaiSan.MaTT = Common.MaTTS();
            tinhTaiSan.LopVatLieu = DataTinhTaiSan.lstTinhTaiSan[index].LopVatLieu.DeepClone();
            DataTinhTaiSan.lstTinhTaiSan.Add(tinhTaiSan);
            ShowTinhTaiSan();
            gridTinhTaiSan.CurrentCell = gridTinhTaiSan.Rows[DataTinhTaiSan.lstTinhTaiSan.Count - 1].Cells["TenTT"];
            ShowLVL();
            gridTinhTaiSan.Focus();
        }

        /// <summary>
        /// Writes the whole entry list, not only the selected entry, to the chosen .tts file.
        /// </summary>
        private void btnLuuMau_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Mẫu tĩnh tải sàn|*.tts";
            save.FileName = "Mẫu tĩnh tải sàn mới";
            if (save.ShowDialog() == DialogResult.OK)
            {
                FileFactory.Save<List<TinhTaiSan>>(DataTinhTaiSan.lstTinhTaiSan, save.FileName);
            }
        }

        private void btnMoMau_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Mẫu tĩnh tải sàn .tts|*.tts";
            if (open.ShowDialog() == DialogResult.OK)
            {
                // The loaded list replaces the shared list, and both grids are rebound from it.
                DataTinhTaiSan.lstTinhTaiSan = FileFactory.Open<List<TinhTaiSan>>(DataTinhTaiSan.lstTinhTaiSan, open.FileName);
                ShowTinhTaiSan();
                ShowLVL();

                MessageBox.Show("Lấy mẫu thành công !");
            }
        }

        private void btnThemLVL_Click(object sender, EventArgs e)
        {
            ThemLVL();
        }

        /// <summary>
        /// Appends a blank layer whose MaLVL comes from Common.MaLVL using the current layers.
        /// ChangeCurrenTTS stores the layers and refreshes the entry's totals, then ShowLVL rebinds
        /// and the new last row is made current.
        /// </summary>
        private void ThemLVL()
        {
            LopVatLieu lopVL = new LopVatLieu();
            lopVL.MaLVL = Common.MaLVL(lstLopVatLieu);
            lopVL.TenLVL = "";
            lopVL.ChieuDay = "";
            lopVL.TrongLuongRieng = "";
            lopVL.TaiTrongTieuChuan = "";
            lopVL.TaiTrongTinhToan = "";
            lstLopVatLieu.Add(lopVL);
            ChangeCurrenTTS();
            ShowLVL();
            gridLopVatLieu.CurrentCell = gridLopVatLieu.Rows[gridLopVatLieu.RowCount - 1].Cells["TenLVL"];
            gridLopVatLieu.Focus();
        }

        private void btnXoaLVL_Click(object sender, EventArgs e)
        {
            XoaLVL();
        }

        /// <summary>
        /// Removes the layer straight from the current entry's own list and points lstLopVatLieu at
        /// that list. ChangeCurrenTTS then stores a clone and recomputes the totals. The selection
        /// moves to the layer above, as in XoaTTS.
        /// </summary>
        private void XoaLVL()
        {
            int currentTTS = gridTinhTaiSan.CurrentRow.Index;
            int currentLVL = gridLopVatLieu.CurrentRow.Index;
            DataTinhTaiSan.lstTinhTaiSan[currentTTS].LopVatLieu.RemoveAt(currentLVL);
            lstLopVatLieu = DataTinhTaiSan.lstTinhTaiSan[currentTTS].LopVatLieu;
            ChangeCurrenTTS();
            ShowLVL();
            if (currentLVL > 0)
            {
                gridLopVatLieu.CurrentCell = gridLopVatLieu.Rows[currentLVL - 1].Cells["TenLVL"];
            }
            else
               if (gridLopVatLieu.RowCount > 1)
            {
                gridLopVatLieu.Rows[currentLVL].Cells["TenLVL"].Selected = true;
            }
            gridLopVatLieu.Focus();
        }

        private void btnUpLVL_Click(object sender, EventArgs e)
        {
            UpClick_LVL();
        }
        /// <summary>
        /// Swaps the current layer with the one above it in lstLopVatLieu, wrapping from the first
        /// layer to the last, and then rebinds the lower grid.
        /// </summary>
        private void UpClick_LVL()
        {
            int indexCurrentLVL = gridLopVatLieu.CurrentCell.RowIndex;
            int numRowsLVL = lstLopVatLieu.Count - 1;
            int leftIndexLVL = indexCurrentLVL - 1;
            if (leftIndexLVL < 0) leftIndexLVL = numRowsLVL;
            LopVatLieu temLVL = lstLopVatLieu[leftIndexLVL];
            lstLopVatLieu[leftIndexLVL] = lstLopVatLieu[indexCurrentLVL];
            lstLopVatLieu[indexCurrentLVL] = temLVL;
            ShowLVL();
            gridLopVatLieu.CurrentCell = gridLopVatLieu.Rows[leftIndexLVL].Cells["TenLVL"];
        }

        private void btnDownLVL_Click(object sender, EventArgs e)
        {
            DownClick_LVL();
        }
        /// <summary>
        /// Swaps the current layer with the one below it, wrapping from the last layer to index 0.
        /// Afterwards the selection stays on the moved layer.
        /// </summary>
        private void DownClick_LVL()
        {
            int indexCurrentLVL = gridLopVatLieu.CurrentCell.RowIndex;
            int numRowsLVL = lstLopVatLieu.Count - 1;
            int rightIndexLVL = indexCurrentLVL + 1;
            if (rightIndexLVL > numRowsLVL) rightIndexLVL = 0;
            LopVatLieu temLVL = lstLopVatLieu[rightIndexLVL];
            lstLopVatLieu[rightIndexLVL] = lstLopVatLieu[indexCurrentLVL];
            lstLopVatLieu[indexCurrentLVL] = temLVL;
            ShowLVL();
            gridLopVatLieu.CurrentCell = gridLopVatLieu.Rows[rightIndexLVL].Cells["TenLVL"];
        }
    }
}
