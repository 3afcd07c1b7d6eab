/*
 * Lets the user edit the TecNuocMai entries held in the shared DataTecNuocMai.TaiTecNuoc object
 * and pick which of two load types they count toward. Add and remove change that list directly,
 * then ShowTecNuocMai rebinds the grid to it.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTecNuocMai : Form
    {
        public frmTecNuocMai()
        {
            InitializeComponent();
        }

        private void frmTecNuocMai_Load(object sender, EventArgs e)
        {
            // The stored index must be -1, 0 or 1, or the ComboBox setter throws.
            cboLoaiTai.SelectedIndex = DataTecNuocMai.TaiTecNuoc.IDLoaiTaiCuaTecNuoc;
            ShowTecNuocMai();
        }

        private void ShowTecNuocMai()
        {
            BindingSource bs = new BindingSource();
            gridTecNuocMai.DataSource = null;
            bs.DataSource = DataTecNuocMai.TaiTecNuoc.lstTecNuocMai;
            gridTecNuocMai.DataSource = bs;
            // The grid field is replaced by whatever FormatGrid returns.
            gridTecNuocMai = DataTecNuocMai.FormatGrid(gridTecNuocMai);
            // Delete stays disabled on an empty list, since btnXoa_Click reads CurrentRow.
            btnXoa.Enabled = DataTecNuocMai.TaiTecNuoc.lstTecNuocMai.Count > 0;
        }

        private void cboLoaiTai_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTecNuocMai.TaiTecNuoc.IDLoaiTaiCuaTecNuoc = cboLoaiTai.SelectedIndex;
        }

        private void gridTecNuocMai_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }

        private void gridTecNuocMai_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataTecNuocMai.EditCellGrid(sender, e);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            int id = 0;
            // The new ID is one past the largest ID, or 0 if the list is empty; IDs 0, 3 and 1
            // give 4.
            DataTecNuocMai.TaiTecNuoc.lstTecNuocMai.ForEach(x => id = Math.Max(id, x.ID + 1));
            DataTecNuocMai.TaiTecNuoc.lstTecNuocMai.Add(new TecNuocMai(id, "", "", "", "", "", ""));
            ShowTecNuocMai();
            gridTecNuocMai.CurrentCell = gridTecNuocMai.Rows[gridTecNuocMai.RowCount - 1].Cells["LoaiTecNuoc"];
            gridTecNuocMai.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            // The row index doubles as the list index because the grid is bound to the list in its
            // order.
            int current = gridTecNuocMai.CurrentRow.Index;
            DataTecNuocMai.TaiTecNuoc.lstTecNuocMai.RemoveAt(current);
            ShowTecNuocMai();
            if (gridTecNuocMai.RowCount > 0)
            {
                // Selects the row above the removed one, or row 0 when the first row went.
                gridTecNuocMai.CurrentCell = gridTecNuocMai.Rows[Math.Max(current - 1, 0)].Cells["LoaiTecNuoc"];
            }
            gridTecNuocMai.Focus();
        }
    }
}
