/*
 * Lets the user group points into named foundations by editing two shared lists in DataMongDon:
 * lstTenMongDon holds the names, and lstPointMongDon holds the points, whose TenMong field ties
 * each point to a name (an empty TenMong means the point is free). gridPoint shows the free
 * points, gridTenMong shows the names, and gridPointCuaMong shows the points tied to the current
 * name. Each button handler edits the lists and then rebinds grids through ShowPoint, ShowTenMong
 * and ShowPointCuaMong, which also set which buttons are enabled. The lists are changed in place,
 * so edits remain even if the form is closed without OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThemMongDon : Form
    {
        /// <summary>
        /// Each grid has its own BindingSource, and it is given a fresh filtered copy of a list on
        /// every refresh.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPoint = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsPointCuaMong = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsTenMong = new System.Windows.Forms.BindingSource();

        public frmThemMongDon()
        {
            InitializeComponent();

        }

        private void frmThemMongDon_Load(object sender, EventArgs e)
        {

            // ShowPoint runs before gridTenMong is bound, so its btnThemPoint setting is
            // provisional; ShowTenMong sets that button again right after.
            ShowPoint();
            ShowTenMong();
            ShowPointCuaMong();
        }

        /// <summary>
        /// Rebinds gridPoint to the free points. It enables adding a name only while at least one
        /// free point exists.
        /// </summary>
        private void ShowPoint()
        {
            //Point
            bsPoint.DataSource = DataMongDon.lstPointMongDon.Where(x => x.TenMong == "").ToList();
            // Clearing DataSource first makes the grid rebuild its columns from the new list.
            gridPoint.DataSource = null;
            gridPoint.DataSource = bsPoint;
            gridPoint = DataMongDon.FormatGridPoint(gridPoint);

            if (gridTenMong.SelectedRows.Count > 0)
            {
                btnThemPoint.Enabled = true;
            }
            else
            {
                btnThemPoint.Enabled = false;
            }
            if (gridPoint.Rows.Count > 0)
            {
                btnThemTenMong.Enabled = true;
            }
            else
            {
                btnThemTenMong.Enabled = false;
            }
        }

        private void btnThemTenMong_Click(object sender, EventArgs e)
        {
            string TenMong = txtTenMong.Text.Trim();
            if (TenMong == "")
            {
                MessageBox.Show("Không được để trống tên móng");
                txtTenMong.Focus();
                return;
            }
            if (DataMongDon.lstTenMongDon.Where(x => x.Name == TenMong).ToList().Count > 0)
            {
                MessageBox.Show("Tên móng đã tồn tại, vui lòng nhập tên khác");
                txtTenMong.Text = "";
                txtTenMong.Focus();
                return;
            }
            //Phát sinh id
            int id = 0;
            if (DataMongDon.lstTenMongDon.Count > 0)
            {
                // The new ID is the last entry's ID plus one, not the maximum: with IDs 0, 1, 4
                // the new ID is 5; an empty list gives 0.
                id = DataMongDon.lstTenMongDon.Last().ID + 1;
            }
            TenMongDon tenmong = new TenMongDon(id, TenMong);

            DataMongDon.lstTenMongDon.Add(tenmong);
            ShowTenMong();
            // The new name was appended, so the last row is selected so that ShowPointCuaMong
            // shows its (empty) point list.
            gridTenMong.CurrentCell = gridTenMong.Rows[gridTenMong.Rows.Count - 1].Cells["Name"];
            txtTenMong.Clear();
            ShowPointCuaMong();
            gridTenMong.Focus();
        }

        /// <summary>
        /// Filters points by the Name in gridTenMong's current row. If rows exist but none is
        /// selected, the grid keeps its previous data. btnXoaPoint follows gridPointCuaMong's own
        /// selection.
        /// </summary>
        private void ShowPointCuaMong()
        {
            if (gridTenMong.Rows.Count > 0)
            {
                if (gridTenMong.SelectedRows.Count > 0)
                {
                    string TenMong = gridTenMong.Rows[gridTenMong.CurrentRow.Index].Cells["Name"].Value.ToString();
                    var lst = DataMongDon.lstPointMongDon.Where(x => x.TenMong == TenMong).ToList();
                    bsPointCuaMong.DataSource = lst;
                    gridPointCuaMong.DataSource = null;
                    gridPointCuaMong.DataSource = bsPointCuaMong;
                    gridPointCuaMong = DataMongDon.FormatGridPoint(gridPointCuaMong);
                }

            }
            else
            {
                gridPointCuaMong.DataSource = null;
            }
            //enable button 
            if (gridPointCuaMong.SelectedRows.Count > 0)
            {
                btnXoaPoint.Enabled = true;
            }
            else
            {
                btnXoaPoint.Enabled = false;
            }

        }

        private void ShowTenMong()
        {
            //TenMong
            bsTenMong.DataSource = DataMongDon.lstTenMongDon.ToList();
            gridTenMong.DataSource = null;
            gridTenMong.DataSource = bsTenMong;
            gridTenMong = DataThepCot.FormatGridTenCot(gridTenMong);
            if (gridTenMong.Rows.Count > 0)
            {
                // Selecting row 0 after every rebind means that adding or deleting a name always
                // moves the current row back to the top.
                gridTenMong.Rows[0].Cells["Name"].Selected = true;
            }
            if (gridTenMong.SelectedRows.Count > 0)
            {
                btnThemPoint.Enabled = true;
                btnXoaPoint.Enabled = true;
            }
            else
            {
                btnThemPoint.Enabled = false;
                btnXoaPoint.Enabled = false;
            }
            if (gridTenMong.Rows.Count > 0)
            {
                btnXoaTenMong.Enabled = true;
            }
            else
            {
                btnXoaTenMong.Enabled = false;
            }
        }

        /// <summary>
        /// For each selected free point, finds the first entry in lstPointMongDon whose numeric
        /// Name matches and ties it to the current name; later duplicates with the same Name are
        /// left alone.
        /// </summary>
        private void btnThemPoint_Click(object sender, EventArgs e)
        {
            if (gridPoint.SelectedRows.Count > 0)
            {
                for (int i = 0; i < gridPoint.SelectedRows.Count; i++)
                {
                    int rowidex = gridPoint.SelectedRows[i].Index;
                    double name = gridPoint.Rows[rowidex].Cells["Name"].Value.ToString().Getdouble();
                    //Get TenMong
                    int rowidex1 = gridTenMong.CurrentRow.Index;
                    string TenMong = gridTenMong.Rows[rowidex1].Cells["Name"].Value.ToString();


                    for (int k = 0; k < DataMongDon.lstPointMongDon.Count; k++)
                    {
                        if (DataMongDon.lstPointMongDon[k].Name == name)
                        {
                            DataMongDon.lstPointMongDon[k].TenMong = TenMong;
                            break;
                        }
                    }

                }
                // Both grids are rebuilt from the updated list, so the moved rows leave gridPoint
                // and appear in gridPointCuaMong.
                ShowPointCuaMong();
                ShowPoint();
            }
        }

        /// <summary>
        /// Reverses btnThemPoint_Click: each selected point's TenMong is set back to empty, so the
        /// point returns to gridPoint.
        /// </summary>
        private void btnXoaPoint_Click(object sender, EventArgs e)
        {
            if (gridPointCuaMong.SelectedRows.Count > 0)
            {
                for (int i = 0; i < gridPointCuaMong.SelectedRows.Count; i++)
                {
                    int rowidex = gridPointCuaMong.SelectedRows[i].Index;
                    double name = gridPointCuaMong.Rows[rowidex].Cells["Name"].Value.ToString().Getdouble();
                    //Get TenMong
                    int rowidex1 = gridTenMong.CurrentRow.Index;
                    string TenMong = gridTenMong.Rows[rowidex1].Cells["Name"].Value.ToString();


                    for (int k = 0; k < DataMongDon.lstPointMongDon.Count; k++)
                    {
                        if (DataMongDon.lstPointMongDon[k].Name == name)
                        {
                            DataMongDon.lstPointMongDon[k].TenMong = "";
                            break;
                        }
                    }

                }
                ShowPoint();
                ShowPointCuaMong();
            }
        }

        private void btnXoaTenMong_Click(object sender, EventArgs e)
        {
            if (gridTenMong.SelectedRows.Count > 0)
            {
                // Refreshes gridPointCuaMong first so that its rows belong to the name being
                // deleted.
                ShowPointCuaMong();
                //vòng lặp PointCuaMong
                if (gridPointCuaMong.Rows.Count > 0)
                {
                    for (int i = 0; i < gridPointCuaMong.Rows.Count; i++)
                    {
                        int id = (int)gridPointCuaMong.Rows[i].Cells["ID"].Value;
                        //point giờ sẽ trở thành point tự do
                        DataMongDon.lstPointMongDon[id].TenMong = "";
                    }
                }

                int rowidex = gridTenMong.CurrentRow.Index;
                int id2 = gridTenMong.Rows[rowidex].Cells["ID"].Value.ToString().GetInt();

                // Removes only the first name whose ID matches.
                for (int i = 0; i < DataMongDon.lstTenMongDon.Count; i++)
                {
                    if (DataMongDon.lstTenMongDon[i].ID == id2)
                    {
                        DataMongDon.lstTenMongDon.RemoveAt(i);
                        break;
                    }

                }
                // All three grids are rebuilt, because the freed points move to gridPoint and the
                // selection moves to row 0.
                ShowTenMong();
                ShowPointCuaMong();
                ShowPoint();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only closes with OK; all the data has already been written to the DataMongDon lists.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridTenMong_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPointCuaMong();
        }

        private void gridTenMong_KeyUp(object sender, KeyEventArgs e)
        {
            // The arrow keys move the current row, so the point list is refreshed after the key is
            // released.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                ShowPointCuaMong();
            }
        }
    }
}
