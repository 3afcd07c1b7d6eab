using System;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThemTenDam : Form
    {
        private System.Windows.Forms.BindingSource bsPhanTu = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsPhanTuCuaDam = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsTenDam = new System.Windows.Forms.BindingSource();

        public frmThemTenDam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The floor list is bound first because all three grids filter on cboTang.Text.
        /// </summary>
        private void frmThemTenDam_Load(object sender, EventArgs e)
        {
            cboTang.DataSource = DataThepDam.lstTang;
            ShowPhanTu();
            ShowTenDam();
            ShowPhanTuCuaDam();
        }

        private void cboTang_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPhanTu();
            ShowTenDam();
            ShowPhanTuCuaDam();
        }

        private void ShowPhanTu()
        {
            // Elements whose TenDam is empty have no beam name yet, so only those on the current
            // floor are offered for assignment.
            bsPhanTu.DataSource = DataThepDam.lstPhanTu.Where(x => x.Tang == cboTang.Text && x.TenDam == "").ToList();
            // The binding is cleared before the grid is bound again, so the grid is rebuilt from
            // the freshly filtered list.
            gridPhanTu.DataSource = null;
            gridPhanTu.DataSource = bsPhanTu;
            gridPhanTu = DataThepDam.FormatGridPhanTu(gridPhanTu);
            btnThemTenDam.Enabled = gridPhanTu.Rows.Count > 0;
        }

        private void ShowTenDam()
        {
            bsTenDam.DataSource = DataThepDam.lstTenDam.Where(x => x.Tang == cboTang.Text).ToList();
            gridTenDam.DataSource = null;
            gridTenDam.DataSource = bsTenDam;
            gridTenDam = DataThepDam.FormatGridTenDam(gridTenDam);
            if (gridTenDam.Rows.Count > 0)
            {
                // Selecting the first name gives ShowPhanTuCuaDam a current row to read.
                gridTenDam.Rows[0].Cells["Name"].Selected = true;
            }
            btnThemPhanTu.Enabled = gridTenDam.Rows.Count > 0;
            btnXoaTenDam.Enabled = gridTenDam.Rows.Count > 0;
        }

        private void ShowPhanTuCuaDam()
        {
            // When there is no beam name or no current row, the grid is emptied, and the delete
            // button below ends up disabled.
            if (gridTenDam.Rows.Count > 0 && gridTenDam.CurrentRow != null)
            {
                string TenDam = gridTenDam.CurrentRow.Cells["Name"].Value.ToString();
                bsPhanTuCuaDam.DataSource = DataThepDam.lstPhanTu.Where(x => x.Tang == cboTang.Text && x.TenDam == TenDam).ToList();
                gridPhanTuCuaDam.DataSource = null;
                gridPhanTuCuaDam.DataSource = bsPhanTuCuaDam;
                gridPhanTuCuaDam = DataThepDam.FormatGridPhanTuCuaDam(gridPhanTuCuaDam);
            }
            else
            {
                gridPhanTuCuaDam.DataSource = null;
            }
            btnXoaPhanTu.Enabled = gridPhanTuCuaDam.Rows.Count > 0;
        }

        private void btnThemTenDam_Click(object sender, EventArgs e)
        {
            string TenDam = txtTenDam.Text.Trim();
            if (TenDam == "")
            {
                MessageBox.Show("Không được để trống tên dầm");
                txtTenDam.Focus();
                return;
            }
            // Names only have to be unique within one floor. The same name may exist on another
            // floor.
            if (DataThepDam.lstTenDam.Where(x => x.Tang == cboTang.Text && x.Name == TenDam).ToList().Count > 0)
            {
                MessageBox.Show("Tên dầm đã tồn tại, vui lòng nhập tên khác");
                txtTenDam.Text = "";
                txtTenDam.Focus();
                return;
            }
            // The new ID is the largest existing ID plus 1, or 0 for an empty list. For example,
            // IDs 0, 1 and 4 give 5.
            int id = 0;
            if (DataThepDam.lstTenDam.Count > 0)
            {
                id = DataThepDam.lstTenDam.Max(x => x.ID) + 1;
            }
            DataThepDam.lstTenDam.Add(new TenDam(id, TenDam, cboTang.Text));
            ShowTenDam();
            // Add appends and the floor filter keeps list order, so the new name is always the
            // last row.
            gridTenDam.CurrentCell = gridTenDam.Rows[gridTenDam.Rows.Count - 1].Cells["Name"];
            txtTenDam.Clear();
            ShowPhanTuCuaDam();
            gridTenDam.Focus();
        }

        private void btnThemPhanTu_Click(object sender, EventArgs e)
        {
            if (gridTenDam.CurrentRow == null) return;
            string TenDam = gridTenDam.CurrentRow.Cells["Name"].Value.ToString();
            foreach (DataGridViewRow row in gridPhanTu.SelectedRows)
            {
                // The ID cell is used as a position in lstPhanTu. This holds because IDs are
                // renumbered 0..n-1 to match positions after import.
                DataThepDam.lstPhanTu[(int)row.Cells["ID"].Value].TenDam = TenDam;
            }
            ShowPhanTuCuaDam();
            ShowPhanTu();
        }

        private void btnXoaPhanTu_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gridPhanTuCuaDam.SelectedRows)
            {
                DataThepDam.lstPhanTu[(int)row.Cells["ID"].Value].TenDam = "";
            }
            ShowPhanTu();
            ShowPhanTuCuaDam();
        }

        private void btnXoaTenDam_Click(object sender, EventArgs e)
        {
            if (gridTenDam.CurrentRow == null) return;
            // The element grid is reloaded for the current name first, so the loop below clears
            // exactly that name's elements.
            ShowPhanTuCuaDam();
            foreach (DataGridViewRow row in gridPhanTuCuaDam.Rows)
            {
                DataThepDam.lstPhanTu[(int)row.Cells["ID"].Value].TenDam = "";
            }
            int id = (int)gridTenDam.CurrentRow.Cells["ID"].Value;
            // The name is removed by its ID, not by its row position in the grid.
            DataThepDam.lstTenDam.Remove(DataThepDam.lstTenDam.First(x => x.ID == id));
            ShowTenDam();
            ShowPhanTuCuaDam();
            ShowPhanTu();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridTenDam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPhanTuCuaDam();
        }

        private void gridTenDam_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys move the current row without raising CellClick, so the element grid is
            // refreshed here as well.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                ShowPhanTuCuaDam();
            }
        }
    }
}
