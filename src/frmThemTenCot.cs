using System;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThemTenCot : Form
    {
        private System.Windows.Forms.BindingSource bsPhanTu = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsPhanTuCuaCot = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsTenCot = new System.Windows.Forms.BindingSource();

        public frmThemTenCot()
        {
            InitializeComponent();
        }

        private void frmThemTenCot_Load(object sender, EventArgs e)
        {
            ShowPhanTu();
            ShowTenCot();
            ShowPhanTuCuaCot();
        }

        private void ShowPhanTu()
        {
            bsPhanTu.DataSource = DataThepCot.lstPhanTu.Where(x => x.TenCot == "").ToList();
            gridPhanTu.DataSource = null;
            gridPhanTu.DataSource = bsPhanTu;
            gridPhanTu = DataThepCot.FormatGridPhanTu(gridPhanTu);
            // A new column name can only be added while some elements are still unassigned.
            btnThemTenCot.Enabled = gridPhanTu.Rows.Count > 0;
        }

        private void ShowTenCot()
        {
            bsTenCot.DataSource = DataThepCot.lstTenCot.ToList();
            gridTenCot.DataSource = null;
            gridTenCot.DataSource = bsTenCot;
            gridTenCot = DataThepCot.FormatGridTenCot(gridTenCot);
            if (gridTenCot.Rows.Count > 0)
            {
                gridTenCot.Rows[0].Cells["Name"].Selected = true;
            }
            btnThemPhanTu.Enabled = gridTenCot.Rows.Count > 0;
            btnXoaTenCot.Enabled = gridTenCot.Rows.Count > 0;
        }

        private void ShowPhanTuCuaCot()
        {
            // With no current column the middle grid is emptied, which also disables the release
            // button below.
            if (gridTenCot.Rows.Count > 0 && gridTenCot.CurrentRow != null)
            {
                string TenCot = gridTenCot.CurrentRow.Cells["Name"].Value.ToString();
                bsPhanTuCuaCot.DataSource = DataThepCot.lstPhanTu.Where(x => x.TenCot == TenCot).ToList();
                gridPhanTuCuaCot.DataSource = null;
                gridPhanTuCuaCot.DataSource = bsPhanTuCuaCot;
                gridPhanTuCuaCot = DataThepCot.FormatGridPhanTuCuaCot(gridPhanTuCuaCot);
            }
            else
            {
                gridPhanTuCuaCot.DataSource = null;
            }
            btnXoaPhanTu.Enabled = gridPhanTuCuaCot.Rows.Count > 0;
        }

        private void btnThemTenCot_Click(object sender, EventArgs e)
        {
            string TenCot = txtTenCot.Text.Trim();
            if (TenCot == "")
            {
                MessageBox.Show("Không được để trống tên cột");
                txtTenCot.Focus();
                return;
            }
            if (DataThepCot.lstTenCot.Where(x => x.Name == TenCot).ToList().Count > 0)
            {
                MessageBox.Show("Tên dầm đã tồn tại, vui lòng nhập tên khác");
                txtTenCot.Text = "";
                txtTenCot.Focus();
                return;
            }
            int id = 0;
            if (DataThepCot.lstTenCot.Count > 0)
            {
                // The new ID is one past the largest existing ID, so deleted IDs are never reused;
                // for IDs 0, 2 and 5 the next is 6. An empty list starts at 0.
                id = DataThepCot.lstTenCot.Max(x => x.ID) + 1;
            }
            DataThepCot.lstTenCot.Add(new TenCot(id, TenCot));
            ShowTenCot();
            // The new name was appended last, and the rebind keeps list order, so the last row is
            // the one just added.
            gridTenCot.CurrentCell = gridTenCot.Rows[gridTenCot.Rows.Count - 1].Cells["Name"];
            txtTenCot.Clear();
            ShowPhanTuCuaCot();
            gridTenCot.Focus();
        }

        private void btnThemPhanTu_Click(object sender, EventArgs e)
        {
            if (gridTenCot.CurrentRow == null) return;
            string TenCot = gridTenCot.CurrentRow.Cells["Name"].Value.ToString();
            foreach (DataGridViewRow row in gridPhanTu.SelectedRows)
            {
                // Uses the row's ID as an index into lstPhanTu, so each element's ID must equal
                // its position in that list.
                DataThepCot.lstPhanTu[(int)row.Cells["ID"].Value].TenCot = TenCot;
            }
            ShowPhanTuCuaCot();
            ShowPhanTu();
        }

        private void btnXoaPhanTu_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gridPhanTuCuaCot.SelectedRows)
            {
                DataThepCot.lstPhanTu[(int)row.Cells["ID"].Value].TenCot = "";
            }
            ShowPhanTu();
            ShowPhanTuCuaCot();
        }

        private void btnXoaTenCot_Click(object sender, EventArgs e)
        {
            if (gridTenCot.CurrentRow == null) return;
            // Rebinds the middle grid to the current column first, so the loop below releases that
            // column's elements and not whatever the grid last showed.
            ShowPhanTuCuaCot();
            foreach (DataGridViewRow row in gridPhanTuCuaCot.Rows)
            {
                // An empty TenCot marks an element as unassigned, which returns it to the
                // right-hand grid.
                DataThepCot.lstPhanTu[(int)row.Cells["ID"].Value].TenCot = "";
            }
            int id = (int)gridTenCot.CurrentRow.Cells["ID"].Value;
            DataThepCot.lstTenCot.Remove(DataThepCot.lstTenCot.First(x => x.ID == id));
            ShowTenCot();
            ShowPhanTuCuaCot();
            ShowPhanTu();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridTenCot_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPhanTuCuaCot();
        }

        private void gridTenCot_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys change the current row without a cell click, so the middle grid is
            // refreshed here as well.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                ShowPhanTuCuaCot();
            }
        }
    }
}
