/*
 * Edits slab steel data per floor. Each San holds its own material settings and its own list of
 * ThepSan rows, and the static DataThepSan holds the working copy that the calculation routines
 * read. Selecting a floor copies that floor's materials into DataThepSan and then into the
 * controls. Editing a control writes the value to DataThepSan, and CapNhatSan then copies it back
 * to the selected floor and reruns the steel calculation. Save and Open move the floor list and
 * the top-level material values through a TinhToanThepSan file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhThepSan : Form
    {
        /// <summary>
        /// bsTenSan feeds the floor grid from DataThepSan.lstSan; bsThepSan feeds the steel grid
        /// from the selected floor's rows.
        /// </summary>
        private BindingSource bsTenSan = new BindingSource();
        private BindingSource bsThepSan = new BindingSource();

        public frmTinhThepSan()
        {
            InitializeComponent();
        }

        private void frmTinhThepSan_Load(object sender, EventArgs e)
        {
            // The saved indices are read before binding because assigning a DataSource moves each
            // combo to its first item. That fires the SelectedIndexChanged handlers, which
            // overwrite DataThepSan.IDBetong, IDThep and IDThep10.
            int idBetong = DataThepSan.IDBetong;
            int idThep = DataThepSan.IDThep;
            int idThep10 = DataThepSan.IDThep10;
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            cboBeTong.SelectedIndex = idBetong;
            cboThep.DataSource = dataDonVi.lstNhomThep;
            cboThep.DisplayMember = "Name";
            cboThep.SelectedIndex = idThep;
            // A cloned list gives cboThep10 its own CurrencyManager. Without it, two combos bound
            // to the same list object would always show the same selection.
            cboThep10.DataSource = dataDonVi.lstNhomThep.DeepClone();
            cboThep10.DisplayMember = "Name";
            cboThep10.SelectedIndex = idThep10;
            txtPath.Text = DataThepSan.pathLuu;
            ShowTenSan(0);
        }

        /// <summary>
        /// Setting the combo indices and text boxes fires their change handlers. Each handler
        /// recomputes the derived values and calls CapNhatSan, so this both refreshes the display
        /// and writes back to the selected floor.
        /// </summary>
        private void ShowVatLieu()
        {
            cboBeTong.SelectedIndex = DataThepSan.IDBetong;
            cboThep.SelectedIndex = DataThepSan.IDThep;
            cboThep10.SelectedIndex = DataThepSan.IDThep10;
            txtBaoVe.Text = DataThepSan.abv.ToString();
            txtHamLuongCotThepMin.Text = DataThepSan.HamLuongCotThepMin.ToString();
            txtHamLuongCotThepMax.Text = DataThepSan.HamLuongCotThepMax.ToString();
            txtHamLuongCotThepMax10.Text = DataThepSan.HamLuongCotThepMax10.ToString();
        }

        private void ShowTenSan(int id)
        {
            bsTenSan.DataSource = DataThepSan.lstSan;
            // The grid is cleared and bound again so it rebuilds its rows. The List behind
            // bsTenSan raises no change notification after Add or RemoveAt.
            gridTenSan.DataSource = null;
            gridTenSan.DataSource = bsTenSan;
            gridTenSan = DataThepSan.FormatGridTenSan(gridTenSan);
            // The id can be -1 or past the end, for example after the last floor is deleted. In
            // that case no row is selected.
            if (id >= 0 && id < gridTenSan.Rows.Count)
                gridTenSan.CurrentCell = gridTenSan.Rows[id].Cells["Name"];
            // This is called directly so the steel grid and buttons still update when no selection
            // change event fires, as with an empty list.
            ShowThepSan();
        }

        /// <summary>
        /// Hiện thép của sàn đang chọn; vật liệu của sàn được chép vào DataThepSan để tính
        /// </summary>
        private void ShowThepSan()
        {
            // With no selected floor, the steel grid is bound to a fresh empty list and the
            // calculation sees no rows.
            DataThepSan.lstThepSanChon = new List<ThepSan>();
            if (gridTenSan.CurrentRow != null)
            {
                San san = DataThepSan.lstSan[gridTenSan.CurrentRow.Index];
                DataThepSan.IDBetong = san.IDBetong;
                DataThepSan.abv = san.abv;
                DataThepSan.Rb = san.Rb;
                DataThepSan.Eb = san.Eb;
                DataThepSan.HamLuongCotThepMin = san.HamLuongCotThepMin;
                DataThepSan.IDThep = san.IDThep;
                DataThepSan.HamLuongCotThepMax = san.HamLuongCotThepMax;
                DataThepSan.XiR = san.XiR;
                DataThepSan.Rs = san.Rs;
                DataThepSan.Es = san.Es;
                DataThepSan.IDThep10 = san.IDThep10;
                DataThepSan.HamLuongCotThepMax10 = san.HamLuongCotThepMax10;
                DataThepSan.XiR10 = san.XiR10;
                DataThepSan.Rs10 = san.Rs10;
                DataThepSan.Es10 = san.Es10;
                // This assigns the floor's own list, not a copy, so edits made through the steel
                // grid land in that San.
                DataThepSan.lstThepSanChon = san.ThepSan;
            }
            bsThepSan.DataSource = DataThepSan.lstThepSanChon;
            gridThepSan.DataSource = null;
            gridThepSan.DataSource = bsThepSan;
            gridThepSan = DataThepSan.FormatGridThepSan(gridThepSan);
            btnXoaSan.Enabled = gridTenSan.CurrentRow != null;
            btnXuatExcel.Enabled = gridTenSan.CurrentRow != null;
            // Every material field is copied into DataThepSan before ShowVatLieu runs. The
            // CapNhatSan calls fired by the controls therefore write this floor's own values back,
            // not the previous floor's.
            ShowVatLieu();
        }

        /// <summary>
        /// Vật liệu trong DataThepSan chép vào sàn đang chọn rồi tính lại các dải
        /// </summary>
        private void CapNhatSan()
        {
            // With no selected floor, there is nothing to update and no recalculation runs.
            if (gridTenSan.CurrentRow == null)
                return;
            San san = DataThepSan.lstSan[gridTenSan.CurrentRow.Index];
            san.IDBetong = DataThepSan.IDBetong;
            san.abv = DataThepSan.abv;
            san.Rb = DataThepSan.Rb;
            san.Eb = DataThepSan.Eb;
            san.HamLuongCotThepMin = DataThepSan.HamLuongCotThepMin;
            san.IDThep = DataThepSan.IDThep;
            san.HamLuongCotThepMax = DataThepSan.HamLuongCotThepMax;
            san.XiR = DataThepSan.XiR;
            san.Rs = DataThepSan.Rs;
            san.Es = DataThepSan.Es;
            san.IDThep10 = DataThepSan.IDThep10;
            san.HamLuongCotThepMax10 = DataThepSan.HamLuongCotThepMax10;
            san.XiR10 = DataThepSan.XiR10;
            san.Rs10 = DataThepSan.Rs10;
            san.Es10 = DataThepSan.Es10;
            // This simulates an end-edit on column 0 of the first row with a non-empty H, so the
            // same routine used after a user edit runs again. If no row has H, id is -1 and
            // nothing is recalculated.
            int id = DataThepSan.lstThepSanChon.FindIndex(x => !string.IsNullOrEmpty(x.H));
            if (id >= 0 && id < gridThepSan.Rows.Count)
                DataThepSan.EditCellGridThepSan(gridThepSan, new DataGridViewCellEventArgs(0, id));
        }

        /// <summary>
        /// For example, Rs 2800 and Es 2000000 give 0.8 / (1 + 2800 / 7000) = 0.5714, which is then
        /// passed to LamTronDenSoThapPhanThu_i with 3.
        /// </summary>
        private double XiR(double Rs, double Es)
        {
            return MyExtension.LamTronDenSoThapPhanThu_i(0.8 / (1 + Rs / (Es * 0.0035)), 3);
        }

        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips the event while the combo has no items, since indexing dataDonVi with
            // SelectedIndex -1 would fail.
            if (cboBeTong.Items.Count <= 0)
                return;
            DataThepSan.IDBetong = cboBeTong.SelectedIndex;
            // Library values are multiplied by 10 before they are stored and shown.
            DataThepSan.Rb = dataDonVi.lstBeTong[DataThepSan.IDBetong].Rb * 10.0;
            DataThepSan.Eb = dataDonVi.lstBeTong[DataThepSan.IDBetong].Eb * 10.0;
            txtRb.Text = DataThepSan.Rb.ToString();
            txtEb.Text = DataThepSan.Eb.ToString();
            CapNhatSan();
        }

        private void cboThep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboThep.Items.Count <= 0)
                return;
            DataThepSan.IDThep = cboThep.SelectedIndex;
            DataThepSan.Rs = dataDonVi.lstNhomThep[DataThepSan.IDThep].Rs * 10.0;
            DataThepSan.Es = dataDonVi.lstNhomThep[DataThepSan.IDThep].Es * 10.0;
            // XiR is derived from the new Rs and Es, so it changes whenever the steel group
            // changes.
            DataThepSan.XiR = XiR(DataThepSan.Rs, DataThepSan.Es);
            txtRs.Text = DataThepSan.Rs.ToString();
            txtEs.Text = DataThepSan.Es.ToString();
            txtXiR.Text = DataThepSan.XiR.ToString();
            CapNhatSan();
        }

        private void cboThep10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboThep10.Items.Count <= 0)
                return;
            DataThepSan.IDThep10 = cboThep10.SelectedIndex;
            // The index comes from the cloned list but is looked up in the original lstNhomThep,
            // so both lists must keep the same order.
            DataThepSan.Rs10 = dataDonVi.lstNhomThep[DataThepSan.IDThep10].Rs * 10.0;
            DataThepSan.Es10 = dataDonVi.lstNhomThep[DataThepSan.IDThep10].Es * 10.0;
            DataThepSan.XiR10 = XiR(DataThepSan.Rs10, DataThepSan.Es10);
            txtRs10.Text = DataThepSan.Rs10.ToString();
            txtEs10.Text = DataThepSan.Es10.ToString();
            txtXiR10.Text = DataThepSan.XiR10.ToString();
            CapNhatSan();
        }

        private void txtBaoVe_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, so each edit updates the selected floor and reruns the
            // calculation immediately.
            DataThepSan.abv = MyExtension.Getdouble(txtBaoVe);
            CapNhatSan();
        }

        private void txtHamLuongCotThepMin_TextChanged(object sender, EventArgs e)
        {
            DataThepSan.HamLuongCotThepMin = MyExtension.Getdouble(txtHamLuongCotThepMin);
            CapNhatSan();
        }

        private void txtHamLuongCotThepMax_TextChanged(object sender, EventArgs e)
        {
            DataThepSan.HamLuongCotThepMax = MyExtension.Getdouble(txtHamLuongCotThepMax);
            CapNhatSan();
        }

        private void txtHamLuongCotThepMax10_TextChanged(object sender, EventArgs e)
        {
            DataThepSan.HamLuongCotThepMax10 = MyExtension.Getdouble(txtHamLuongCotThepMax10);
            CapNhatSan();
        }

        private void gridTenSan_SelectionChanged(object sender, EventArgs e)
        {
            ShowThepSan();
        }

        private void btnThemSan_Click(object sender, EventArgs e)
        {
            string ten = txtTenSan.Text.Trim();
            // The name is trimmed and must be non-empty and not equal (case-sensitive) to any
            // existing floor name.
            if (ten == "" || DataThepSan.lstSan.Any(x => x.Name == ten))
            {
                MessageBox.Show("Tên sàn để trống hoặc đã có, bạn hãy nhập tên khác !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A new floor copies the materials currently held in DataThepSan, so it starts with
            // whatever the last selected floor used.
            DataThepSan.lstSan.Add(new San(ten, DataThepSan.HamLuongCotThepMin, DataThepSan.HamLuongCotThepMax, DataThepSan.XiR, DataThepSan.abv, DataThepSan.Rb, DataThepSan.Eb, DataThepSan.Rs, DataThepSan.Es, DataThepSan.IDBetong, DataThepSan.IDThep, DataThepSan.IDThep10, DataThepSan.HamLuongCotThepMax10, DataThepSan.XiR10, DataThepSan.Rs10, DataThepSan.Es10));
            txtTenSan.Text = "";
            ShowTenSan(DataThepSan.lstSan.Count - 1);
        }

        private void btnXoaSan_Click(object sender, EventArgs e)
        {
            if (gridTenSan.CurrentRow == null)
                return;
            int id = gridTenSan.CurrentRow.Index;
            // The grid is unbound before RemoveAt so it is not left pointing at a row the list no
            // longer has.
            gridTenSan.DataSource = null;
            DataThepSan.lstSan.RemoveAt(id);
            // Deleting index 2 of three floors selects min(2, 1) = 1. Deleting the only floor
            // gives -1, so nothing is selected.
            ShowTenSan(Math.Min(id, DataThepSan.lstSan.Count - 1));
        }

        private void gridThepSan_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataThepSan.EditCellGridThepSan(sender, e);
            // Binding again picks up DataThepSan.lstThepSanChon afresh, in case the edit replaced
            // or changed it.
            bsThepSan.DataSource = DataThepSan.lstThepSanChon;
            gridThepSan.DataSource = bsThepSan;
            gridThepSan = DataThepSan.FormatGridThepSan(gridThepSan);
        }

        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel|*.xlsx;*.xls";
            saveFileDialog1.FileName = "Cong trinh moi";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            frmXuatExcelSan frmXuatExcelSan = new frmXuatExcelSan();
            // The chosen path is handed to the export form through its public label.
            frmXuatExcelSan.labDuongDan.Text = saveFileDialog1.FileName;
            // Export is refused while a file with that path is open, and the export form is not
            // shown.
            if (Common.IsFileOpen(frmXuatExcelSan.labDuongDan.Text))
                MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                frmXuatExcelSan.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            TinhToanThepSan tinhToanThepSan = new TinhToanThepSan();
            // The floor list is assigned by reference, not copied, before it is written out.
            tinhToanThepSan.lstSan = DataThepSan.lstSan;
            tinhToanThepSan.IDBetong = DataThepSan.IDBetong;
            tinhToanThepSan.abv = DataThepSan.abv;
            tinhToanThepSan.Rb = DataThepSan.Rb;
            tinhToanThepSan.Eb = DataThepSan.Eb;
            tinhToanThepSan.HamLuongCotThepMin = DataThepSan.HamLuongCotThepMin;
            tinhToanThepSan.IDThep = DataThepSan.IDThep;
            tinhToanThepSan.HamLuongCotThepMax = DataThepSan.HamLuongCotThepMax;
            tinhToanThepSan.XiR = DataThepSan.XiR;
            tinhToanThepSan.Rs = DataThepSan.Rs;
            tinhToanThepSan.Es = DataThepSan.Es;
            tinhToanThepSan.IDThep10 = DataThepSan.IDThep10;
            tinhToanThepSan.HamLuongCotThepMax10 = DataThepSan.HamLuongCotThepMax10;
            tinhToanThepSan.XiR10 = DataThepSan.XiR10;
            tinhToanThepSan.Rs10 = DataThepSan.Rs10;
            tinhToanThepSan.Es10 = DataThepSan.Es10;
            // The user is prompted for a path only when none is set or the file no longer exists.
            // Cancelling the dialog saves nothing.
            if (txtPath.Text == "" || !System.IO.File.Exists(txtPath.Text))
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Tính toán thép sàn|*.ThepSan";
                saveFileDialog1.FileName = "Tính thép sàn mới";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                txtPath.Text = saveFileDialog1.FileName;
                // pathLuu is kept so the form shows the same path the next time it loads.
                DataThepSan.pathLuu = txtPath.Text;
            }
            // The message depends only on the bool returned by FileFactory.Save.
            if (FileFactory.Save<TinhToanThepSan>(tinhToanThepSan, txtPath.Text))
                MessageBox.Show("Lưu thành công !");
            else
                MessageBox.Show("Lưu thất bại !");
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Answering Yes saves first, which may itself prompt for a path.
            if (MessageBox.Show("Bạn có muốn lưu file hiện tại không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Save();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Tính toán thép sàn|*.ThepSan";
            // Cancelling the open dialog leaves the current data untouched, even if it was just
            // saved.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            txtPath.Text = openFileDialog1.FileName;
            DataThepSan.pathLuu = txtPath.Text;
            TinhToanThepSan data = FileFactory.Open<TinhToanThepSan>(new TinhToanThepSan(), txtPath.Text);
            DataThepSan.lstSan = data.lstSan;
            DataThepSan.IDBetong = data.IDBetong;
            DataThepSan.abv = data.abv;
            DataThepSan.Rb = data.Rb;
            DataThepSan.Eb = data.Eb;
            DataThepSan.HamLuongCotThepMin = data.HamLuongCotThepMin;
            DataThepSan.IDThep = data.IDThep;
            DataThepSan.HamLuongCotThepMax = data.HamLuongCotThepMax;
            DataThepSan.XiR = data.XiR;
            DataThepSan.Rs = data.Rs;
            DataThepSan.Es = data.Es;
            DataThepSan.IDThep10 = data.IDThep10;
            DataThepSan.HamLuongCotThepMax10 = data.HamLuongCotThepMax10;
            DataThepSan.XiR10 = data.XiR10;
            DataThepSan.Rs10 = data.Rs10;
            DataThepSan.Es10 = data.Es10;
            // Selecting the first floor copies that floor's materials over the top-level values
            // just loaded. Those loaded values stay in effect only when the file has no floors.
            ShowTenSan(0);
            MessageBox.Show("Mở thành công !");
        }
    }
}
