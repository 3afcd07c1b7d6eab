/*
 * Imports column forces and section data from an Access database export, computes the required
 * longitudinal steel area per force row, and lets the user filter rows, check chosen bars, and
 * save or reopen the work. State lives in static DataThepCot fields. NhapTuEtabs clears them,
 * ReadEtab18 or ReadEtab974 fills the raw lists, a join copies section sizes and lengths onto each
 * force row, TinhToan fills Att, and ShowThepCot filters lstThepCotTinhToan into lstThepCotChon
 * for the grid. btnRun_Click reruns TinhToan and then TinhToanLai, which checks the bars typed
 * into the grid. Save and btnOpen_Click move the same static fields to and from a TinhToanThepCot
 * through FileFactory.
 */
using Load.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    /// <summary>
    /// The form keeps almost no data of its own. Each combo index, filter flag and material value
    /// is read from, and written back to, static members of DataThepCot, so another form that
    /// changes those members changes what this form shows the next time it refreshes.
    /// </summary>
    public class frmTinhThepCot : Form
    {
        private Panel panel1;
        private Panel panel3;
        private Button btnHuongDan;
        private TextBox txtPath;
        private Button btnOpen;
        private Button btnSave;
        private Button btnToHop;
        private Button btnXuatExcel;
        private Button btnRun;
        private CheckBox chkTenCot;
        private ComboBox cboTenCot;
        private Button btnTenCot;
        private Label label12;
        private TextBox txtHamLuongCotThepMin;
        private TextBox txtBaoVe;
        private Label label30;
        private Label label29;
        private TextBox txtEb;
        private Label label18;
        private Label label20;
        private Label label21;
        private TextBox txtHamLuongCotThepMax;
        private ComboBox cboTang;
        private Label label1;
        private Label label9;
        private Label label2;
        private Label label11;
        private ComboBox cboBeTong;
        private ComboBox cboThepDoc;
        private Button btnNhapEtab;
        private Label label3;
        private TextBox txtXiR;
        private Label label4;
        private Label label13;
        private TextBox txtEs;
        private TextBox txtRb;
        private Label label5;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label14;
        private Label label23;
        private Label label6;
        private Label label19;
        private Label label17;
        private TextBox txtRs;
        private Panel panel2;
        /// <summary>
        /// The grid shows the filtered rows in lstThepCotChon through bsThepCot. ShowThepCot and
        /// gridThepCot_CellEndEdit reassign this field to whatever DataThepCot.FormatGridThepCot
        /// returns.
        /// </summary>
        private DataGridView gridThepCot;
        /// <summary>
        /// Sits between the grid and the current filtered list. Rebinding through it after each
        /// filter change lets the grid pick up a newly built list object.
        /// </summary>
        private BindingSource bsThepCot = new BindingSource();
        private IContainer components = null;
        private CheckBox chkTang;
        private TextBox txtRsc;
        private Label label8;
        private Label label16;
        private Label label7;
        private Label label10;
        private PictureBox picAnhMoTa;
        private CheckBox chkPhanTu;
        /// <summary>
        /// Lists element labels. When the column-name filter is on, it lists only the elements
        /// carrying the selected name (see ShowLocPhanTu).
        /// </summary>
        private ComboBox cboPhanTu;

        /// <summary>
        /// Only builds the controls and wires their handlers. The controls are filled from
        /// DataThepCot later, in the Load handler.
        /// </summary>
        public frmTinhThepCot()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Filling runs on Load rather than in the constructor, so the combo SelectedIndexChanged
        /// handlers run against fully created controls.
        /// </summary>
        private void frmTinhThepCot_Load(object sender, EventArgs e)
        {
            this.ThietLapCongTrinh();
        }

        /// <summary>
        /// Setting chkTang.Checked raises chkTang_CheckedChanged, which can store the current combo
        /// index and refresh the grid before the story list is rebound below.
        /// </summary>
        private void ShowTang()
        {
            this.chkTang.Checked = DataThepCot.LocTang;
            if (DataThepCot.lstTang.Count <= 0)
                return;
            // The stored index is copied first. Rebinding raises cboTang_SelectedIndexChanged,
            // which writes the combo's new index (0 after binding) back into DataThepCot.IDTang.
            int idTang = DataThepCot.IDTang;
            // Clearing the source first makes the combo rebind even when lstTang is the same list
            // object as before.
            this.cboTang.DataSource = null;
            this.cboTang.DataSource = DataThepCot.lstTang;
            // Clamps a stored index that no longer fits. For example, IDTang 7 with only 5 stories
            // selects index 4.
            this.cboTang.SelectedIndex = Math.Min(idTang, DataThepCot.lstTang.Count - 1);
        }

        /// <summary>
        /// Binding raises cboBeTong_SelectedIndexChanged, which overwrites IDBetong, Rb, Eb and
        /// XiR. The saved index is then restored. There is no clamp, so IDBetong must be a valid
        /// position in dataDonVi.lstBeTong.
        /// </summary>
        private void ShowBeTong()
        {
            int idBetong = DataThepCot.IDBetong;
            this.cboBeTong.DataSource = dataDonVi.lstBeTong;
            this.cboBeTong.DisplayMember = "Name";
            this.cboBeTong.SelectedIndex = idBetong;
        }

        /// <summary>
        /// Follows the same save, bind and restore pattern as ShowBeTong. Restoring the index runs
        /// IDCotDocChange, which sets Rs, Rsc, Es and the derived XiR. IDThep must be a valid
        /// position in dataDonVi.lstNhomThep.
        /// </summary>
        private void ShowCotThep()
        {
            int idThep = DataThepCot.IDThep;
            this.cboThepDoc.DataSource = dataDonVi.lstNhomThep;
            this.cboThepDoc.DisplayMember = "Name";
            this.cboThepDoc.SelectedIndex = idThep;
        }

        /// <summary>
        /// Concrete is bound before steel. IDCotDocChange recomputes XiR from the Rb already stored
        /// by the concrete handler together with the new Rs, so the final XiR reflects both
        /// selections.
        /// </summary>
        private void ThietLapCongTrinh()
        {
            this.ShowBeTong();
            this.ShowCotThep();
            this.ShowTang();
            this.ShowLocTenCot();
            this.ShowLocPhanTu();
            // These boxes are read-only in the designer, so these assignments and the material
            // handlers are the only way their values change. txtRsc and txtXiR are not set here;
            // the steel combo handler fills them.
            this.txtRb.Text = DataThepCot.Rb.ToString() ?? "";
            this.txtEb.Text = DataThepCot.Eb.ToString() ?? "";
            this.txtRs.Text = DataThepCot.Rs.ToString() ?? "";
            this.txtEs.Text = DataThepCot.Es.ToString() ?? "";
            this.txtBaoVe.Text = DataThepCot.abv.ToString() ?? "";
            this.txtHamLuongCotThepMax.Text = DataThepCot.HamLuongCotThepMax.ToString() ?? "";
            this.txtHamLuongCotThepMin.Text = DataThepCot.HamLuongCotThepMin.ToString() ?? "";
            this.txtPath.Text = DataThepCot.pathLuu;
            this.ShowThepCot();
        }

        /// <summary>
        /// Builds lstThepCotChon from lstThepCotTinhToan using whichever of the three filters are
        /// checked, then rebinds and formats the grid. It also enables the action buttons to match
        /// the result. Every filter compares against the combo's Text, which is always an item's
        /// display text because the combos are DropDownList.
        /// </summary>
        public void ShowThepCot()
        {
            if (chkTenCot.Checked && chkTang.Checked && chkPhanTu.Checked)
            {
                // Each of the seven filtered branches matches on all the checked criteria. For
                // example, with the story and element filters checked and "Story3" and "C5"
                // selected, only rows whose Tang is "Story3" and whose PhanTu is "C5" remain.
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.Tang == cboTang.Text && x.TenCot == cboTenCot.Text && x.PhanTu == cboPhanTu.Text).ToList();
            }
            else if (chkTenCot.Checked && chkTang.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.Tang == cboTang.Text && x.TenCot == cboTenCot.Text).ToList();
            }
            else if (chkTenCot.Checked && chkPhanTu.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.TenCot == cboTenCot.Text && x.PhanTu == cboPhanTu.Text).ToList();
            }
            else if (chkTang.Checked && chkPhanTu.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.Tang == cboTang.Text && x.PhanTu == cboPhanTu.Text).ToList();
            }
            else if (chkTenCot.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.TenCot == cboTenCot.Text).ToList();
            }
            else if (chkTang.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.Tang == cboTang.Text).ToList();
            }
            else if (chkPhanTu.Checked)
            {
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan.Where(x => x.PhanTu == cboPhanTu.Text).ToList();
            }
            else
            {
                // With no filter checked, the selection is the computed list itself rather than a
                // copy, so clearing or editing lstThepCotChon then acts on lstThepCotTinhToan too.
                DataThepCot.lstThepCotChon = DataThepCot.lstThepCotTinhToan;
            }

            this.bsThepCot.DataSource = DataThepCot.lstThepCotChon;
            // Setting the source to null first makes the grid drop its old binding and columns
            // before bsThepCot is attached again.
            this.gridThepCot.DataSource = null;
            this.gridThepCot.DataSource = this.bsThepCot;
            // Formatting happens after binding because the bound columns exist only once the data
            // source is set.
            this.gridThepCot = DataThepCot.FormatGridThepCot(this.gridThepCot);
            // Running the calculation, adding column names and exporting are enabled only when the
            // current filter leaves at least one row.
            if (this.gridThepCot.Rows.Count > 0)
            {
                this.btnRun.Enabled = true;
                this.btnTenCot.Enabled = true;
                this.btnXuatExcel.Enabled = true;
            }
            else
            {
                this.btnRun.Enabled = false;
                this.btnTenCot.Enabled = false;
                this.btnXuatExcel.Enabled = false;
            }
            // The combination button stays disabled until an import or an opened file has put at
            // least one combination in lstToHop.
            if (DataThepCot.lstToHop.Count > 0)
                this.btnToHop.Enabled = true;
            else
                this.btnToHop.Enabled = false;
            // Must come after FormatGridThepCot so that the Cx and Cy styles set here are the last
            // ones applied. The grid must have columns named Cx and Cy.
            this.ControlCxCy();
        }

        /// <summary>
        /// Toggles the Cx and Cy columns between editable white cells and grey read-only cells.
        /// </summary>
        private void ControlCxCy()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle()
            {
                BackColor = Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle()
            {
                BackColor = Color.White
            };
            // Section sizes can be edited only while the element filter is on, that is, while
            // every visible row belongs to a single PhanTu.
            if (this.chkPhanTu.Checked)
            {
                this.gridThepCot.Columns["Cx"].DefaultCellStyle = dataGridViewCellStyle2;
                this.gridThepCot.Columns["Cy"].DefaultCellStyle = dataGridViewCellStyle2;
                this.gridThepCot.Columns["Cx"].ReadOnly = false;
                this.gridThepCot.Columns["Cy"].ReadOnly = false;
            }
            else
            {
                this.gridThepCot.Columns["Cx"].DefaultCellStyle = dataGridViewCellStyle1;
                this.gridThepCot.Columns["Cy"].DefaultCellStyle = dataGridViewCellStyle1;
                this.gridThepCot.Columns["Cx"].ReadOnly = true;
                this.gridThepCot.Columns["Cy"].ReadOnly = true;
            }
        }

        private void btnNhapEtab_Click(object sender, EventArgs e)
        {
            this.NhapTuEtabs();
        }

        /// <summary>
        /// Runs a full import: it picks a database file, resets all imported lists and filters,
        /// reads the tables, joins section data onto the force rows, builds the lookup lists,
        /// computes Att, then asks for combinations and column names.
        /// </summary>
        private void NhapTuEtabs()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Both the older .mdb and the newer .accdb Access formats are accepted. The extension
            // decides which reader runs.
            openFileDialog1.Filter = "File access .mdb .accdb|*.mdb;*.accdb";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // Lists are emptied and the combos refreshed before reading, so nothing from a
            // previous import survives if the new file is rejected part way through.
            DataThepCot.lstPhanTu.Clear();
            DataThepCot.lstTang.Clear();
            DataThepCot.lstTenCot.Clear();
            this.ShowTang();
            this.ShowLocTenCot();
            this.ShowLocPhanTu();
            DataThepCot.lstThepCot.Clear();
            DataThepCot.lstThepCotTinhToan.Clear();
            DataThepCot.lstThepCotChon.Clear();
            DataThepCot.lstFrameAssignmentsSummary.Clear();
            DataThepCot.lstFrameSectionProperties.Clear();
            DataThepCot.lstToHop.Clear();
            // Unchecking the filters raises their CheckedChanged handlers, which refresh the grid
            // against the now-empty lists.
            this.chkTang.Checked = false;
            this.chkTenCot.Checked = false;
            this.chkPhanTu.Checked = false;
            string fileName = openFileDialog1.FileName;
            // Takes the text after the last dot, so folder names containing dots do not matter.
            // For example, "D:\proj.v2\model.mdb" gives "mdb".
            string[] strArray = fileName.Split('.');
            string str = strArray[strArray.Length - 1];
            // Only the exact lowercase "accdb" goes to the ACE reader. Every other extension,
            // including "ACCDB", goes to ReadEtab974.
            if (str == "accdb")
                this.ReadEtab18(fileName);
            else
                this.ReadEtab974(fileName);
            // A nested join. For each force row, it finds the assignments with the same story and
            // element label, then the section definitions with the same section name. When several
            // match, the last match wins. Rows with no match keep their default Cx, Cy, Lox and
            // Loy.
            for (int index1 = 0; index1 < DataThepCot.lstThepCot.Count; ++index1)
            {
                for (int index2 = 0; index2 < DataThepCot.lstFrameAssignmentsSummary.Count; ++index2)
                {
                    if (DataThepCot.lstThepCot[index1].Tang == DataThepCot.lstFrameAssignmentsSummary[index2].Tang && DataThepCot.lstThepCot[index1].PhanTu == DataThepCot.lstFrameAssignmentsSummary[index2].PhanTu)
                    {
                        for (int index3 = 0; index3 < DataThepCot.lstFrameSectionProperties.Count; ++index3)
                        {
                            if (DataThepCot.lstFrameSectionProperties[index3].TietDien == DataThepCot.lstFrameAssignmentsSummary[index2].TietDien)
                            {
                                // Converts section sizes from metres to millimetres after rounding
                                // to two decimals. For example, B 0.4 becomes 400 and H 0.55
                                // becomes 550. B feeds Cx and H feeds Cy.
                                DataThepCot.lstThepCot[index1].Cx = MyExtension.LamTronDenSoThapPhanThu_i(DataThepCot.lstFrameSectionProperties[index3].B, 2) * 1000.0;
                                DataThepCot.lstThepCot[index1].Cy = MyExtension.LamTronDenSoThapPhanThu_i(DataThepCot.lstFrameSectionProperties[index3].H, 2) * 1000.0;
                            }
                        }
                        // Both effective lengths take 0.7 of the member length, rounded to two
                        // decimals. For example, L 3.3 gives Lox = Loy = 2.31.
                        DataThepCot.lstThepCot[index1].Lox = MyExtension.LamTronDenSoThapPhanThu_i(DataThepCot.lstFrameAssignmentsSummary[index2].L * 0.7, 2);
                        DataThepCot.lstThepCot[index1].Loy = MyExtension.LamTronDenSoThapPhanThu_i(DataThepCot.lstFrameAssignmentsSummary[index2].L * 0.7, 2);
                    }
                }
                // Each force row contributes its combination, story and element. Duplicates are
                // removed after the loop.
                DataThepCot.lstToHop.Add(new ToHop(DataThepCot.lstToHop.Count, DataThepCot.lstThepCot[index1].ToHop, false));
                DataThepCot.lstTang.Add(DataThepCot.lstThepCot[index1].Tang);
                DataThepCot.lstPhanTu.Add(new PhanTuCot(DataThepCot.lstPhanTu.Count, DataThepCot.lstThepCot[index1].PhanTu, DataThepCot.lstThepCot[index1].Tang, ""));
            }
            // Keeps the first item for each name, preserving the original order.
            DataThepCot.lstToHop = DataThepCot.lstToHop.GroupBy(t => t.Name).Select(g => g.First()).ToList();
            DataThepCot.lstTang = DataThepCot.lstTang.GroupBy(t => t).Select(g => g.First()).ToList();
            // Renumbers the remaining combinations so that each ID equals its position in
            // lstToHop.
            for (int index = 0; index < DataThepCot.lstToHop.Count; ++index)
                DataThepCot.lstToHop[index].ID = index;
            List<PhanTuCot> listPhanTu = new List<PhanTuCot>();
            // Elements are de-duplicated by label only. A label used on several stories keeps the
            // story of its first force row, and IDs are reassigned to match list positions.
            listPhanTu.AddRange(DataThepCot.lstPhanTu.GroupBy(t => t.Name).Select(g => g.First()).ToList());
            DataThepCot.lstPhanTu = new List<PhanTuCot>();
            for (int index = 0; index < listPhanTu.Count; ++index)
            {
                listPhanTu[index].ID = index;
                DataThepCot.lstPhanTu.Add(listPhanTu[index]);
            }
            // The combos are refreshed again now that the lists are filled.
            this.ShowTang();
            this.ShowLocPhanTu();
            this.ShowLocTenCot();
            // TinhToan works on lstThepCot, which already carries the joined Cx, Cy, Lox and Loy,
            // so it must run after the join.
            this.TinhToan();
            // The computed list and the raw list become the same object, so later edits through
            // either are visible in both.
            DataThepCot.lstThepCotTinhToan = DataThepCot.lstThepCot;
            this.ShowThepCot();
            MessageBox.Show("Đã nhập xong dữ liệu !");
            // Clears the name filter before the combination dialog, so ShowThepCot there shows the
            // rows without any name filter.
            this.chkTenCot.Checked = false;
            this.ChonToHopTinhToan();
            this.ThemTenCot();
            // Turns the name filter on only if the name dialog produced names. Checking the box
            // raises chkTenCot_CheckedChanged, which refreshes the element combo and the grid.
            if (DataThepCot.lstTenCot.Count > 0)
                this.chkTenCot.Checked = true;
            this.ShowThepCot();
        }

        /// <summary>
        /// Reads the newer database layout through the ACE OLE DB provider and fills lstThepCot,
        /// lstFrameAssignmentsSummary and lstFrameSectionProperties. If the connection fails to
        /// open, it shows the error and returns, leaving the lists as the caller left them (empty).
        /// </summary>
        private void ReadEtab18(string pathCsdl)
        {
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathCsdl;
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            bool flag = false;
            List<string> stringList = new List<string>();

            // The "Columns" schema has one row per column, so each table name appears many times.
            // The checks below only test whether a name is present.
            foreach (DataRow row in conn.GetSchema("Columns").Rows)
                stringList.Add(row.Field<string>("TABLE_NAME"));

            string text = "File Access thiếu các bảng:\n";
            // All four tables must exist. Their missing names are collected into one message, and
            // nothing is read if any is absent.
            if (stringList.Where(x => x == "Program Control").ToList().Count == 0)
            {
                text += "Program Control \n";
                flag = true;
            }
            if (stringList.Where(x => x == "Element Forces - Columns").ToList().Count == 0)
            {
                text += "Element Forces - Columns \n";
                flag = true;
            }
            if (stringList.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
            {
                text += "Frame Assignments - Summary \n";
                flag = true;
            }
            if (stringList.Where(x => x == "Frame Section Property Definitions - Concrete Rectangular").ToList().Count == 0)
            {
                text += "Frame Section Property Definitions - Concrete Rectangular \n";
                flag = true;
            }
            if (flag)
            {
                MessageBox.Show(text);
            }
            else
            {
                OleDbCommand command1 = new OleDbCommand();
                command1.CommandText = "Select * from [Program Control]";
                command1.Connection = conn;
                OleDbDataReader oleDbDataReader1 = command1.ExecuteReader();
                string donVi = "";
                string phienBan = "";
                while (oleDbDataReader1.Read())
                {
                    // Reads the unit text from ordinal 4 of Program Control. If there are several
                    // rows, the last one counts.
                    donVi = oleDbDataReader1.GetString(4);
                    phienBan = oleDbDataReader1.GetString(1).ToString().Split('.')[0];
                }

                // Only the exact unit string "tonf, m, C" is accepted. Any other value shows a
                // message and loads no forces, assignments or sections.
                if (donVi != "tonf, m, C")
                {
                    MessageBox.Show("Hãy chọn lại đơn vị tonf, m, C trước khi xuất file access từ etabs");
                }
                else
                {
                    OleDbCommand oleDbCommand1 = new OleDbCommand();
                    oleDbCommand1.CommandText = "Select * from [Element Forces - Columns]";
                    oleDbCommand1.Connection = conn;
                    OleDbDataReader oleDbDataReader2 = oleDbCommand1.ExecuteReader();
                    // Filled in place rather than replaced, so references to lstThepCot held
                    // elsewhere see the new rows.
                    DataThepCot.lstThepCot.Clear();
                    while (oleDbDataReader2.Read())
                    {
                        ThepCot thepCot = new ThepCot();
                        thepCot.Tang = oleDbDataReader2["Story"].ToString();
                        thepCot.PhanTu = oleDbDataReader2["Column"].ToString();
                        thepCot.ToHop = oleDbDataReader2["Output Case"].ToString();
                        thepCot.ViTri = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["Station"].ToString()), 2);
                        thepCot.N = MyExtension.Getdouble(oleDbDataReader2["P"].ToString());
                        // M3 is stored as Mx and M2 as My.
                        thepCot.Mx = MyExtension.Getdouble(oleDbDataReader2["M3"].ToString());
                        thepCot.My = MyExtension.Getdouble(oleDbDataReader2["M2"].ToString());
                        // Values are rounded to two decimals and then made positive, so sign is
                        // lost. For example, P -123.456 becomes 123.46.
                        thepCot.N = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.N, 2));
                        thepCot.Mx = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.Mx, 2));
                        thepCot.My = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.My, 2));
                        DataThepCot.lstThepCot.Add(thepCot);
                    }

                    oleDbDataReader2.Close();
                    OleDbCommand oleDbCommand2 = new OleDbCommand();
                    oleDbCommand2.CommandText = "Select * from [Frame Assignments - Summary]";
                    oleDbCommand2.Connection = conn;
                    OleDbDataReader oleDbDataReader3 = oleDbCommand2.ExecuteReader();
                    DataThepCot.lstFrameAssignmentsSummary.Clear();
                    while (oleDbDataReader3.Read())
                    {
                        // Only assignment rows whose design type is exactly "Column" are kept, so
                        // the join in NhapTuEtabs never picks up other member types.
                        if (oleDbDataReader3["Design Type"].ToString() == "Column")
                        {
                            FrameAssignmentsSummary assignmentsSummary = new FrameAssignmentsSummary();
                            assignmentsSummary.Tang = oleDbDataReader3["Story"].ToString();
                            assignmentsSummary.PhanTu = oleDbDataReader3["Label"].ToString();
                            assignmentsSummary.L = MyExtension.Getdouble(oleDbDataReader3["Length"].ToString());
                            assignmentsSummary.TietDien = oleDbDataReader3["Analysis Section"].ToString();
                            DataThepCot.lstFrameAssignmentsSummary.Add(assignmentsSummary);
                        }
                    }

                    oleDbDataReader3.Close();
                    OleDbCommand oleDbCommand3 = new OleDbCommand();
                    oleDbCommand3.CommandType = CommandType.Text;
                    oleDbCommand3.CommandText = "Select * from [Frame Section Property Definitions - Concrete Rectangular]";
                    oleDbCommand3.Connection = conn;
                    OleDbDataReader oleDbDataReader4 = oleDbCommand3.ExecuteReader();
                    DataThepCot.lstFrameSectionProperties.Clear();
                    while (oleDbDataReader4.Read())
                    {
                        FrameSectionProperties sectionProperties = new FrameSectionProperties();
                        sectionProperties.TietDien = oleDbDataReader4["Name"].ToString();
                        // Depth becomes B, which later sets Cx. Width becomes H, which later sets
                        // Cy.
                        sectionProperties.B = MyExtension.Getdouble(oleDbDataReader4["Depth"].ToString());
                        sectionProperties.H = MyExtension.Getdouble(oleDbDataReader4["Width"].ToString());
                        DataThepCot.lstFrameSectionProperties.Add(sectionProperties);
                    }

                    oleDbDataReader4.Close();
                }
            }
            }
        }

        /// <summary>
        /// Tries the Jet provider with two layouts. If Program Control is present, it reads the
        /// same tables and names as ReadEtab18. Otherwise it reads an older set of tables by column
        /// position. Any exception inside the try, including a failed open or a type mismatch on a
        /// GetFloat read, switches to the catch path, which reopens the file with ACE and reads a
        /// third layout.
        /// </summary>
        private void ReadEtab974(string pathCsdl)
        {
            try
            {
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathCsdl;
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                conn.Open();
                bool flag = false;
                List<string> stringList = new List<string>();

                foreach (DataRow row in conn.GetSchema("Columns").Rows)
                    stringList.Add(row.Field<string>("TABLE_NAME"));

                string text = "File Access thiếu các bảng:\n";
                // Set when Program Control is missing. That selects the older table set. "Program
                // Control" has already been appended to the message, so a later missing-table
                // report also lists it.
                bool banCu = false;
                if (stringList.Where(x => x == "Program Control").ToList().Count == 0)
                {
                    text += "Program Control \n";
                    banCu = true;
                }

                // This branch reads exactly the same tables and columns as ReadEtab18, under Jet
                // instead of ACE.
                if (!banCu)
                {
                    if (stringList.Where(x => x == "Element Forces - Columns").ToList().Count == 0)
                    {
                        text += "Element Forces - Columns \n";
                        flag = true;
                    }
                    if (stringList.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
                    {
                        text += "Frame Assignments - Summary \n";
                        flag = true;
                    }
                    if (stringList.Where(x => x == "Frame Section Property Definitions - Concrete Rectangular").ToList().Count == 0)
                    {
                        text += "Frame Section Property Definitions - Concrete Rectangular \n";
                        flag = true;
                    }

                    if (flag)
                    {
                        MessageBox.Show(text);
                        return;
                    }
                    OleDbCommand command1 = new OleDbCommand();
                    command1.CommandText = "Select * from [Program Control]";
                    command1.Connection = conn;
                    OleDbDataReader oleDbDataReader1 = command1.ExecuteReader();
                    string donVi = "";
                    string phienBan = "";
                    while (oleDbDataReader1.Read())
                    {
                        donVi = oleDbDataReader1.GetString(4);
                        phienBan = oleDbDataReader1.GetString(1).ToString().Split('.')[0];
                    }

                    if (donVi != "tonf, m, C")
                    {
                        MessageBox.Show("Hãy chọn lại đơn vị tonf, m, C trước khi xuất file access từ etabs");
                    }
                    else
                    {
                        OleDbCommand oleDbCommand1 = new OleDbCommand();
                        oleDbCommand1.CommandText = "Select * from [Element Forces - Columns]";
                        oleDbCommand1.Connection = conn;
                        OleDbDataReader oleDbDataReader2 = oleDbCommand1.ExecuteReader();
                        DataThepCot.lstThepCot.Clear();
                        while (oleDbDataReader2.Read())
                        {
                            ThepCot thepCot = new ThepCot();
                            thepCot.Tang = oleDbDataReader2["Story"].ToString();
                            thepCot.PhanTu = oleDbDataReader2["Column"].ToString();
                            thepCot.ToHop = oleDbDataReader2["Output Case"].ToString();
                            thepCot.ViTri = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["Station"].ToString()), 2);
                            thepCot.N = MyExtension.Getdouble(oleDbDataReader2["P"].ToString());
                            thepCot.Mx = MyExtension.Getdouble(oleDbDataReader2["M3"].ToString());
                            thepCot.My = MyExtension.Getdouble(oleDbDataReader2["M2"].ToString());
                            thepCot.N = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.N, 2));
                            thepCot.Mx = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.Mx, 2));
                            thepCot.My = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.My, 2));
                            DataThepCot.lstThepCot.Add(thepCot);
                        }

                        oleDbDataReader2.Close();
                        OleDbCommand oleDbCommand2 = new OleDbCommand();
                        oleDbCommand2.CommandText = "Select * from [Frame Assignments - Summary]";
                        oleDbCommand2.Connection = conn;
                        OleDbDataReader oleDbDataReader3 = oleDbCommand2.ExecuteReader();
                        DataThepCot.lstFrameAssignmentsSummary.Clear();
                        while (oleDbDataReader3.Read())
                        {
                            if (oleDbDataReader3["Design Type"].ToString() == "Column")
                            {
                                FrameAssignmentsSummary assignmentsSummary = new FrameAssignmentsSummary();
                                assignmentsSummary.Tang = oleDbDataReader3["Story"].ToString();
                                assignmentsSummary.PhanTu = oleDbDataReader3["Label"].ToString();
                                assignmentsSummary.L = MyExtension.Getdouble(oleDbDataReader3["Length"].ToString());
                                assignmentsSummary.TietDien = oleDbDataReader3["Analysis Section"].ToString();
                                DataThepCot.lstFrameAssignmentsSummary.Add(assignmentsSummary);
                            }
                        }

                        oleDbDataReader3.Close();
                        OleDbCommand oleDbCommand3 = new OleDbCommand();
                        oleDbCommand3.CommandType = CommandType.Text;
                        oleDbCommand3.CommandText = "Select * from [Frame Section Property Definitions - Concrete Rectangular]";
                        oleDbCommand3.Connection = conn;
                        OleDbDataReader oleDbDataReader4 = oleDbCommand3.ExecuteReader();
                        DataThepCot.lstFrameSectionProperties.Clear();
                        while (oleDbDataReader4.Read())
                        {
                            FrameSectionProperties sectionProperties = new FrameSectionProperties();
                            sectionProperties.TietDien = oleDbDataReader4["Name"].ToString();
                            sectionProperties.B = MyExtension.Getdouble(oleDbDataReader4["Depth"].ToString());
                            sectionProperties.H = MyExtension.Getdouble(oleDbDataReader4["Width"].ToString());
                            DataThepCot.lstFrameSectionProperties.Add(sectionProperties);
                        }

                        oleDbDataReader4.Close();
                    }
                }
                else
                {
                    // The older layout needs its own four tables. If any is missing, the message
                    // is shown and the method returns before reading.
                    if (stringList.Where(x => x == "Control Parameters").ToList().Count == 0)
                    {
                        text += "Control Parameters \n";
                        flag = true;
                    }
                    if (stringList.Where(x => x == "Column Forces").ToList().Count == 0)
                    {
                        text += "Column Forces \n";
                        flag = true;
                    }
                    if (stringList.Where(x => x == "Frame Assignments Summary").ToList().Count == 0)
                    {
                        text += "Frame Assignments Summary \n";
                        flag = true;
                    }
                    if (stringList.Where(x => x == "Frame Section Properties").ToList().Count == 0)
                    {
                        text += "Frame Section Properties \n";
                        flag = true;
                    }

                    if (flag)
                    {
                        MessageBox.Show(text);
                        return;
                    }
                    OleDbCommand command2 = new OleDbCommand();
                    command2.CommandText = "Select * from [Control Parameters]";
                    command2.Connection = conn;
                    OleDbDataReader oleDbDataReader5 = command2.ExecuteReader();
                    string donVi = "";
                    while (oleDbDataReader5.Read())
                    {
                        // The unit text sits at ordinal 2 of Control Parameters here and must
                        // equal "Ton-m" exactly.
                        donVi = oleDbDataReader5.GetString(2);
                    }

                    if (donVi != "Ton-m")
                    {
                        MessageBox.Show("Hãy chọn lại đơn vị Ton-m trước khi xuất file access từ etabs");
                        return;
                    }

                    OleDbCommand oleDbCommand4 = new OleDbCommand();
                    oleDbCommand4.CommandText = "Select * from [Column Forces]";
                    oleDbCommand4.Connection = conn;
                    OleDbDataReader oleDbDataReader6 = oleDbCommand4.ExecuteReader();
                    DataThepCot.lstThepCot.Clear();
                    while (oleDbDataReader6.Read())
                    {
                        ThepCot thepCot = new ThepCot();
                        // This layout is read by position: ordinals 0 to 3 give story, element,
                        // combination and station, and 4, 8 and 9 give the axial force and the two
                        // moments. GetFloat requires single-precision columns; any other type
                        // throws and sends control to the ACE retry.
                        thepCot.Tang = oleDbDataReader6.GetString(0);
                        thepCot.PhanTu = oleDbDataReader6.GetString(1);
                        thepCot.ToHop = oleDbDataReader6.GetString(2);
                        thepCot.ViTri = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader6.GetFloat(3).ToString()), 2);
                        thepCot.N = oleDbDataReader6.GetFloat(4);
                        thepCot.Mx = oleDbDataReader6.GetFloat(8);
                        thepCot.My = oleDbDataReader6.GetFloat(9);
                        thepCot.N = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.N, 2));
                        thepCot.Mx = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.Mx, 2));
                        thepCot.My = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.My, 2));
                        DataThepCot.lstThepCot.Add(thepCot);
                    }

                    oleDbDataReader6.Close();
                    OleDbCommand oleDbCommand5 = new OleDbCommand();
                    oleDbCommand5.CommandText = "Select * from [Frame Assignments Summary]";
                    oleDbCommand5.Connection = conn;
                    OleDbDataReader oleDbDataReader7 = oleDbCommand5.ExecuteReader();
                    DataThepCot.lstFrameAssignmentsSummary.Clear();
                    while (oleDbDataReader7.Read())
                    {
                        // Type is read from ordinal 2, length from 3 and section name from 7. Only
                        // "Column" rows are kept.
                        if (oleDbDataReader7.GetString(2) == "Column")
                        {
                            FrameAssignmentsSummary assignmentsSummary = new FrameAssignmentsSummary();
                            assignmentsSummary.Tang = oleDbDataReader7.GetString(0);
                            assignmentsSummary.PhanTu = oleDbDataReader7.GetString(1);
                            assignmentsSummary.L = oleDbDataReader7.GetFloat(3);
                            assignmentsSummary.TietDien = oleDbDataReader7.GetString(7);
                            DataThepCot.lstFrameAssignmentsSummary.Add(assignmentsSummary);
                        }
                    }

                    oleDbDataReader7.Close();
                    OleDbCommand oleDbCommand6 = new OleDbCommand();
                    oleDbCommand6.CommandType = CommandType.Text;
                    oleDbCommand6.CommandText = "Select * from [Frame Section Properties]";
                    oleDbCommand6.Connection = conn;
                    OleDbDataReader oleDbDataReader8 = oleDbCommand6.ExecuteReader();
                    DataThepCot.lstFrameSectionProperties.Clear();
                    while (oleDbDataReader8.Read())
                    {
                        FrameSectionProperties sectionProperties = new FrameSectionProperties();
                        sectionProperties.TietDien = oleDbDataReader8.GetString(0);
                        // Section sizes come from ordinals 6 and 7 as B and H, in the same roles
                        // as Depth and Width in the newer layout.
                        sectionProperties.B = oleDbDataReader8.GetFloat(6);
                        sectionProperties.H = oleDbDataReader8.GetFloat(7);
                        DataThepCot.lstFrameSectionProperties.Add(sectionProperties);
                    }

                    oleDbDataReader8.Close();
                }
                }
            }
            catch (Exception)
            {
                // The retry opens a new ACE connection. An exception raised here is not caught
                // inside this method.
                string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathCsdl;
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                conn.Open();
                bool flag = false;
                List<string> stringList = new List<string>();

                foreach (DataRow row in conn.GetSchema("Columns").Rows)
                    stringList.Add(row.Field<string>("TABLE_NAME"));

                string text = "File Access thiếu các bảng:\n";
                // This layout pairs Program Control with "Column Forces", "Frame Assignments -
                // Summary" and "Frame Sections", and reads them by column name.
                if (stringList.Where(x => x == "Program Control").ToList().Count == 0)
                {
                    text += "Program Control \n";
                    flag = true;
                }
                if (stringList.Where(x => x == "Column Forces").ToList().Count == 0)
                {
                    text += "Column Forces \n";
                    flag = true;
                }
                if (stringList.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
                {
                    text += "Frame Assignments - Summary \n";
                    flag = true;
                }
                if (stringList.Where(x => x == "Frame Sections").ToList().Count == 0)
                {
                    text += "Frame Sections \n";
                    flag = true;
                }
                if (flag)
                {
                    MessageBox.Show(text);
                    return;
                }


                OleDbCommand command1 = new OleDbCommand();
                command1.CommandText = "Select * from [Program Control]";
                command1.Connection = conn;
                OleDbDataReader oleDbDataReader1 = command1.ExecuteReader();
                string donVi = "";
                string phienBan = "";
                while (oleDbDataReader1.Read())
                {
                    donVi = oleDbDataReader1.GetString(4);
                    phienBan = oleDbDataReader1.GetString(1).ToString().Split('.')[0];
                }

                if (donVi != "tonf, m, C")
                {
                    MessageBox.Show("Hãy chọn lại đơn vị tonf, m, C trước khi xuất file access từ etabs");
                }
                else
                {
                    OleDbCommand oleDbCommand1 = new OleDbCommand();
                    oleDbCommand1.CommandText = "Select * from [Column Forces]";
                    oleDbCommand1.Connection = conn;
                    OleDbDataReader oleDbDataReader2 = oleDbCommand1.ExecuteReader();
                    DataThepCot.lstThepCot.Clear();
                    while (oleDbDataReader2.Read())
                    {
                        ThepCot thepCot = new ThepCot();
                        thepCot.Tang = oleDbDataReader2["Story"].ToString();
                        thepCot.PhanTu = oleDbDataReader2["Column"].ToString();
                        // The combination column is named CaseCombo in this layout, rather than
                        // Output Case.
                        thepCot.ToHop = oleDbDataReader2["CaseCombo"].ToString();
                        thepCot.ViTri = MyExtension.LamTronDenSoThapPhanThu_i(MyExtension.Getdouble(oleDbDataReader2["Station"].ToString()), 2);
                        thepCot.N = MyExtension.Getdouble(oleDbDataReader2["P"].ToString());
                        thepCot.Mx = MyExtension.Getdouble(oleDbDataReader2["M3"].ToString());
                        thepCot.My = MyExtension.Getdouble(oleDbDataReader2["M2"].ToString());
                        thepCot.N = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.N, 2));
                        thepCot.Mx = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.Mx, 2));
                        thepCot.My = Math.Abs(MyExtension.LamTronDenSoThapPhanThu_i(thepCot.My, 2));
                        DataThepCot.lstThepCot.Add(thepCot);
                    }

                    oleDbDataReader2.Close();
                    OleDbCommand oleDbCommand2 = new OleDbCommand();
                    oleDbCommand2.CommandText = "Select * from [Frame Assignments - Summary]";
                    oleDbCommand2.Connection = conn;
                    OleDbDataReader oleDbDataReader3 = oleDbCommand2.ExecuteReader();
                    DataThepCot.lstFrameAssignmentsSummary.Clear();
                    while (oleDbDataReader3.Read())
                    {
                        // The member type column is named Type and the section column
                        // AnalysisSect.
                        if (oleDbDataReader3["Type"].ToString() == "Column")
                        {
                            FrameAssignmentsSummary assignmentsSummary = new FrameAssignmentsSummary();
                            assignmentsSummary.Tang = oleDbDataReader3["Story"].ToString();
                            assignmentsSummary.PhanTu = oleDbDataReader3["Label"].ToString();
                            assignmentsSummary.L = MyExtension.Getdouble(oleDbDataReader3["Length"].ToString());
                            assignmentsSummary.TietDien = oleDbDataReader3["AnalysisSect"].ToString();
                            DataThepCot.lstFrameAssignmentsSummary.Add(assignmentsSummary);
                        }
                    }
                    oleDbDataReader3.Close();
                    OleDbCommand oleDbCommand3 = new OleDbCommand();
                    oleDbCommand3.CommandType = CommandType.Text;
                    oleDbCommand3.CommandText = "Select * from [Frame Sections]";
                    oleDbCommand3.Connection = conn;
                    OleDbDataReader oleDbDataReader4 = oleDbCommand3.ExecuteReader();
                    DataThepCot.lstFrameSectionProperties.Clear();
                    while (oleDbDataReader4.Read())
                    {
                        FrameSectionProperties sectionProperties = new FrameSectionProperties();
                        sectionProperties.TietDien = oleDbDataReader4["Name"].ToString();
                        // t3 becomes B, which gives Cx, and t2 becomes H, which gives Cy, matching
                        // Depth and Width in the other layouts.
                        sectionProperties.B = MyExtension.Getdouble(oleDbDataReader4["t3"].ToString());
                        sectionProperties.H = MyExtension.Getdouble(oleDbDataReader4["t2"].ToString());
                        DataThepCot.lstFrameSectionProperties.Add(sectionProperties);
                    }

                    oleDbDataReader4.Close();
                }
                }
            }
        }

        /// <summary>
        /// Recomputes every row of lstThepCot, not just the filtered view. Material values are read
        /// from the text boxes on each pass, so they must already hold numbers.
        /// </summary>
        private void TinhToan()
        {
            for (int index = 0; index < DataThepCot.lstThepCot.Count; ++index)
            {
                double Cx = DataThepCot.lstThepCot[index].Cx;
                double Cy = DataThepCot.lstThepCot[index].Cy;
                double Eb = MyExtension.Getdouble(txtEb);
                double Lox = DataThepCot.lstThepCot[index].Lox;
                double Loy = DataThepCot.lstThepCot[index].Loy;
                double N = DataThepCot.lstThepCot[index].N;
                double Mx = DataThepCot.lstThepCot[index].Mx;
                double My = DataThepCot.lstThepCot[index].My;
                double Rb = MyExtension.Getdouble(txtRb);
                double rsc = MyExtension.Getdouble(txtRsc);
                double Rs = MyExtension.Getdouble(txtRs);
                // The section proportion passes when Cx/Cy lies between 0.5 and 2 inclusive. For
                // example, 300 x 600 gives 0.5 and passes, while 250 x 600 gives 0.417 and fails.
                // A zero size gives an infinite or NaN ratio, which fails.
                if (Cx / Cy >= 0.5 && Cx / Cy <= 2.0)
                    DataThepCot.lstThepCot[index].CxChiaCy = "OK";
                else
                    DataThepCot.lstThepCot[index].CxChiaCy = "NOT OK";
                // The required area in mm² is rounded to a whole number. TinhToanLai later
                // compares the provided area against it.
                DataThepCot.lstThepCot[index].Att = MyExtension.LamTronDenSoThapPhanThu_i(this.DienTichThepCot(Cx, Cy, Lox, Loy, N, Mx, My, Rb, Eb, Rs, rsc), 0);
            }
        }

        /// <summary>
        /// Returns the required steel area in mm² for one force row. Cx and Cy are in mm, Lox and
        /// Loy in m, N in T, the moments in T·m, and Rb, Rs, Rsc and Eb in the text-box units.
        /// Steps: pick the governing direction, amplify moments for slender members, combine the
        /// two moments, then apply one of three formulas chosen by eccentricity, with the minimum
        /// reinforcement ratio as a floor.
        /// </summary>
        private double DienTichThepCot(
          double Cx,
          double Cy,
          double Lox,
          double Loy,
          double N,
          double Mx,
          double My,
          double Rb,
          double Eb,
          double Rs,
          double Rsc)
        {
            double a = 50.0;
            // The larger of Lox·1000/600 and Cx/30 is taken. For example, Lox 2.31 m and Cx 400
            // give max(3.85, 13.33) = 13.33 mm.
            double eaX = Math.Max(Lox * 1000.0 / 600.0, Cx / 30.0);
            double eaY = Math.Max(Loy * 1000.0 / 600.0, Cy / 30.0);
            double m0 = 0.4;
            double Xi_R = MyExtension.Getdouble(txtXiR);
            // The example above gives 1000·2.31 / (0.288·400) = 2310 / 115.2 ≈ 20.05. The larger
            // of the two directions feeds phi further down.
            double lamdaX = MyExtension.LamTron(1000.0 * Lox / (0.288 * Cx), true, 2);
            double lamdaY = MyExtension.LamTron(1000.0 * Loy / (0.288 * Cy), true, 2);
            double lamda = Math.Max(lamdaX, lamdaY);
            // Dividing by 12E+12 turns the mm⁴ result into m⁴. For example, 400 x 400 gives
            // 400⁴/12E+12 ≈ 0.002133.
            double Ix = Cx * Cx * Cx * Cy / 12E+12;
            double NcrX = 2.5 * Eb * Ix / (Lox * Lox);
            double Iy = Cy * Cy * Cy * Cx / 12E+12;
            double NcrY = 2.5 * Eb * Iy / (Loy * Loy);
            // When a direction reaches 28 or more and N is at least its critical force, the
            // magnifier below would be negative or infinite. The method instead returns the gross
            // area Cx·Cy.
            if ((lamdaX >= 28.0 && N >= NcrX) || (lamdaY >= 28.0 && N >= NcrY))
                return Cx * Cy;
            double etaX;
            double Mx1;
            if (lamdaX < 28.0)
            {
                etaX = 1.0;
                Mx1 = Mx;
            }
            else
            {
                // Applies only when the direction's value reaches 28. For example, N/NcrX = 0.2
                // gives etaX = 1/0.8 = 1.25, so Mx is increased by 25%.
                etaX = 1.0 / (1.0 - N / NcrX);
                Mx1 = Mx * etaX;
            }
            double etaY;
            double My1;
            if (lamdaY < 28.0)
            {
                etaY = 1.0;
                My1 = My;
            }
            else
            {
                etaY = 1.0 / (1.0 - N / NcrY);
                My1 = My * etaY;
            }
            double M1 = Mx1;
            double M2 = My1;
            double h;
            double b;
            double h0;
            double ea;
            // The direction with the larger moment per unit of section size governs. Its moment
            // becomes M1, its size becomes h, and its accidental eccentricity adds 0.2 of the
            // other direction's value.
            if (Mx1 / Cx >= My1 / Cy)
            {
                h = Cx;
                b = Cy;
                h0 = h - a;
                ea = eaX + 0.2 * eaY;
            }
            else
            {
                M1 = My1;
                M2 = Mx1;
                h = Cy;
                b = Cx;
                h0 = h - a;
                ea = eaY + 0.2 * eaX;
            }
            // d is the distance between the two steel layers, each a from a face. For example, h
            // 400 gives d 300.
            double d = h - 2.0 * a;
            // Gives a depth in mm from N in T and Rb·b. For example, N 150, Rb 1150 and b 400 give
            // 150E6 / 460000 ≈ 326 mm.
            double x1 = N * 1000000.0 / (Rb * b);
            // m0 stays 0.4 when x1 exceeds h0. Otherwise it falls linearly with x1. For example,
            // x1 326 and h0 350 give 1 − 0.6·0.931 ≈ 0.441.
            if (x1 <= h0)
                m0 = 1.0 - 0.6 * x1 / h0;
            // Folds the second moment into the first, scaled by m0 and the ratio h/b. For a square
            // section, h/b is 1.
            double M = M1 + m0 * M2 * h / b;
            // e1 is in mm. N must be nonzero: at zero, e1 is infinite, or NaN when M is also zero.
            double e1 = 1000.0 * M / N;
            double e0 = Math.Max(e1, ea);
            // e adds half the depth minus a to the larger of e1 and ea. For example, e0 20 and h
            // 400 give 20 + 200 − 50 = 170 mm.
            double e = e0 + h / 2.0 - a;
            double epsilon = e0 / h0;
            double As;
            // Chooses among three formulas. A relative eccentricity e0/h0 of 0.3 or less uses the
            // small-eccentricity form. Otherwise, x1 above XiR·h0 uses the second form, and
            // anything else the third.
            if (epsilon <= 0.3)
            {
                // For example, epsilon 0.057 gives 1/(0.443·2.057) ≈ 1.098.
                double gammaE = 1.0 / ((0.5 - epsilon) * (2.0 + epsilon));
                double phi = 1.0;
                // phi stays 1 up to 14. Above 14 it follows the quadratic. For example, lamda 20
                // gives 1.028 − 0.01152 − 0.032 ≈ 0.984.
                if (lamda > 14.0)
                    phi = 1.028 - 2.88E-05 * lamda * lamda - 0.0016 * lamda;
                // phiE moves linearly from phi at epsilon 0 towards 1 at epsilon 0.3.
                double phiE = phi + (1.0 - phi) * epsilon / 0.3;
                // The result is in m², because T divided by T/m² gives m². The return line
                // converts it to mm².
                As = (gammaE * N / phiE - Rb * b * h / 1000000.0) / (Rsc - Rb);
            }
            else if (x1 > Xi_R * h0)
            {
                double epsilon0 = e0 / h;
                // The x depth moves from h0 towards XiR·h0 as e0/h grows. For example, XiR 0.6 and
                // epsilon0 0.1 give (0.6 + 0.4/1.5)·h0 ≈ 0.867·h0.
                double x = (Xi_R + (1.0 - Xi_R) / (1.0 + 50.0 * epsilon0 * epsilon0)) * h0;
                // The dividing by 1000 and 1E9 bring mm and mm³ terms to metres, so the result is
                // again in m².
                As = (N * e / 1000.0 - Rb * b * x * (h0 - x / 2.0) / 1000000000.0) / (0.4 * Rsc * d / 1000.0);
            }
            else
                As = N * (e + 0.5 * x1 - h0) / (0.4 * Rs * d);
            // The floor is the minimum ratio in percent of b·h. For example, 400 x 400 with 0.1
            // gives 160 mm². Any negative area from the formulas is lifted to this floor.
            return Math.Max(As * 1000000.0, b * h * MyExtension.Getdouble(txtHamLuongCotThepMin) / 100.0);
        }

        /// <summary>
        /// Shows the combination dialog, tagged with this form's name through OpenFrom. The grid is
        /// refreshed only when the dialog returns OK.
        /// </summary>
        private void ChonToHopTinhToan()
        {
            frmToHop frmToHop = new frmToHop();
            frmToHop.OpenFrom = "TinhThepCot";
            if (frmToHop.ShowDialog() != DialogResult.OK)
                return;
            this.ShowThepCot();
            MessageBox.Show("Đã lọc tổ hợp xong !");
        }

        private void btnToHop_Click(object sender, EventArgs e)
        {
            this.ChonToHopTinhToan();
        }

        private void cboThepDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IDCotDocChange();
        }

        /// <summary>
        /// Copies the selected steel group's strengths into DataThepCot and its text boxes, scaled
        /// by 10, then recomputes XiR with the current concrete Rb. An empty combo is ignored,
        /// because binding fires this handler before items exist.
        /// </summary>
        private void IDCotDocChange()
        {
            if (this.cboThepDoc.Items.Count <= 0)
                return;
            DataThepCot.IDThep = this.cboThepDoc.SelectedIndex;
            // Each stored value is the list value times 10. For example, a listed Rs of 280
            // becomes 2800.
            DataThepCot.Rs = dataDonVi.lstNhomThep[DataThepCot.IDThep].Rs * 10.0;
            DataThepCot.Es = dataDonVi.lstNhomThep[DataThepCot.IDThep].Es * 10.0;
            DataThepCot.Rsc = dataDonVi.lstNhomThep[DataThepCot.IDThep].Rsc * 10.0;
            this.txtRs.Text = DataThepCot.Rs.ToString() ?? "";
            this.txtRsc.Text = DataThepCot.Rsc.ToString() ?? "";
            this.txtEs.Text = DataThepCot.Es.ToString() ?? "";
            DataThepCot.XiR = this.XiR(DataThepCot.Rb, DataThepCot.Rs);
            this.txtXiR.Text = DataThepCot.XiR.ToString() ?? "";
        }

        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IDBeTongChange();
        }

        /// <summary>
        /// Does the same for concrete: Rb and Eb are taken from the selected grade times 10. XiR is
        /// then recomputed with the steel Rs already stored.
        /// </summary>
        private void IDBeTongChange()
        {
            if (this.cboBeTong.Items.Count <= 0)
                return;
            DataThepCot.IDBetong = this.cboBeTong.SelectedIndex;
            DataThepCot.Rb = dataDonVi.lstBeTong[DataThepCot.IDBetong].Rb * 10.0;
            DataThepCot.Eb = dataDonVi.lstBeTong[DataThepCot.IDBetong].Eb * 10.0;
            this.txtRb.Text = DataThepCot.Rb.ToString() ?? "";
            this.txtEb.Text = DataThepCot.Eb.ToString() ?? "";
            DataThepCot.XiR = this.XiR(DataThepCot.Rb, DataThepCot.Rs);
            this.txtXiR.Text = DataThepCot.XiR.ToString() ?? "";
        }

        /// <summary>
        /// Finds, for Rb in lstRb and Rs in lstRs, the first table entry at or above the value, or
        /// the last entry, and returns the indices before and at that entry. For example, lstRb
        /// {100, 200, 300} with Rb 250 stops at index 2, giving 1 and 2. A value at or below the
        /// first entry leaves both indices at 0. A value above the last entry gives the last two.
        /// </summary>
        private int[] IDRbRs(double Rb, double Rs)
        {
            int[] id = new int[4];
            for (int index = 0; index < DataThepCot.lstRb.Count; ++index)
            {
                double num = DataThepCot.lstRb[index];
                if (Rb <= num || index == DataThepCot.lstRb.Count - 1)
                {
                    if (index > 0)
                    {
                        id[0] = index - 1;
                        id[1] = index;
                    }
                    break;
                }
            }
            for (int index = 0; index < DataThepCot.lstRs.Count; ++index)
            {
                double lstR = DataThepCot.lstRs[index];
                if (Rs <= lstR || index == DataThepCot.lstRs.Count - 1)
                {
                    if (index > 0)
                    {
                        id[2] = index - 1;
                        id[3] = index;
                    }
                    break;
                }
            }
            return id;
        }

        /// <summary>
        /// Reads the bracketing Rb and Rs values and the four table corners. lstXiR is indexed as
        /// [Rs row, Rb column]. These are passed with the target point to Common.NoiSuyHaiChieu,
        /// and the result is rounded to three decimals.
        /// </summary>
        private double XiR(double rb, double rs)
        {
            int[] id = this.IDRbRs(rb, rs);
            double rb1 = DataThepCot.lstRb[id[0]];
            double rb2 = DataThepCot.lstRb[id[1]];
            double rs1 = DataThepCot.lstRs[id[2]];
            double rs2 = DataThepCot.lstRs[id[3]];
            double xi1 = DataThepCot.lstXiR[id[2], id[0]];
            double xi2 = DataThepCot.lstXiR[id[2], id[1]];
            double xi3 = DataThepCot.lstXiR[id[3], id[0]];
            double xi4 = DataThepCot.lstXiR[id[3], id[1]];
            double xiR = Common.NoiSuyHaiChieu(rb1, rb2, rs1, rs2, xi1, xi2, xi3, xi4, rb, rs);
            return MyExtension.LamTronDenSoThapPhanThu_i(xiR, 3);
        }

        /// <summary>
        /// After DataThepCot.EditCellGridThepCot handles the edit, the grid is rebound to the
        /// current selection and reformatted. The Cx and Cy column styles are then reapplied.
        /// </summary>
        private void gridThepCot_CellEndEdit(
          object sender,
          DataGridViewCellEventArgs e)
        {
            DataThepCot.EditCellGridThepCot(sender, e);
            this.bsThepCot.DataSource = DataThepCot.lstThepCotChon;
            this.gridThepCot.DataSource = this.bsThepCot;
            this.gridThepCot = DataThepCot.FormatGridThepCot(this.gridThepCot);
            this.ControlCxCy();
        }

        private void btnTenCot_Click(object sender, EventArgs e)
        {
            this.ThemTenCot();
        }

        /// <summary>
        /// After the name dialog closes with OK, it rebuilds every row's TenCot from lstPhanTu. All
        /// names are cleared first, so rows whose element has no entry end up with an empty name.
        /// </summary>
        private void ThemTenCot()
        {
            if (new frmThemTenCot().ShowDialog() != DialogResult.OK)
                return;
            for (int index = 0; index < DataThepCot.lstThepCot.Count; ++index)
                DataThepCot.lstThepCot[index].TenCot = "";
            // lstPhanTu holds one entry per label, so each row matches at most one element. Its
            // TenCot is copied onto every force row with that label.
            for (int index1 = 0; index1 < DataThepCot.lstPhanTu.Count; ++index1)
            {
                for (int index2 = 0; index2 < DataThepCot.lstThepCot.Count; ++index2)
                {
                    if (DataThepCot.lstThepCot[index2].PhanTu == DataThepCot.lstPhanTu[index1].Name)
                        DataThepCot.lstThepCot[index2].TenCot = DataThepCot.lstPhanTu[index1].TenCot;
                }
            }
            this.ShowLocTenCot();
            MessageBox.Show("Đã thêm xong tên cột !");
        }

        /// <summary>
        /// Copies lstTenCot into a new list for the combo. Reading IDTenCot before binding keeps
        /// the saved index, because binding fires cboTenCot_SelectedIndexChanged. There is no
        /// clamp, so IDTenCot must be a valid position.
        /// </summary>
        private void ShowLocTenCot()
        {
            this.chkTenCot.Checked = DataThepCot.LocTenCot;
            if (DataThepCot.lstTenCot.Count <= 0)
                return;
            List<TenCot> list = DataThepCot.lstTenCot.ToList<TenCot>();
            int idTenCot = DataThepCot.IDTenCot;
            this.cboTenCot.DataSource = null;
            this.cboTenCot.DataSource = list;
            this.cboTenCot.DisplayMember = "Name";
            this.cboTenCot.SelectedIndex = idTenCot;
        }

        /// <summary>
        /// The combo is enabled with the box. When the combo is empty, the method returns before
        /// LocTenCot is stored. Otherwise it refreshes the element list, which depends on the name
        /// filter, before refreshing the grid.
        /// </summary>
        private void chkTenCot_CheckedChanged(object sender, EventArgs e)
        {
            this.cboTenCot.Enabled = this.chkTenCot.Checked;
            if (this.cboTenCot.Items.Count <= 0)
                return;
            DataThepCot.IDTenCot = this.cboTenCot.SelectedIndex;
            DataThepCot.LocTenCot = this.chkTenCot.Checked;
            this.ShowLocPhanTu();
            this.ShowThepCot();
        }

        /// <summary>
        /// Stores the story index and filter flag, then refreshes the grid. When the combo has no
        /// items, only the enabled state changes.
        /// </summary>
        private void chkTang_CheckedChanged(object sender, EventArgs e)
        {
            this.cboTang.Enabled = this.chkTang.Checked;
            if (this.cboTang.Items.Count <= 0)
                return;
            DataThepCot.IDTang = this.cboTang.SelectedIndex;
            DataThepCot.LocTang = this.chkTang.Checked;
            this.ShowThepCot();
        }

        /// <summary>
        /// Changing the name rebuilds the element combo, so it lists only that name's elements, and
        /// then refreshes the grid.
        /// </summary>
        private void cboTenCot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboTenCot.Items.Count <= 0)
                return;
            DataThepCot.IDTenCot = this.cboTenCot.SelectedIndex;
            this.ShowLocPhanTu();
            this.ShowThepCot();
        }

        private void cboTang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboTang.Items.Count <= 0)
                return;
            DataThepCot.IDTang = this.cboTang.SelectedIndex;
            this.ShowThepCot();
        }

        /// <summary>
        /// Att is recomputed for all rows from the current inputs before the typed bars are
        /// checked. ShowThepCot then rebinds the grid so the refreshed values appear.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            this.TinhToan();
            this.TinhToanLai();
            this.ShowThepCot();
        }

        /// <summary>
        /// Checks the bars typed into each visible row, so rows hidden by the filters are not
        /// updated. It writes the provided area, its ratio to the gross section, the
        /// cover-to-centre distance and an OK or NOT OK verdict.
        /// </summary>
        private void TinhToanLai()
        {
            for (int index = 0; index < gridThepCot.Rows.Count; ++index)
            {
                double n1 = MyExtension.Getdouble(gridThepCot.Rows[index].Cells["n1"].Value?.ToString() ?? "");
                double D1 = MyExtension.Getdouble(gridThepCot.Rows[index].Cells["D1"].Value?.ToString() ?? "");
                // For example, n1 8 and D1 20 give 8·π·400/4 ≈ 2513.27 mm², which is shown as
                // 2513.
                double Atk = n1 * Math.PI * D1 * D1 / 4.0;
                double Att = MyExtension.Getdouble(gridThepCot.Rows[index].Cells["Att"].Value?.ToString() ?? "");
                double Cx = MyExtension.Getdouble(gridThepCot.Rows[index].Cells["Cx"].Value?.ToString() ?? "");
                double Cy = MyExtension.Getdouble(gridThepCot.Rows[index].Cells["Cy"].Value?.ToString() ?? "");
                string cxChiaCy = gridThepCot.Rows[index].Cells["CxChiaCy"].Value?.ToString() ?? "";
                double a = 50.0;
                // With bars entered, a is the cover plus half a bar. For example, cover 25 and D1
                // 20 give 35. With no bars, a stays 50.
                if (Atk != 0.0)
                    a = DataThepCot.abv + D1 / 2.0;
                double d = MyExtension.LamTron(a, true, 2);
                double A = Cx * Cy;
                // The ratio is in percent of Cx·Cy. For example, 2513.27·100 / 160000 ≈ 1.57.
                double hamLuong = Atk * 100.0 / A;
                double hamLuongLamTron = MyExtension.LamTronDenSoThapPhanThu_i(hamLuong, 2);
                // All three must hold: provided area at least Att, rounded ratio no more than the
                // stored maximum, and section proportion "OK". For example, 2513 against an Att of
                // 2400 with a ratio of 1.57 under a maximum of 3 passes.
                if (Atk >= Att && hamLuongLamTron <= DataThepCot.HamLuongCotThepMax && cxChiaCy == "OK")
                    gridThepCot.Rows[index].Cells["Test"].Value = "OK";
                else
                    gridThepCot.Rows[index].Cells["Test"].Value = "NOT OK";
                gridThepCot.Rows[index].Cells["Atk"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(Atk, 0));
                gridThepCot.Rows[index].Cells["HamLuongCotThep"].Value = MyExtension.Format1(hamLuongLamTron);
                gridThepCot.Rows[index].Cells["a"].Value = MyExtension.Format1(d);
            }
        }

        /// <summary>
        /// Each keystroke is parsed into the static value at once. DienTichThepCot reads
        /// txtHamLuongCotThepMin directly, while TinhToanLai uses the stored maximum and cover.
        /// </summary>
        private void txtHamLuongCotThepMin_TextChanged(object sender, EventArgs e)
        {
            DataThepCot.HamLuongCotThepMin = MyExtension.Getdouble(txtHamLuongCotThepMin);
        }

        private void txtHamLuongCotThepMax_TextChanged(object sender, EventArgs e)
        {
            DataThepCot.HamLuongCotThepMax = MyExtension.Getdouble(txtHamLuongCotThepMax);
        }

        private void txtBaoVe_TextChanged(object sender, EventArgs e)
        {
            DataThepCot.abv = MyExtension.Getdouble(txtBaoVe);
        }

        /// <summary>
        /// Takes a target path and hands it to the export form through labDuongDan. If
        /// Common.IsFileOpen reports the file as open, a warning is shown and the export form is
        /// not opened.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel|*.xlsx;*.xls";
            saveFileDialog1.FileName = "Cong trinh moi";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            frmXuatExcelCot frmXuatExcelCot = new frmXuatExcelCot();
            frmXuatExcelCot.labDuongDan.Text = saveFileDialog1.FileName;
            saveFileDialog1.Title = "Công trình mới";
            if (Common.IsFileOpen(frmXuatExcelCot.labDuongDan.Text))
                MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                int num = (int)frmXuatExcelCot.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Collects the static lists, materials, indices and filter flags into a TinhToanThepCot
        /// and writes it through FileFactory. The lists are assigned by reference. pathLuu is not
        /// part of the saved object.
        /// </summary>
        private void Save()
        {
            TinhToanThepCot tinhToanThepCot = new TinhToanThepCot();
            tinhToanThepCot.lstThepCot = DataThepCot.lstThepCot;
            tinhToanThepCot.lstThepCotTinhToan = DataThepCot.lstThepCotTinhToan;
            tinhToanThepCot.lstToHop = DataThepCot.lstToHop;
            tinhToanThepCot.lstTang = DataThepCot.lstTang;
            tinhToanThepCot.lstPhanTu = DataThepCot.lstPhanTu;
            tinhToanThepCot.lstTenCot = DataThepCot.lstTenCot;
            tinhToanThepCot.HamLuongCotThepMin = DataThepCot.HamLuongCotThepMin;
            tinhToanThepCot.HamLuongCotThepMax = DataThepCot.HamLuongCotThepMax;
            tinhToanThepCot.XiR = DataThepCot.XiR;
            tinhToanThepCot.abv = DataThepCot.abv;
            tinhToanThepCot.Rb = DataThepCot.Rb;
            tinhToanThepCot.Eb = DataThepCot.Eb;
            tinhToanThepCot.Rs = DataThepCot.Rs;
            tinhToanThepCot.Rsc = DataThepCot.Rsc;
            tinhToanThepCot.Es = DataThepCot.Es;
            tinhToanThepCot.IDBetong = DataThepCot.IDBetong;
            tinhToanThepCot.IDThep = DataThepCot.IDThep;
            tinhToanThepCot.IDTang = DataThepCot.IDTang;
            tinhToanThepCot.IDPhanTu = DataThepCot.IDPhanTu;
            tinhToanThepCot.IDTenCot = DataThepCot.IDTenCot;
            tinhToanThepCot.LocTenCot = DataThepCot.LocTenCot;
            tinhToanThepCot.LocTang = DataThepCot.LocTang;
            tinhToanThepCot.LocPhanTu = DataThepCot.LocPhanTu;
            // A missing or vanished path makes the user pick a new file. That path is then
            // remembered in both txtPath and pathLuu, and later saves write straight to it.
            if (this.txtPath.Text == "" || !System.IO.File.Exists(this.txtPath.Text))
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Tính toán thép cột|*.ThepCot";
                saveFileDialog1.FileName = "Tính thép cột mới";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                this.txtPath.Text = saveFileDialog1.FileName;
                DataThepCot.pathLuu = this.txtPath.Text;
                saveFileDialog1.Title = "Tính thép cột mới";
                if (FileFactory.Save<TinhToanThepCot>(tinhToanThepCot, this.txtPath.Text))
                {
                    MessageBox.Show("Lưu thành công !");
                }
                else
                {
                    MessageBox.Show("Lưu thất bại !");
                }
            }
            else if (FileFactory.Save<TinhToanThepCot>(tinhToanThepCot, this.txtPath.Text))
            {
                MessageBox.Show("Lưu thành công !");
            }
            else
            {
                MessageBox.Show("Lưu thất bại !");
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Offers to save the current work first. Declining, or cancelling the open dialog
            // afterwards, leaves the current data unchanged.
            if (MessageBox.Show("Bạn có muốn lưu file hiện tại không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.Save();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Tính toán thép cột|*.ThepCot";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.txtPath.Text = openFileDialog1.FileName;
            DataThepCot.pathLuu = this.txtPath.Text;
            TinhToanThepCot tinhToanThepCot = new TinhToanThepCot();
            // Every static field saved by Save is replaced from the file before the controls are
            // refreshed.
            TinhToanThepCot data = FileFactory.Open<TinhToanThepCot>(tinhToanThepCot, this.txtPath.Text);
            DataThepCot.lstThepCot = data.lstThepCot;
            DataThepCot.lstThepCotTinhToan = data.lstThepCotTinhToan;
            DataThepCot.lstToHop = data.lstToHop;
            DataThepCot.lstTang = data.lstTang;
            DataThepCot.lstPhanTu = data.lstPhanTu;
            DataThepCot.lstTenCot = data.lstTenCot;
            DataThepCot.HamLuongCotThepMin = data.HamLuongCotThepMin;
            DataThepCot.HamLuongCotThepMax = data.HamLuongCotThepMax;
            DataThepCot.XiR = data.XiR;
            DataThepCot.abv = data.abv;
            DataThepCot.Rb = data.Rb;
            DataThepCot.Eb = data.Eb;
            DataThepCot.Rs = data.Rs;
            DataThepCot.Rsc = data.Rsc;
            DataThepCot.Es = data.Es;
            DataThepCot.IDBetong = data.IDBetong;
            DataThepCot.IDThep = data.IDThep;
            DataThepCot.IDTang = data.IDTang;
            DataThepCot.IDPhanTu = data.IDPhanTu;
            DataThepCot.IDTenCot = data.IDTenCot;
            DataThepCot.LocTenCot = data.LocTenCot;
            DataThepCot.LocTang = data.LocTang;
            DataThepCot.LocPhanTu = data.LocPhanTu;
            this.GanDuLieuOpen();
            MessageBox.Show("Mở thành công !");
        }

        /// <summary>
        /// Setting the material combos can fire their handlers, which recompute Rb, Eb, Rs, Rsc, Es
        /// and XiR from the selected table rows before the text boxes below are filled from
        /// DataThepCot.
        /// </summary>
        private void GanDuLieuOpen()
        {
            this.cboBeTong.SelectedIndex = DataThepCot.IDBetong;
            this.cboThepDoc.SelectedIndex = DataThepCot.IDThep;
            this.txtRb.Text = DataThepCot.Rb.ToString() ?? "";
            this.txtEb.Text = DataThepCot.Eb.ToString() ?? "";
            this.txtRs.Text = DataThepCot.Rs.ToString() ?? "";
            this.txtRsc.Text = DataThepCot.Rsc.ToString() ?? "";
            this.txtEs.Text = DataThepCot.Es.ToString() ?? "";
            this.txtXiR.Text = DataThepCot.XiR.ToString() ?? "";
            this.txtBaoVe.Text = DataThepCot.abv.ToString() ?? "";
            this.txtHamLuongCotThepMin.Text = DataThepCot.HamLuongCotThepMin.ToString() ?? "";
            this.txtHamLuongCotThepMax.Text = DataThepCot.HamLuongCotThepMax.ToString() ?? "";
            this.txtPath.Text = DataThepCot.pathLuu;
            this.ShowTang();
            this.ShowLocTenCot();
            this.ShowLocPhanTu();
            this.ShowThepCot();
        }

        /// <summary>
        /// Syncs the element checkbox. When the name filter is on, it lists only elements whose
        /// TenCot equals the selected name. The stored index is read first and clamped, so binding
        /// cannot replace it.
        /// </summary>
        private void ShowLocPhanTu()
        {
            this.chkPhanTu.Checked = DataThepCot.LocPhanTu;
            if (DataThepCot.lstPhanTu.Count <= 0)
                return;
            int idPhanTu = DataThepCot.IDPhanTu;
            var lst = chkTenCot.Checked
                ? DataThepCot.lstPhanTu.Where(x => x.TenCot == cboTenCot.Text).ToList()
                : DataThepCot.lstPhanTu;
            // If the name filter leaves no elements, the combo keeps its previous contents.
            if (lst.Count > 0)
            {
                this.cboPhanTu.DataSource = lst;
                this.cboPhanTu.DisplayMember = "Name";
                this.cboPhanTu.SelectedIndex = Math.Min(idPhanTu, lst.Count - 1);
            }
        }


        /// <summary>
        /// Stores the element index and filter flag, then refreshes the grid. ShowThepCot also
        /// switches the Cx and Cy columns between editable and read-only.
        /// </summary>
        private void chkPhanTu_CheckedChanged(object sender, EventArgs e)
        {
            this.cboPhanTu.Enabled = this.chkPhanTu.Checked;
            if (this.cboPhanTu.Items.Count <= 0)
                return;
            DataThepCot.IDPhanTu = this.cboPhanTu.SelectedIndex;
            DataThepCot.LocPhanTu = this.chkPhanTu.Checked;
            this.ShowThepCot();
        }

        /// <summary>
        /// Ignores the change while the combo is empty, for example while it is being rebound.
        /// </summary>
        private void cboPhanTu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboPhanTu.Items.Count <= 0)
                return;
            DataThepCot.IDPhanTu = this.cboPhanTu.SelectedIndex;
            this.ShowThepCot();
        }

        /// <summary>
        /// Opens the help page in the system's default handler for web addresses.
        /// </summary>
        private void btnHuongDan_Click(object sender, EventArgs e)
        {
            Process.Start("https://tutorials.example/HuongDan/ThepCot");
        }

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires every event handler used above. The filter
        /// combos start disabled until their checkboxes are ticked. The combos are DropDownList, so
        /// their Text always equals an item's display text. The material, XiR and path boxes are
        /// read-only. The grid allows no added or deleted rows, so its rows match the bound list.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmTinhThepCot));
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            cboPhanTu = new ComboBox();
            chkPhanTu = new CheckBox();
            picAnhMoTa = new PictureBox();
            txtRsc = new TextBox();
            label8 = new Label();
            label16 = new Label();
            chkTang = new CheckBox();
            this.btnHuongDan = new Button();
            this.txtPath = new TextBox();
            this.btnOpen = new Button();
            this.btnSave = new Button();
            this.btnToHop = new Button();
            btnXuatExcel = new Button();
            btnRun = new Button();
            chkTenCot = new CheckBox();
            cboTenCot = new ComboBox();
            btnTenCot = new Button();
            label7 = new Label();
            label12 = new Label();
            txtHamLuongCotThepMin = new TextBox();
            txtBaoVe = new TextBox();
            label30 = new Label();
            label29 = new Label();
            txtEb = new TextBox();
            label18 = new Label();
            label20= new Label();
            label10 = new Label();
            label21 = new Label();
            txtHamLuongCotThepMax = new TextBox();
            cboTang = new ComboBox();
            label1 = new Label();
            label9 = new Label();
            label2 = new Label();
            label11 = new Label();
            cboBeTong = new ComboBox();
            cboThepDoc = new ComboBox();
            btnNhapEtab = new Button();
            label3 = new Label();
            txtXiR = new TextBox();
            label4 = new Label();
            label13 = new Label();
            txtEs = new TextBox();
            txtRb = new TextBox();
            label5 = new Label();
            label33 = new Label();
            label32 = new Label();
            label31 = new Label();
            label14 = new Label();
            label23 = new Label();
            label6 = new Label();
            label19 = new Label();
            label17 = new Label();
            txtRs = new TextBox();
            this.panel2 = new Panel();
            this.gridThepCot = new DataGridView();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)picAnhMoTa).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.gridThepCot).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add((Control)this.panel3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(981, 154);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top;
            this.panel3.Controls.Add((Control)cboPhanTu);
            this.panel3.Controls.Add((Control)chkPhanTu);
            this.panel3.Controls.Add((Control)picAnhMoTa);
            this.panel3.Controls.Add((Control)txtRsc);
            this.panel3.Controls.Add((Control)label8);
            this.panel3.Controls.Add((Control)label16);
            this.panel3.Controls.Add((Control)chkTang);
            this.panel3.Controls.Add((Control)this.btnHuongDan);
            this.panel3.Controls.Add((Control)this.txtPath);
            this.panel3.Controls.Add((Control)this.btnOpen);
            this.panel3.Controls.Add((Control)this.btnSave);
            this.panel3.Controls.Add((Control)this.btnToHop);
            this.panel3.Controls.Add((Control)btnXuatExcel);
            this.panel3.Controls.Add((Control)btnRun);
            this.panel3.Controls.Add((Control)chkTenCot);
            this.panel3.Controls.Add((Control)cboTenCot);
            this.panel3.Controls.Add((Control)btnTenCot);
            this.panel3.Controls.Add((Control)label7);
            this.panel3.Controls.Add((Control)label12);
            this.panel3.Controls.Add((Control)txtHamLuongCotThepMin);
            this.panel3.Controls.Add((Control)txtBaoVe);
            this.panel3.Controls.Add((Control)label30);
            this.panel3.Controls.Add((Control)label29);
            this.panel3.Controls.Add((Control)txtEb);
            this.panel3.Controls.Add((Control)label18);
            this.panel3.Controls.Add((Control)label20);
            this.panel3.Controls.Add((Control)label10);
            this.panel3.Controls.Add((Control)label21);
            this.panel3.Controls.Add((Control)txtHamLuongCotThepMax);
            this.panel3.Controls.Add((Control)cboTang);
            this.panel3.Controls.Add((Control)label1);
            this.panel3.Controls.Add((Control)label9);
            this.panel3.Controls.Add((Control)label2);
            this.panel3.Controls.Add((Control)label11);
            this.panel3.Controls.Add((Control)cboBeTong);
            this.panel3.Controls.Add((Control)cboThepDoc);
            this.panel3.Controls.Add((Control)btnNhapEtab);
            this.panel3.Controls.Add((Control)label3);
            this.panel3.Controls.Add((Control)txtXiR);
            this.panel3.Controls.Add((Control)label4);
            this.panel3.Controls.Add((Control)label13);
            this.panel3.Controls.Add((Control)txtEs);
            this.panel3.Controls.Add((Control)txtRb);
            this.panel3.Controls.Add((Control)label5);
            this.panel3.Controls.Add((Control)label33);
            this.panel3.Controls.Add((Control)label32);
            this.panel3.Controls.Add((Control)label31);
            this.panel3.Controls.Add((Control)label14);
            this.panel3.Controls.Add((Control)label23);
            this.panel3.Controls.Add((Control)label6);
            this.panel3.Controls.Add((Control)label19);
            this.panel3.Controls.Add((Control)label17);
            this.panel3.Controls.Add((Control)txtRs);
            this.panel3.Location = new Point(3, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(975, 154);
            this.panel3.TabIndex = 9;
            // 
            // cboPhanTu
            // 
            cboPhanTu.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPhanTu.Enabled = false;
            cboPhanTu.FormattingEnabled = true;
            cboPhanTu.Location = new Point(284, 66);
            cboPhanTu.Name = "cboPhanTu";
            cboPhanTu.Size = new Size(86, 24);
            cboPhanTu.TabIndex = 37;
            cboPhanTu.SelectedIndexChanged += new EventHandler(this.cboPhanTu_SelectedIndexChanged);
            // 
            // chkPhanTu
            // 
            chkPhanTu.AutoSize = true;
            chkPhanTu.Location = new Point(214, 68);
            chkPhanTu.Name = "chkPhanTu";
            chkPhanTu.Size = new Size(71, 20);
            chkPhanTu.TabIndex = 36;
            chkPhanTu.Text = "Phần tử";
            chkPhanTu.UseVisualStyleBackColor = true;
            chkPhanTu.CheckedChanged += new EventHandler(this.chkPhanTu_CheckedChanged);
            // 
            // picAnhMoTa
            // 
            picAnhMoTa.Image = Resources.column;
            picAnhMoTa.InitialImage = Resources.column;
            picAnhMoTa.Location = new Point(725, 3);
            picAnhMoTa.Name = "picAnhMoTa";
            picAnhMoTa.Size = new Size(247, 151);
            picAnhMoTa.SizeMode = PictureBoxSizeMode.Zoom;
            picAnhMoTa.TabIndex = 35;
            picAnhMoTa.TabStop = false;
            // 
            // txtRsc
            // 
            txtRsc.Location = new Point(335, 34);
            txtRsc.Name = "txtRsc";
            txtRsc.ReadOnly = true;
            txtRsc.Size = new Size(63, 22);
            txtRsc.TabIndex = 34;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(293, 40);
            label8.Name = "label8";
            label8.Size = new Size(45, 16);
            label8.TabIndex = 32;
            label8.Text = "Rsc = ";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(399, 39);
            label16.Name = "label16";
            label16.Size = new Size(39, 16);
            label16.TabIndex = 33;
            label16.Text = "T/m2";
            // 
            // chkTang
            // 
            chkTang.AutoSize = true;
            chkTang.Location = new Point(396, 70);
            chkTang.Name = "chkTang";
            chkTang.Size = new Size(87, 20);
            chkTang.TabIndex = 31;
            chkTang.Text = "Chọn tầng";
            chkTang.UseVisualStyleBackColor = true;
            chkTang.CheckedChanged += new EventHandler(this.chkTang_CheckedChanged);
            // 
            // btnHuongDan
            // 
            this.btnHuongDan.Image = (Image)Resources.icons8_video_24;
            this.btnHuongDan.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnHuongDan.Location = new Point(5, 94);
            this.btnHuongDan.Name = "btnHuongDan";
            this.btnHuongDan.Size = new Size(107, 30);
            this.btnHuongDan.TabIndex = 29;
            this.btnHuongDan.Text = "Hướng dẫn";
            this.btnHuongDan.TextAlign = ContentAlignment.MiddleRight;
            this.btnHuongDan.UseVisualStyleBackColor = true;
            this.btnHuongDan.Click += new EventHandler(this.btnHuongDan_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(355, 98);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(360, 22);
            this.txtPath.TabIndex = 28;
            // 
            // btnOpen
            // 
            this.btnOpen.Image = (Image)Resources.opened24;
            this.btnOpen.Location = new Point(323, 94);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(30, 30);
            this.btnOpen.TabIndex = 27;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = (Image)Resources.save24;
            this.btnSave.Location = new Point(288, 94);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(30, 30);
            this.btnSave.TabIndex = 26;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnToHop
            // 
            this.btnToHop.Image = (Image)Resources.icons8_check_mark_24;
            this.btnToHop.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnToHop.Location = new Point(151, 94);
            this.btnToHop.Name = "btnToHop";
            this.btnToHop.Size = new Size(30, 30);
            this.btnToHop.TabIndex = 25;
            this.btnToHop.TextAlign = ContentAlignment.MiddleRight;
            this.btnToHop.UseVisualStyleBackColor = true;
            this.btnToHop.Click += new EventHandler(this.btnToHop_Click);
            // 
            // btnXuatExcel
            // 
            btnXuatExcel.Image = (Image)Resources.icons8_export_excel_24;
            btnXuatExcel.ImageAlign = ContentAlignment.MiddleLeft;
            btnXuatExcel.Location = new Point(217, 94);
            btnXuatExcel.Name = "btnXuatExcel";
            btnXuatExcel.Size = new Size(30, 30);
            btnXuatExcel.TabIndex = 24;
            btnXuatExcel.TextAlign = ContentAlignment.MiddleRight;
            btnXuatExcel.UseVisualStyleBackColor = true;
            btnXuatExcel.Click += new EventHandler(this.btnXuatExcel_Click);
            // 
            // btnRun
            // 
            btnRun.Image = (Image)Resources.icons8_play_button_circled_241;
            btnRun.ImageAlign = ContentAlignment.MiddleLeft;
            btnRun.Location = new Point(252, 94);
            btnRun.Name = "btnRun";
            btnRun.Size = new Size(32, 30);
            btnRun.TabIndex = 11;
            btnRun.TextAlign = ContentAlignment.MiddleRight;
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // chkTenCot
            // 
            chkTenCot.AutoSize = true;
            chkTenCot.Location = new Point(9, 69);
            chkTenCot.Name = "chkTenCot";
            chkTenCot.Size = new Size(72, 20);
            chkTenCot.TabIndex = 22;
            chkTenCot.Text = "Tên cột";
            chkTenCot.UseVisualStyleBackColor = true;
            chkTenCot.CheckedChanged += new EventHandler(this.chkTenCot_CheckedChanged);
            // 
            // cboTenCot
            // 
            cboTenCot.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTenCot.Enabled = false;
            cboTenCot.FormattingEnabled = true;
            cboTenCot.Location = new Point(83, 67);
            cboTenCot.Name = "cboTenCot";
            cboTenCot.Size = new Size(105, 24);
            cboTenCot.TabIndex = 21;
            cboTenCot.SelectedIndexChanged += new EventHandler(this.cboTenCot_SelectedIndexChanged);
            // 
            // btnTenCot
            // 
            btnTenCot.Image = (Image)Resources.icons8_add_24;
            btnTenCot.ImageAlign = ContentAlignment.MiddleLeft;
            btnTenCot.Location = new Point(184, 94);
            btnTenCot.Name = "btnTenCot";
            btnTenCot.Size = new Size(30, 30);
            btnTenCot.TabIndex = 20;
            btnTenCot.TextAlign = ContentAlignment.MiddleRight;
            btnTenCot.UseVisualStyleBackColor = true;
            btnTenCot.Click += new EventHandler(this.btnTenCot_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(624, 38);
            label7.Name = "label7";
            label7.Size = new Size(32, 16);
            label7.TabIndex = 19;
            label7.Text = "min:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(620, 73);
            label12.Name = "label12";
            label12.Size = new Size(36, 16);
            label12.TabIndex = 19;
            label12.Text = "max:";
            // 
            // txtHamLuongCotThepMin
            // 
            txtHamLuongCotThepMin.Location = new Point(657, 34);
            txtHamLuongCotThepMin.Name = "txtHamLuongCotThepMin";
            txtHamLuongCotThepMin.Size = new Size(37, 22);
            txtHamLuongCotThepMin.TabIndex = 18;
            txtHamLuongCotThepMin.TextChanged += new EventHandler(this.txtHamLuongCotThepMin_TextChanged);
            // 
            // txtBaoVe
            // 
            txtBaoVe.Location = new Point(657, 6);
            txtBaoVe.Name = "txtBaoVe";
            txtBaoVe.Size = new Size(37, 22);
            txtBaoVe.TabIndex = 17;
            txtBaoVe.TextChanged += new EventHandler(this.txtBaoVe_TextChanged);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.Location = new Point(604, 3);
            label30.Name = "label30";
            label30.Size = new Size(18, 20);
            label30.TabIndex = 16;
            label30.Text = "a";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(619, 10);
            label29.Name = "label29";
            label29.Size = new Size(19, 13);
            label29.TabIndex = 16;
            label29.Text = "bv";
            // 
            // txtEb
            // 
            txtEb.Location = new Point(331, 4);
            txtEb.Name = "txtEb";
            txtEb.ReadOnly = true;
            txtEb.Size = new Size(78, 22);
            txtEb.TabIndex = 14;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(696, 40);
            label18.Name = "label18";
            label18.Size = new Size(20, 16);
            label18.TabIndex = 13;
            label18.Text = "%";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(697, 71);
            label20.Name = "label20";
            label20.Size = new Size(20, 16);
            label20.TabIndex = 13;
            label20.Text = "%";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Symbol", 12F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label10.Location = new Point(608, 70);
            label10.Name = "label10";
            label10.Size = new Size(18, 20);
            label10.TabIndex = 13;
            label10.Text = "m";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Symbol", 12F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label21.Location = new Point(611, 35);
            label21.Name = "label21";
            label21.Size = new Size(18, 20);
            label21.TabIndex = 13;
            label21.Text = "m";
            // 
            // txtHamLuongCotThepMax
            // 
            txtHamLuongCotThepMax.Location = new Point(657, 67);
            txtHamLuongCotThepMax.Name = "txtHamLuongCotThepMax";
            txtHamLuongCotThepMax.Size = new Size(37, 22);
            txtHamLuongCotThepMax.TabIndex = 12;
            txtHamLuongCotThepMax.TextChanged += new EventHandler(this.txtHamLuongCotThepMax_TextChanged);
            // 
            // cboTang
            // 
            cboTang.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTang.Enabled = false;
            cboTang.FormattingEnabled = true;
            cboTang.Location = new Point(483, 67);
            cboTang.Name = "cboTang";
            cboTang.Size = new Size(105, 24);
            cboTang.TabIndex = 9;
            cboTang.SelectedIndexChanged += new EventHandler(this.cboTang_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 9);
            label1.Name = "label1";
            label1.Size = new Size(54, 16);
            label1.TabIndex = 0;
            label1.Text = "Bê tông";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(476, 12);
            label9.Name = "label9";
            label9.Size = new Size(15, 13);
            label9.TabIndex = 4;
            label9.Text = "R";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 43);
            label2.Name = "label2";
            label2.Size = new Size(57, 16);
            label2.TabIndex = 0;
            label2.Text = "Cốt thép";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Symbol", 12F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label11.Location = new Point(462, 7);
            label11.Name = "label11";
            label11.Size = new Size(18, 20);
            label11.TabIndex = 6;
            label11.Text = "x";
            // 
            // cboBeTong
            // 
            cboBeTong.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBeTong.FormattingEnabled = true;
            cboBeTong.Location = new Point(63, 4);
            cboBeTong.Name = "cboBeTong";
            cboBeTong.Size = new Size(78, 24);
            cboBeTong.TabIndex = 1;
            cboBeTong.SelectedIndexChanged += new EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // cboThepDoc
            // 
            cboThepDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cboThepDoc.FormattingEnabled = true;
            cboThepDoc.Location = new Point(62, 37);
            cboThepDoc.Name = "cboThepDoc";
            cboThepDoc.Size = new Size(78, 24);
            cboThepDoc.TabIndex = 1;
            cboThepDoc.SelectedIndexChanged += new EventHandler(this.cboThepDoc_SelectedIndexChanged);
            // 
            // btnNhapEtab
            // 
            btnNhapEtab.Image = (Image)Resources.icons8_microsoft_access_24;
            btnNhapEtab.ImageAlign = ContentAlignment.MiddleLeft;
            btnNhapEtab.Location = new Point(117, 95);
            btnNhapEtab.Name = "btnNhapEtab";
            btnNhapEtab.Size = new Size(30, 30);
            btnNhapEtab.TabIndex = 2;
            btnNhapEtab.TextAlign = ContentAlignment.MiddleRight;
            btnNhapEtab.UseVisualStyleBackColor = true;
            btnNhapEtab.Click += new EventHandler(this.btnNhapEtab_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(8, 131);
            label3.Name = "label3";
            label3.Size = new Size(236, 16);
            label3.TabIndex = 3;
            label3.Text = "Lưu ý: File Access xuất ra đơn vị là T.m";
            // 
            // txtXiR
            // 
            txtXiR.Location = new Point(505, 5);
            txtXiR.Name = "txtXiR";
            txtXiR.ReadOnly = true;
            txtXiR.Size = new Size(56, 22);
            txtXiR.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(148, 10);
            label4.Name = "label4";
            label4.Size = new Size(39, 16);
            label4.TabIndex = 4;
            label4.Text = "Rb = ";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(240, 7);
            label13.Name = "label13";
            label13.Size = new Size(39, 16);
            label13.TabIndex = 4;
            label13.Text = "T/m2";
            // 
            // txtEs
            // 
            txtEs.Location = new Point(483, 33);
            txtEs.Name = "txtEs";
            txtEs.ReadOnly = true;
            txtEs.Size = new Size(78, 22);
            txtEs.TabIndex = 5;
            // 
            // txtRb
            // 
            txtRb.Location = new Point(183, 4);
            txtRb.Name = "txtRb";
            txtRb.ReadOnly = true;
            txtRb.Size = new Size(56, 22);
            txtRb.TabIndex = 5;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(148, 43);
            label5.Name = "label5";
            label5.Size = new Size(38, 16);
            label5.TabIndex = 4;
            label5.Text = "Rs = ";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(490, 10);
            label33.Name = "label33";
            label33.Size = new Size(15, 16);
            label33.TabIndex = 4;
            label33.Text = "=";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(636, 8);
            label32.Name = "label32";
            label32.Size = new Size(15, 16);
            label32.TabIndex = 4;
            label32.Text = "=";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(692, 8);
            label31.Name = "label31";
            label31.Size = new Size(30, 16);
            label31.TabIndex = 4;
            label31.Text = "mm";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(240, 40);
            label14.Name = "label14";
            label14.Size = new Size(39, 16);
            label14.TabIndex = 4;
            label14.Text = "T/m2";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(293, 10);
            label23.Name = "label23";
            label23.Size = new Size(38, 16);
            label23.TabIndex = 4;
            label23.Text = "Eb = ";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(446, 39);
            label6.Name = "label6";
            label6.Size = new Size(37, 16);
            label6.TabIndex = 4;
            label6.Text = "Es = ";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(409, 5);
            label19.Name = "label19";
            label19.Size = new Size(39, 16);
            label19.TabIndex = 4;
            label19.Text = "T/m2";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(567, 37);
            label17.Name = "label17";
            label17.Size = new Size(39, 16);
            label17.TabIndex = 4;
            label17.Text = "T/m2";
            // 
            // txtRs
            // 
            txtRs.Location = new Point(183, 37);
            txtRs.Name = "txtRs";
            txtRs.ReadOnly = true;
            txtRs.Size = new Size(56, 22);
            txtRs.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add((Control)this.gridThepCot);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 154);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(981, 377);
            this.panel2.TabIndex = 2;
            // 
            // gridThepCot
            // 
            this.gridThepCot.AllowUserToAddRows = false;
            this.gridThepCot.AllowUserToDeleteRows = false;
            this.gridThepCot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridThepCot.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridThepCot.Location = new Point(3, 3);
            this.gridThepCot.MultiSelect = false;
            this.gridThepCot.Name = "gridThepCot";
            this.gridThepCot.RowHeadersWidth = 51;
            this.gridThepCot.Size = new Size(975, 371);
            this.gridThepCot.TabIndex = 0;
            this.gridThepCot.CellEndEdit += new DataGridViewCellEventHandler(this.gridThepCot_CellEndEdit);
            // 
            // frmTinhThepCot
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(981, 531);
            this.Controls.Add((Control)this.panel2);
            this.Controls.Add((Control)this.panel1);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.Name = nameof(frmTinhThepCot);
            this.Text = " Thép cột";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmTinhThepCot_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)picAnhMoTa).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.gridThepCot).EndInit();
            this.ResumeLayout(false);

        }
    }
}
