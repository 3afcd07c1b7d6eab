/*
 * Reads beam forces, beam section assignments and rectangular section sizes from an Access
 * database through OLE DB, joins them into one row per beam station, and checks longitudinal and
 * transverse reinforcement for those rows in a grid. All working state is reached through
 * DataThepDam and dataDonVi: handlers here read and write those members, and the combo boxes and
 * text boxes mirror them. The usual path is NhapTuEtabs to import, TinhToan for the required steel
 * area, TinhToanLai for checks against the bars typed into the grid, and ShowThepDam to filter and
 * rebind. Save and btnOpen_Click move the same state to and from a .ThepDam file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;

namespace Load
{
    /// <summary>
    /// Every handler here works on the shared DataThepDam state, and the combo-box handlers write
    /// selections back to it. Setting a DataSource or SelectedIndex in code therefore runs those
    /// handlers too, which is why several methods capture saved indexes before binding.
    /// </summary>
    public class frmThepDam : Form
    {
        private Panel panel1;
        private ComboBox cboThepDoc;
        private ComboBox cboBeTong;
        private Label label1;
        private DataGridView gridThepDam;
        private Button btnNhapEtab;
        private Label label3;
        private TextBox txtRs;
        private Label label5;
        private TextBox txtRb;
        private Label label4;
        private TextBox txtRsc;
        private Label label8;
        private TextBox txtRbt;
        private Label label7;
        private TextBox txtEs;
        private Label label6;
        private TextBox txtXiR;
        private Label label9;
        private Label label11;
        private Panel panel2;
        /// <summary>
        /// One BindingSource is reused by ShowThepDam and gridThepDam_CellEndEdit; each call points
        /// it at the current lstThepDamChon list.
        /// </summary>
        private BindingSource bsThepDam = new BindingSource();
        private Panel panel3;
        private Label label13;
        private Label label15;
        private Label label14;
        private Label label16;
        private Label label17;
        private ComboBox cboTang;

        private Button btnRun;
        private TextBox txtHamLuongCotThepMax;
        private Label label20;
        private Label label21;
        private TextBox txtEb;
        private Label label22;
        private Label label23;
        private Label label19;
        private ComboBox cboThepDai;
        private Label label24;
        private TextBox txtRsw10;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private TextBox txtRs10;
        private TextBox txtBaoVe;
        private Label label30;
        private Label label29;
        private Label label33;
        private Label label32;
        private Label label31;
        private Button btnTenDam;
        private Label label12;
        private Label label10;
        private TextBox txtHamLuongCotThepMin;
        private Label label18;
        private ComboBox cboLocTenDam;
        private CheckBox chkLocTenDam;
        private Label label34;
        private Button btnXuatExcel;
        private Button btnToHop;
        private Button btnSave;
        private Button btnOpen;
        private TextBox txtPath;
        private Button btnHuongDan;
        private Label label36;
        private Label label2;
        /// <summary>
        /// Container for designer-created components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region FormLoad

        /// <summary>
        /// The constructor only builds the controls and wires their events. Data is loaded later,
        /// in frmThepDam_Load.
        /// </summary>
        public frmThepDam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the selection boxes and text boxes from the state already held in DataThepDam once
        /// the form loads.
        /// </summary>
        private void frmThepDam_Load(object sender, EventArgs e)
        {
            ThietLapCongTrinh();
        }

        /// <summary>
        /// Pushes the state just restored by btnOpen_Click into the controls. Unlike
        /// ThietLapCongTrinh it mostly sets indexes, because the material boxes already got their
        /// data sources at form load.
        /// </summary>
        private void GanDuLieuOpen()
        {
            // IDThep and IDThep10 are copied first. Setting cboBeTong.SelectedIndex runs
            // ThayDoiBeTongCotThep, which overwrites DataThepDam.IDThep and IDThep10 with the
            // boxes' current indexes before the restored values could be applied.
            int IDThep = DataThepDam.IDThep, IDThep10 = DataThepDam.IDThep10;
            cboBeTong.SelectedIndex = DataThepDam.IDBetong;
            cboThepDoc.SelectedIndex = IDThep;
            cboThepDai.SelectedIndex = IDThep10;
            // Rebinding cboTang can run cboTang_SelectedIndexChanged, which stores the box's index
            // in DataThepDam.IDTang and refreshes the name filter and grid.
            cboTang.DataSource = DataThepDam.lstTang;
            cboTang.SelectedIndex = DataThepDam.IDTang;
            chkLocTenDam.Checked = DataThepDam.LocTenDam;
            // The text boxes are filled after the index changes above, so they show whatever those
            // handlers left in DataThepDam.
            txtRb.Text = DataThepDam.Rb.ToString() ?? "";
            txtRbt.Text = DataThepDam.Rbt.ToString() ?? "";
            txtEb.Text = DataThepDam.Eb.ToString() ?? "";
            txtRs.Text = DataThepDam.Rs.ToString() ?? "";
            txtRsc.Text = DataThepDam.Rsc.ToString() ?? "";
            txtEs.Text = DataThepDam.Es.ToString() ?? "";
            txtRs10.Text = DataThepDam.Rs10.ToString() ?? "";
            txtRsw10.Text = DataThepDam.Rsw10.ToString() ?? "";
            txtXiR.Text = DataThepDam.XiR.ToString() ?? "";
            txtBaoVe.Text = DataThepDam.abv.ToString() ?? "";
            txtHamLuongCotThepMin.Text = DataThepDam.HamLuongCotThepMin.ToString() ?? "";
            txtHamLuongCotThepMax.Text = DataThepDam.HamLuongCotThepMax.ToString() ?? "";
            txtBaoVe.Text = DataThepDam.abv.ToString() ?? "";
            txtHamLuongCotThepMax.Text = DataThepDam.HamLuongCotThepMax.ToString() ?? "";
            // txtPath is read-only. Save later writes to this path without asking, as long as the
            // file still exists.
            txtPath.Text = DataThepDam.pathLuu;
            // ShowLocTenDam must run before ShowThepDam, because the grid filter reads
            // cboLocTenDam.Text when name filtering is on.
            ShowLocTenDam();
            ShowThepDam();
        }

        /// <summary>
        /// Binds every selection box to its list and fills the text boxes from the current
        /// DataThepDam values. The load handler calls it.
        /// </summary>
        private void ThietLapCongTrinh()
        {
            // Each saved index is read into a local before its DataSource is set. Binding fires
            // SelectedIndexChanged, and once all three material boxes have items
            // ThayDoiBeTongCotThep writes their current indexes into DataThepDam. For example,
            // binding cboThepDai resets DataThepDam.IDThep10 to 0, and only the local still holds
            // the saved value.
            int IDBetong = DataThepDam.IDBetong;
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            cboBeTong.SelectedIndex = IDBetong;

            int IDThep = DataThepDam.IDThep;
            cboThepDoc.DataSource = dataDonVi.lstNhomThep;
            cboThepDoc.DisplayMember = "Name";
            cboThepDoc.SelectedIndex = IDThep;

            int IDThep10 = DataThepDam.IDThep10;
            // Two ComboBoxes bound to the very same list on one form share a CurrencyManager and
            // move together. cboThepDai is therefore bound to DeepClone's result rather than to
            // lstNhomThep itself.
            cboThepDai.DataSource = dataDonVi.lstNhomThep.DeepClone();
            cboThepDai.DisplayMember = "Name";
            cboThepDai.SelectedIndex = IDThep10;

            // SelectedIndex is set only when the list has items, because on an empty list any
            // index other than -1 throws ArgumentOutOfRangeException.
            if (DataThepDam.lstTang.Count > 0)
            {
                // The index is captured before binding because cboTang_SelectedIndexChanged stores
                // the newly selected index in DataThepDam.IDTang.
                int IDTang = DataThepDam.IDTang;
                cboTang.DataSource = DataThepDam.lstTang;
                cboTang.SelectedIndex = IDTang;
            }

            chkLocTenDam.Checked = DataThepDam.LocTenDam;

            // This uses the same guard and capture order as the story list, since
            // cboLocTenDam_SelectedIndexChanged writes DataThepDam.IDTenDam.
            if (DataThepDam.lstTenDam.Count > 0)
            {
                int IDTenDam = DataThepDam.IDTenDam;
                cboLocTenDam.DataSource = DataThepDam.lstTenDam;
                cboLocTenDam.SelectedIndex = IDTenDam;
            }

            // These values already reflect the ThayDoiBeTongCotThep runs triggered above, when the
            // material boxes were bound.
            txtRb.Text = DataThepDam.Rb.ToString() ?? ""; ;
            txtRbt.Text = DataThepDam.Rbt.ToString() ?? "";
            txtEb.Text = DataThepDam.Eb.ToString() ?? "";
            txtRs.Text = DataThepDam.Rs.ToString() ?? "";
            txtRsc.Text = DataThepDam.Rsc.ToString() ?? "";
            txtEs.Text = DataThepDam.Es.ToString() ?? "";
            txtRs10.Text = DataThepDam.Rs10.ToString() ?? "";
            txtRsw10.Text = DataThepDam.Rsw10.ToString() ?? "";
            txtXiR.Text = DataThepDam.XiR.ToString() ?? "";
            txtBaoVe.Text = DataThepDam.abv.ToString() ?? "";
            txtHamLuongCotThepMax.Text = DataThepDam.HamLuongCotThepMax.ToString() ?? "";
            txtPath.Text = DataThepDam.pathLuu;
            // ShowLocTenDam then rebinds cboLocTenDam to the names of the selected story only,
            // replacing the full list bound above.
            ShowLocTenDam();
            ShowThepDam();
        }

        /// <summary>
        /// Rebinds cboTang to the story list and reapplies the saved index. NhapTuEtabs calls it
        /// right after clearing the list and setting IDTang to 0, which leaves the box empty.
        /// </summary>
        private void ShowTang()
        {
            int IDTang = DataThepDam.IDTang;
            cboTang.DataSource = DataThepDam.lstTang;
            if (DataThepDam.lstTang.Count > 0)
            {
                cboTang.SelectedIndex = IDTang;
            }
        }

        /// <summary>
        /// Imports one database chosen by the user. It clears the shared lists, picks an OLE DB
        /// provider and table layout, and checks that the needed tables exist and that the unit
        /// setting is right. It then reads force rows, beam section assignments and section sizes,
        /// joins them, builds deduplicated combination, story and element lists, computes the
        /// required steel, and opens the combination and beam-name dialogs.
        /// </summary>
        private void NhapTuEtabs()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "File access .mdb .accdb|*.mdb;*.accdb";
            if (ofd.ShowDialog() == DialogResult.OK )
            {
                // The lists are cleared before the file is even opened. An import that later stops
                // on a missing table or a wrong unit setting leaves the form with no data.
                DataThepDam.lstPhanTu.Clear();
                DataThepDam.lstTang.Clear();
                DataThepDam.lstTenDam.Clear();
                DataThepDam.lstThepDamChon.Clear();
                DataThepDam.IDTenDam = 0;
                DataThepDam.IDTang =0; 
                ShowTang();
                ShowLocTenDam();
                DataThepDam.lstThepDam.Clear();
                DataThepDam.lstThepDamTinhToan.Clear();
                DataThepDam.lstFrameSectionAssignments.Clear();
                DataThepDam.lstFrameSectionProperties.Clear();
                DataThepDam.lstToHop.Clear();
                // Unchecking the box runs chkLocTenDam_CheckedChanged, which disables the name box
                // and redraws the now empty grid.
                chkLocTenDam.Checked = false;
                string path = ofd.FileName;

                // The provider is chosen from the text after the last dot. Exactly "accdb" uses
                // ACE 12.0; any other extension, including "ACCDB" in another case, first tries
                // Jet 4.0.
                string[] words = path.Split('.');
                string type = words[words.Length - 1];
                string strConn;
                List<string> lstFile = new List<string>();
                bool IsErr = false;
                if (type == "accdb")
                {

                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0" + ";Data Source=" + path;
                    // The connection is opened in a using block, so every return below closes it.
                    using (OleDbConnection cnn = new OleDbConnection(strConn))
                    {
                    cnn.Open();
                    // GetSchema("Columns") returns one row per column, so lstFile holds each table
                    // name once per column. The checks below only test whether a name is present.
                    DataTable dt1 = cnn.GetSchema("Columns");

                    foreach (DataRow row in dt1.Rows)
                    {
                        lstFile.Add(row.Field<string>("TABLE_NAME"));
                    }
                    // Each missing table is appended to the message, so one message lists all of
                    // them before the method returns.
                    string txt = "File Access thiếu các bảng:\n";
                    if (lstFile.Where(x => x == "Program Control").ToList().Count == 0)
                    {
                        txt += "Program Control \n";
                        IsErr = true;
                    }

                    if (lstFile.Where(x => x == "Element Forces - Beams").ToList().Count == 0)
                    {
                        txt += "Element Forces - Beams \n";
                        IsErr = true;
                    }

                    if (lstFile.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
                    {
                        txt += "Frame Assignments - Summary \n";
                        IsErr = true;
                    }

                    if (lstFile.Where(x => x == "Frame Section Property Definitions - Concrete Rectangular").ToList().Count == 0)
                    {
                        txt += "Frame Section Property Definitions - Concrete Rectangular \n";
                        IsErr = true;
                    }

                    if (IsErr)
                    {
                        MessageBox.Show(txt);
                        return;
                    }

                    // The unit text is read from column 4 of every row, and the last row wins. The
                    // import stops unless that text equals "tonf, m, C" exactly, because the
                    // forces and sizes are used as read without conversion.
                    OleDbCommand cmdCheckDonVi = new OleDbCommand();
                    cmdCheckDonVi.CommandText = "Select * from [Program Control]";
                    cmdCheckDonVi.Connection = cnn;
                    OleDbDataReader drCheckDonVi = cmdCheckDonVi.ExecuteReader();
                    string donVi = "";
                    while (drCheckDonVi.Read())
                    {
                        donVi = drCheckDonVi.GetString(4);
                    }
                    drCheckDonVi.Close();

                    if (donVi != "tonf, m, C")
                    {
                        MessageBox.Show("Trước khi xuất, Vui chọn lại đơn vị tonf, m, C", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    OleDbCommand cmdTableThepDam = new OleDbCommand();
                    cmdTableThepDam.CommandText = "Select * from [Element Forces - Beams]";
                    cmdTableThepDam.Connection = cnn;
                    OleDbDataReader drThepDam = cmdTableThepDam.ExecuteReader();
                    DataThepDam.lstThepDam.Clear();
                    // One ThepDam is created per force row. Q comes from V2 and M from M3, both
                    // rounded to 5 decimals. Station is parsed, rounded to 2 decimals and stored
                    // back as a string in ViTri. Fields are read by column name, so the table must
                    // carry these exact headers.
                    while (drThepDam.Read())
                    {
                        ThepDam threp = new ThepDam();
                        threp.Tang = drThepDam["Story"].ToString();
                        threp.PhanTu = drThepDam["Beam"].ToString();
                        threp.ToHop = drThepDam["Output Case"].ToString();
                        threp.ViTri = drThepDam["Station"].ToString();
                        threp.Q = drThepDam["V2"].ToString().Getdouble();
                        threp.M = drThepDam["M3"].ToString().Getdouble();
                        threp.Q = threp.Q.LamTronDenSoThapPhanThu_i(5);
                        threp.M = threp.M.LamTronDenSoThapPhanThu_i(5);
                        threp.ViTri = threp.ViTri.Getdouble().LamTronDenSoThapPhanThu_i(2).ToString();
                        DataThepDam.lstThepDam.Add(threp);
                    }
                    drThepDam.Close();

                    OleDbCommand cmdTableSection = new OleDbCommand();
                    cmdTableSection.CommandText = "Select * from [Frame Assignments - Summary]";
                    cmdTableSection.Connection = cnn;
                    OleDbDataReader drSectionAssignments = cmdTableSection.ExecuteReader();
                    DataThepDam.lstFrameSectionAssignments.Clear();
                    while (drSectionAssignments.Read())
                    {
                        // Only rows whose column at index 3 equals "Beam" are kept, so the join
                        // below sees beam assignments only.
                        if (drSectionAssignments.GetString(3) == "Beam")
                        {
                            FrameAssignmentsSummary Assignments = new FrameAssignmentsSummary();
                            Assignments.Tang = drSectionAssignments["Story"].ToString();
                            Assignments.PhanTu = drSectionAssignments["Label"].ToString();
                            Assignments.TietDien = drSectionAssignments["Analysis Section"].ToString();
                            DataThepDam.lstFrameSectionAssignments.Add(Assignments);
                        }
                    }
                    drSectionAssignments.Close();

                    OleDbCommand cmdTableColumnProperties = new OleDbCommand();
                    cmdTableColumnProperties.CommandType = CommandType.Text;
                    cmdTableColumnProperties.CommandText = "Select * from [Frame Section Property Definitions - Concrete Rectangular]";
                    cmdTableColumnProperties.Connection = cnn;
                    OleDbDataReader drSectionProperties = cmdTableColumnProperties.ExecuteReader();
                    DataThepDam.lstFrameSectionProperties.Clear();
                    // Width and Depth are stored as read. They are multiplied by 1000 only later,
                    // when copied onto the force rows.
                    while (drSectionProperties.Read())
                    {
                        FrameSectionProperties properties = new FrameSectionProperties();
                        properties.TietDien = drSectionProperties["Name"].ToString();
                        properties.B = drSectionProperties["Width"].ToString().Getdouble();
                        properties.H = drSectionProperties["Depth"].ToString().Getdouble();
                        DataThepDam.lstFrameSectionProperties.Add(properties);
                    }
                    drSectionProperties.Close();
                    }
                }
                else
                {
                    // Any exception in this try goes to the catch below, whether Jet fails to open
                    // the file or a later read fails; the catch retries with ACE and a third table
                    // layout. A return inside the try ends the import without a retry.
                    try
                    {
                        strConn = "Provider=Microsoft.Jet.OLEDB.4.0" + ";Data Source=" + path;
                        using (OleDbConnection cnn = new OleDbConnection(strConn))
                        {
                        cnn.Open();
                        DataTable dt1 = cnn.GetSchema("Columns");
                        foreach (DataRow row in dt1.Rows)
                        {
                            lstFile.Add(row.Field<string>("TABLE_NAME"));
                        }
                        string txt = "File Access thiếu các bảng:\n";
                        // If the "Program Control" table is missing, the else branch is used
                        // instead. That branch reads the alternative table set (Control
                        // Parameters, Beam Forces, Frame Section Assignments, Frame Section
                        // Properties) by column position.
                        bool IsThieuProgramControl = false;
                        if (lstFile.Where(x => x == "Program Control").ToList().Count == 0)
                        {
                            txt += "Program Control \n";
                            IsThieuProgramControl = true;
                        }
                        if (IsThieuProgramControl == false)
                        {

                            if (lstFile.Where(x => x == "Program Control").ToList().Count == 0)
                            {
                                txt += "Program Control \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Element Forces - Beams").ToList().Count == 0)
                            {
                                txt += "Element Forces - Beams \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
                            {
                                txt += "Frame Assignments - Summary \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Frame Section Property Definitions - Concrete Rectangular").ToList().Count == 0)
                            {
                                txt += "Frame Section Property Definitions - Concrete Rectangular \n";
                                IsErr = true;
                            }

                            if (IsErr)
                            {
                                MessageBox.Show(txt);
                                return;
                            }

                            OleDbCommand cmdCheckDonVi = new OleDbCommand();
                            cmdCheckDonVi.CommandText = "Select * from [Program Control]";
                            cmdCheckDonVi.Connection = cnn;
                            OleDbDataReader drCheckDonVi = cmdCheckDonVi.ExecuteReader();
                            string donVi = "";
                            while (drCheckDonVi.Read())
                            {
                                donVi = drCheckDonVi.GetString(4);
                            }

                            if (donVi != "tonf, m, C")
                            {
                                MessageBox.Show("Trước khi xuất, Vui chọn lại đơn vị tonf, m, C", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            OleDbCommand cmdTableThepDam = new OleDbCommand();
                            cmdTableThepDam.CommandText = "Select * from [Element Forces - Beams]";
                            cmdTableThepDam.Connection = cnn;
                            OleDbDataReader drThepDam = cmdTableThepDam.ExecuteReader();
                            DataThepDam.lstThepDam.Clear();
                            while (drThepDam.Read())
                            {
                                ThepDam threp = new ThepDam();
                                threp.Tang = drThepDam["Story"].ToString();
                                threp.PhanTu = drThepDam["Beam"].ToString();
                                threp.ToHop = drThepDam["Output Case"].ToString();
                                threp.ViTri = drThepDam["Station"].ToString();
                                threp.Q = drThepDam["V2"].ToString().Getdouble();
                                threp.M = drThepDam["M3"].ToString().Getdouble();
                                threp.Q = threp.Q.LamTronDenSoThapPhanThu_i(5);
                                threp.M = threp.M.LamTronDenSoThapPhanThu_i(5);
                                threp.ViTri = threp.ViTri.Getdouble().LamTronDenSoThapPhanThu_i(2).ToString();
                                DataThepDam.lstThepDam.Add(threp);
                            }
                            drThepDam.Close();

                            OleDbCommand cmdTableSection = new OleDbCommand();
                            cmdTableSection.CommandText = "Select * from [Frame Assignments - Summary]";
                            cmdTableSection.Connection = cnn;
                            OleDbDataReader drSectionAssignments = cmdTableSection.ExecuteReader();
                            DataThepDam.lstFrameSectionAssignments.Clear();
                            while (drSectionAssignments.Read())
                            {
                                if (drSectionAssignments.GetString(3) == "Beam")
                                {
                                    FrameAssignmentsSummary Assignments = new FrameAssignmentsSummary();
                                    Assignments.Tang = drSectionAssignments["Story"].ToString();
                                    Assignments.PhanTu = drSectionAssignments["Label"].ToString();
                                    Assignments.TietDien = drSectionAssignments["Analysis Section"].ToString();
                                    DataThepDam.lstFrameSectionAssignments.Add(Assignments);
                                }
                            }
                            drSectionAssignments.Close();

                            OleDbCommand cmdTableColumnProperties = new OleDbCommand();
                            cmdTableColumnProperties.CommandType = CommandType.Text;
                            cmdTableColumnProperties.CommandText = "Select * from [Frame Section Property Definitions - Concrete Rectangular]";
                            cmdTableColumnProperties.Connection = cnn;
                            OleDbDataReader drSectionProperties = cmdTableColumnProperties.ExecuteReader();
                            DataThepDam.lstFrameSectionProperties.Clear();
                            while (drSectionProperties.Read())
                            {
                                FrameSectionProperties properties = new FrameSectionProperties();
                                properties.TietDien = drSectionProperties["Name"].ToString();
                                properties.B = drSectionProperties["Width"].ToString().Getdouble();
                                properties.H = drSectionProperties["Depth"].ToString().Getdouble();
                                DataThepDam.lstFrameSectionProperties.Add(properties);
                            }
                            drSectionProperties.Close();
                        }
                        else
                        {
                            if (lstFile.Where(x => x == "Control Parameters").ToList().Count == 0)
                            {
                                txt += "Control Parameters \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Beam Forces").ToList().Count == 0)
                            {
                                txt += "Beam Forces \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Frame Section Assignments").ToList().Count == 0)
                            {
                                txt += "Frame Section Assignments \n";
                                IsErr = true;
                            }

                            if (lstFile.Where(x => x == "Frame Section Properties").ToList().Count == 0)
                            {
                                txt += "Frame Section Properties \n";
                                IsErr = true;
                            }

                            if (IsErr)
                            {
                                MessageBox.Show(txt);
                                return;
                            }

                            OleDbCommand cmdCheckDonVi = new OleDbCommand();
                            cmdCheckDonVi.CommandText = "Select * from [Control Parameters]";
                            cmdCheckDonVi.Connection = cnn;
                            OleDbDataReader drCheckDonVi = cmdCheckDonVi.ExecuteReader();
                            string donVi = "";
                            while (drCheckDonVi.Read())
                            {
                                // In this layout the unit setting is column 2 of Control
                                // Parameters, taken from the last row, and it must equal "Ton-m".
                                donVi = drCheckDonVi.GetString(2);
                            }

                            if (donVi != "Ton-m")
                            {
                                MessageBox.Show("Trước khi xuất, Vui lòng chọn đơn vị Ton-m", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            OleDbCommand cmdTableThepDam = new OleDbCommand();
                            cmdTableThepDam.CommandText = "Select * from [Beam Forces]";
                            cmdTableThepDam.Connection = cnn;
                            OleDbDataReader drThepDam = cmdTableThepDam.ExecuteReader();
                            DataThepDam.lstThepDam.Clear();
                            // Here fields are read by position: 0 Tang, 1 PhanTu, 2 ToHop, 3
                            // ViTri, 5 Q and 9 M, the last three as floats. Q and M are rounded to
                            // 2 decimals instead of the 5 used by the named-column layouts.
                            while (drThepDam.Read())
                            {
                                ThepDam threp = new ThepDam();
                                threp.Tang = drThepDam.GetString(0);
                                threp.PhanTu = drThepDam.GetString(1);
                                threp.ToHop = drThepDam.GetString(2);
                                threp.ViTri = drThepDam.GetFloat(3).ToString();
                                threp.Q = drThepDam.GetFloat(5);
                                threp.M = drThepDam.GetFloat(9);
                                threp.Q = threp.Q.LamTronDenSoThapPhanThu_i(2);
                                threp.M = threp.M.LamTronDenSoThapPhanThu_i(2);
                                threp.ViTri = threp.ViTri.Getdouble().LamTronDenSoThapPhanThu_i(2).ToString();
                                DataThepDam.lstThepDam.Add(threp);
                            }
                            drThepDam.Close();

                            OleDbCommand cmdTableSection = new OleDbCommand();
                            cmdTableSection.CommandText = "Select * from [Frame Section Assignments]";
                            cmdTableSection.Connection = cnn;
                            OleDbDataReader drSectionAssignments = cmdTableSection.ExecuteReader();
                            DataThepDam.lstFrameSectionAssignments.Clear();
                            // This layout has no "Beam" type filter: every row becomes an
                            // assignment, with the section name taken from column 7.
                            while (drSectionAssignments.Read())
                            {
                                FrameAssignmentsSummary Assignments = new FrameAssignmentsSummary();
                                Assignments.Tang = drSectionAssignments.GetString(0);
                                Assignments.PhanTu = drSectionAssignments.GetString(1);
                                Assignments.TietDien = drSectionAssignments.GetString(7);
                                DataThepDam.lstFrameSectionAssignments.Add(Assignments);
                            }
                            drSectionAssignments.Close();

                            OleDbCommand cmdTableColumnProperties = new OleDbCommand();
                            cmdTableColumnProperties.CommandType = CommandType.Text;
                            cmdTableColumnProperties.CommandText = "Select * from [Frame Section Properties]";
                            cmdTableColumnProperties.Connection = cnn;
                            OleDbDataReader drSectionProperties = cmdTableColumnProperties.ExecuteReader();
                            DataThepDam.lstFrameSectionProperties.Clear();
                            while (drSectionProperties.Read())
                            {
                                FrameSectionProperties properties = new FrameSectionProperties();
                                properties.TietDien = drSectionProperties.GetString(0);
                                // If column 7 cannot be read as a float, GetFloat throws and the
                                // row is skipped. That section then gets no size, and beams using
                                // it keep whatever B and H they had. H comes from column 6.
                                try
                                {
                                    properties.B = drSectionProperties.GetFloat(7);
                                }
                                catch (Exception )
                                {
                                    continue;
                                    
                                }
                               
                                properties.H = drSectionProperties.GetFloat(6);
                                DataThepDam.lstFrameSectionProperties.Add(properties);
                            }
                            drSectionProperties.Close();
                        }
                        
                        }
                    }
                    catch (Exception)
                    {
                        // This fallback layout is opened with ACE. Forces come from "Beam Forces"
                        // with the combination in CaseCombo, assignments from "Frame Assignments -
                        // Summary" filtered on its Type column, and sizes from t2 and t3 of "Frame
                        // Sections". The unit check is the same "tonf, m, C" test. An exception
                        // thrown here is not caught in this method.
                        strConn = "Provider=Microsoft.ACE.OLEDB.12.0" + ";Data Source=" + path;
                        using (OleDbConnection cnn = new OleDbConnection(strConn))
                        {
                        cnn.Open();
                        DataTable dt1 = cnn.GetSchema("Columns");

                        foreach (DataRow row in dt1.Rows)
                        {
                            lstFile.Add(row.Field<string>("TABLE_NAME"));
                        }
                        string txt = "File Access thiếu các bảng:\n";
                        if (lstFile.Where(x => x == "Program Control").ToList().Count == 0)
                        {
                            txt += "Program Control \n";
                            IsErr = true;
                        }

                        if (lstFile.Where(x => x == "Beam Forces").ToList().Count == 0)
                        {
                            txt += "Beam Forces \n";
                            IsErr = true;
                        }

                        if (lstFile.Where(x => x == "Frame Assignments - Summary").ToList().Count == 0)
                        {
                            txt += "Frame Assignments - Summary \n";
                            IsErr = true;
                        }

                        if (lstFile.Where(x => x == "Frame Sections").ToList().Count == 0)
                        {
                            txt += "Frame Sections \n";
                            IsErr = true;
                        }

                        if (IsErr)
                        {
                            MessageBox.Show(txt);
                            return;
                        }

                        OleDbCommand cmdCheckDonVi = new OleDbCommand();
                        cmdCheckDonVi.CommandText = "Select * from [Program Control]";
                        cmdCheckDonVi.Connection = cnn;
                        OleDbDataReader drCheckDonVi = cmdCheckDonVi.ExecuteReader();
                        string donVi = "";
                        while (drCheckDonVi.Read())
                        {
                            donVi = drCheckDonVi.GetString(4);
                        }
                        drCheckDonVi.Close();

                        if (donVi != "tonf, m, C")
                        {
                            MessageBox.Show("Trước khi xuất, Vui chọn lại đơn vị tonf, m, C", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        OleDbCommand cmdTableThepDam = new OleDbCommand();
                        cmdTableThepDam.CommandText = "Select * from [Beam Forces]";
                        cmdTableThepDam.Connection = cnn;
                        OleDbDataReader drThepDam = cmdTableThepDam.ExecuteReader();
                        DataThepDam.lstThepDam.Clear();
                        while (drThepDam.Read())
                        {
                            ThepDam threp = new ThepDam();
                            threp.Tang = drThepDam["Story"].ToString();
                            threp.PhanTu = drThepDam["Beam"].ToString();
                            threp.ToHop = drThepDam["CaseCombo"].ToString();
                            threp.ViTri = drThepDam["Station"].ToString();
                            threp.Q = drThepDam["V2"].ToString().Getdouble();
                            threp.M = drThepDam["M3"].ToString().Getdouble();
                            threp.Q = threp.Q.LamTronDenSoThapPhanThu_i(5);
                            threp.M = threp.M.LamTronDenSoThapPhanThu_i(5);
                            threp.ViTri = threp.ViTri.Getdouble().LamTronDenSoThapPhanThu_i(2).ToString();
                            DataThepDam.lstThepDam.Add(threp);
                        }
                        drThepDam.Close();

                        OleDbCommand cmdTableSection = new OleDbCommand();
                        cmdTableSection.CommandText = "Select * from [Frame Assignments - Summary]";
                        cmdTableSection.Connection = cnn;
                        OleDbDataReader drSectionAssignments = cmdTableSection.ExecuteReader();
                        DataThepDam.lstFrameSectionAssignments.Clear();
                        while (drSectionAssignments.Read())
                        {
                            if (drSectionAssignments["Type"].ToString() == "Beam")
                            {
                                FrameAssignmentsSummary Assignments = new FrameAssignmentsSummary();
                                Assignments.Tang = drSectionAssignments["Story"].ToString();
                                Assignments.PhanTu = drSectionAssignments["Label"].ToString();
                                Assignments.TietDien = drSectionAssignments["AnalysisSect"].ToString();
                                DataThepDam.lstFrameSectionAssignments.Add(Assignments);
                                
                            }
                        }
                        drSectionAssignments.Close();

                        OleDbCommand cmdTableColumnProperties = new OleDbCommand();
                        cmdTableColumnProperties.CommandType = CommandType.Text;
                        cmdTableColumnProperties.CommandText = "Select * from [Frame Sections]";
                        cmdTableColumnProperties.Connection = cnn;
                        OleDbDataReader drSectionProperties = cmdTableColumnProperties.ExecuteReader();
                        DataThepDam.lstFrameSectionProperties.Clear();
                        while (drSectionProperties.Read())
                        {
                            FrameSectionProperties properties = new FrameSectionProperties();
                            properties.TietDien = drSectionProperties["Name"].ToString();
                            properties.B = drSectionProperties["t2"].ToString().Getdouble();
                            properties.H = drSectionProperties["t3"].ToString().Getdouble();
                            DataThepDam.lstFrameSectionProperties.Add(properties);
                        }
                        drSectionProperties.Close();
                        }
                    }
                }

                // Join step: for each force row, find the assignment with the same Tang and
                // PhanTu, then every section whose TietDien matches it. B and H are rounded to 2
                // decimals and multiplied by 1000, so a width of 0.2 becomes 200. If several
                // sections match, the last one wins; with no match the row keeps its B and H. Work
                // grows with rows × assignments × sections.
                for (int i = 0; i < DataThepDam.lstThepDam.Count; i++)
                {
                    for (int j = 0; j < DataThepDam.lstFrameSectionAssignments.Count; j++)
                    {
                        if (DataThepDam.lstThepDam[i].Tang == DataThepDam.lstFrameSectionAssignments[j].Tang &&
                            DataThepDam.lstThepDam[i].PhanTu == DataThepDam.lstFrameSectionAssignments[j].PhanTu)
                        {
                            for (int k = 0; k < DataThepDam.lstFrameSectionProperties.Count; k++)
                            {
                                if (DataThepDam.lstFrameSectionProperties[k].TietDien == DataThepDam.lstFrameSectionAssignments[j].TietDien)
                                {
                                    DataThepDam.lstThepDam[i].B = DataThepDam.lstFrameSectionProperties[k].B.LamTronDenSoThapPhanThu_i(2) * 1000;
                                    DataThepDam.lstThepDam[i].H = DataThepDam.lstFrameSectionProperties[k].H.LamTronDenSoThapPhanThu_i(2) * 1000;
                                }
                            }
                        }
                    }
                    // For each row, a combination, a story and an element are appended, with the
                    // running count as ID. Duplicates are removed below.
                    DataThepDam.lstToHop.Add(new ToHop(DataThepDam.lstToHop.Count, DataThepDam.lstThepDam[i].ToHop,false));
                    DataThepDam.lstTang.Add(DataThepDam.lstThepDam[i].Tang);
                    DataThepDam.lstPhanTu.Add(new PhanTu(DataThepDam.lstPhanTu.Count, DataThepDam.lstThepDam[i].PhanTu,DataThepDam.lstThepDam[i].Tang,""));
                }

                // GroupBy keeps the first entry per Name, in first-seen order. IDs are then
                // renumbered from 0 so they stay consecutive after duplicates are dropped.
                DataThepDam.lstToHop = DataThepDam.lstToHop
                     .GroupBy(t => t.Name).Select(g => g.First())
                     .ToList();

                // Story names are deduplicated the same way, keeping the order in which they first
                // appear in the force table.
                DataThepDam.lstTang = DataThepDam.lstTang
                     .GroupBy(t => t).Select(g => g.First())
                     .ToList();
                for (int i = 0; i < DataThepDam.lstToHop.Count; i++)
                {
                    DataThepDam.lstToHop[i].ID = i;
                }

                //Xóa phần tử trùng
                List<PhanTu> listPhanTu = new List<PhanTu>();
                // Elements are deduplicated by Name within each story, regrouped story by story,
                // then renumbered. For rows (S1,B1), (S1,B1), (S2,B1) the result is S1/B1 with ID
                // 0 and S2/B1 with ID 1. The same Name on different stories stays separate.
                for (int i = 0; i < DataThepDam.lstTang.Count; i++)
                {
                    listPhanTu.AddRange(DataThepDam.lstPhanTu.Where(x => x.Tang == DataThepDam.lstTang[i]).ToList().GroupBy(t => t.Name).Select(g => g.First())
                    .ToList());
                }
                DataThepDam.lstPhanTu = new List<PhanTu>();
                for (int i = 0; i < listPhanTu.Count; i++)
                {
                    listPhanTu[i].ID = i;
                    DataThepDam.lstPhanTu.Add(listPhanTu[i]);
                }
                // DataSource is cleared first so the box rebinds to lstTang, which ToList has just
                // replaced with a new list object.
                cboTang.DataSource = null;
                cboTang.DataSource = DataThepDam.lstTang;
                if (DataThepDam.lstTang.Count > 0)
                {
                    cboTang.SelectedIndex = DataThepDam.IDTang;
                }
                ShowLocTenDam();
                // TinhToan fills AmPhaM, Xi, Att and XiBeHonXiR on every imported row.
                // lstThepDamTinhToan is then set to the same list object, so later changes through
                // either name affect both.
                TinhToan();
                DataThepDam.lstThepDamTinhToan = DataThepDam.lstThepDam;
                ShowThepDam();
                MessageBox.Show("Đã nhập xong dữ liệu !");
                chkLocTenDam.Checked = false;

                // The import ends by opening the combination dialog and then the beam-name dialog.
                // Cancelling either one does not undo the import.
                ChonToHopTinhToan();
                ThemTenDam();

            }
        }

        /// <summary>
        /// Binds cboLocTenDam to the names whose Tang equals the story text in cboTang, then
        /// reselects the saved index, clamped to the last entry. A saved IDTenDam of 5 with 3 names
        /// on this story selects index 2. IDTenDam is read before binding because the box's own
        /// handler overwrites it; with no names the box is simply left empty.
        /// </summary>
        private void ShowLocTenDam()
        {
            List<TenDam> lst = DataThepDam.lstTenDam.Where(x => x.Tang == cboTang.Text).ToList();
            int IDTenDam = DataThepDam.IDTenDam;
            cboLocTenDam.DataSource = lst;
            cboLocTenDam.DisplayMember = "Name";
            if (lst.Count > 0)
            {
                cboLocTenDam.SelectedIndex = Math.Min(IDTenDam, lst.Count - 1);
            }
        }

        /// <summary>
        /// For every row of lstThepDam, computes the required tension steel from the moment. AmPhaM
        /// = |M|·10^9 / (b·z²·Rb) with z = h - a; Xi = 1 - √(1 - 2·AmPhaM); Att = Rb·b·Xi·z / Rs.
        /// Example: M = 10, b = 200, h = 400, a = 50 and Rb = 1450 give AmPhaM ≈ 0.282 and Xi ≈
        /// 0.339; with Rs = 28000, Att ≈ 1228.9. The sign of M is ignored.
        /// </summary>
        private void TinhToan()
        {

            double AmPhaM = 0;
            double Xi = 0;
            double z = 0;
            double Sc = 0;
            double h = 0;
            double b = 0;
            double a = 0;
            double Rb = 0;
            double Rs = 0;
            double M = 0;
            for (int i = 0; i < DataThepDam.lstThepDam.Count; i++)
            {
                h = DataThepDam.lstThepDam[i].H;
                b = DataThepDam.lstThepDam[i].B;
                a = Convert.ToDouble(DataThepDam.lstThepDam[i].a);
                z = h - a;
                // Rb and Rs are read from the text boxes rather than from DataThepDam, so they use
                // whatever ThayDoiBeTongCotThep last displayed.
                Rb = (txtRb.Getdouble());
                Rs = (txtRs.Getdouble());
                M = DataThepDam.lstThepDam[i].M;
                // These are double divisions, so a zero b or z gives an infinite or NaN result
                // rather than an exception.
                AmPhaM = (Math.Abs( M) * 1000000000) / (b * z * z * Rb);
                // When AmPhaM exceeds 0.5, the argument of the square root is negative, and
                // Math.Sqrt and therefore Xi become NaN.
                Xi = 1 - Math.Sqrt((1 - 2 * AmPhaM));
                Sc = ((Rb * b * Xi * z) / Rs);
                DataThepDam.lstThepDam[i].AmPhaM = AmPhaM.LamTronDenSoThapPhanThu_i(3);
                DataThepDam.lstThepDam[i].Xi = Xi.LamTronDenSoThapPhanThu_i(3);
                DataThepDam.lstThepDam[i].Att = Sc.LamTronDenSoThapPhanThu_i(2);

                // XiBeHonXiR is "OK" when the stored, rounded Xi is at most the value in txtXiR;
                // otherwise it is "NOT OK".
                if (DataThepDam.lstThepDam[i].Xi <= txtXiR.Getdouble())
                {
                    DataThepDam.lstThepDam[i].XiBeHonXiR = "OK";
                }
                else
                {
                    DataThepDam.lstThepDam[i].XiBeHonXiR = "NOT OK";
                }
            }

        }

        /// <summary>
        /// Rechecks each row currently shown in the grid, after the story and name filters, using
        /// the bar counts and diameters typed into it. It checks provided steel against Att and the
        /// ratio limits, a concrete-only limit Qbt, the smallest concrete-plus-stirrup sum over
        /// trial lengths, and spacing and size rules. Results go into cells looked up by column
        /// name, so the grid must have every column named here.
        /// </summary>
        private void TinhToanLai()
        {
            for (int i = 0; i < gridThepDam.Rows.Count; i++)
            {

                // Null cells are turned into an empty string before Getdouble parses them.
                double n1 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["n1"].Value?.ToString() ?? "");
                double D1 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["D1"].Value?.ToString() ?? "");
                double n2 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["n2"].Value?.ToString() ?? "");
                double D2 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["D2"].Value?.ToString() ?? "");
                double n3 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["n3"].Value?.ToString() ?? "");
                double D3 = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["D3"].Value?.ToString() ?? "");
                // Atk sums three bar groups of n bars of diameter D, each contributing n·π·D²/4.
                // For n1 = 3, D1 = 20 and the other groups zero, that is about 942.48.
                double Atk = (n1 * Math.PI * D1 * D1 / 4) + (n2 * Math.PI * D2 * D2 / 4) + (n3 * Math.PI * D3 * D3 / 4);
                double Att = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["Att"].Value?.ToString() ?? "");
                double B = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["B"].Value?.ToString() ?? "");
                double H = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["H"].Value?.ToString() ?? "");
                double a = 50;
                // a is the area-weighted depth of the bar centroids. Groups 1 and 2 sit at abv +
                // D/2, and group 3 sits at abv + 0.2·max(D1, D2) + D3/2. With abv = 35 and only 3
                // bars of 20, a = 45. With no bars Atk is 0, and a falls back to 50 instead of
                // dividing by zero.
                if (Atk != 0)
                {
                    a = ((n1 * Math.PI * D1 * D1 / 4) * (DataThepDam.abv + (D1 / 2)) + ((n2 * Math.PI * D2 * D2 / 4) * (DataThepDam.abv + (D2 / 2))) + ((n3 * Math.PI * D3 * D3 / 4) * (DataThepDam.abv + (Math.Max(D1, D2) * 2 / 10) + D3 / 2))) / Atk;
                }
                else
                {
                    a = 50;
                }
                a = MyExtension.LamTron(a, true, 2);
                double h0 = H - a;
                double FBxH = B * H;

                // The ratio is a percentage of the full B·H section: 942.48·100 / (200·400) ≈ 1.18
                // after the rounding below.
                double HamLuongCotThep = Atk * 100 / FBxH;
                double Q = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["Q"].Value?.ToString() ?? "");
                // Sc1 = Rb·B·H² / (|Q|·10^6). With Q = 0 it is infinite, so the limit chosen below
                // decides Sc.
                double Sc1 = DataThepDam.Rb * B * H * H / (Math.Abs(Q) * 1000000);
                double Sc = Sc1;
                // ViTri text "Gối" selects the first limit set: min(H/2, 150) up to H = 450,
                // otherwise min(H/3, 500). Any other text uses min(3H/4, 500). For H = 400 that is
                // 150 at "Gối" and 300 elsewhere. Sct is the smaller of this and Sc1, rounded to a
                // whole number.
                if (gridThepDam.Rows[i].Cells["ViTri"].Value.ToString() == "Gối")
                {
                    if (H <= 450)
                    {
                        Sc = Math.Min(H / 2, 150);
                    }
                    else
                    {
                        Sc = Math.Min(H / 3, 500);
                    }
                }
                else
                {
                    Sc = Math.Min(H * 3 / 4, 500);
                }
                Sc = Math.Min(Sc1, Sc).LamTronDenSoThapPhanThu_i(0);
                gridThepDam.Rows[i].Cells["Sct"].Value = Sc;

                // Qbt = 0.3·Rb·B·h0 / 10^6. With Rb = 1450, B = 200 and h0 = 355 that is about
                // 30.885. KhaNangChiuCatBeTong is OK when |Q| does not exceed it.
                double Qbt = (0.3 * DataThepDam.Rb * B * h0) / 1000000;
                gridThepDam.Rows[i].Cells["Qbt"].Value = Qbt;

                double QbQsw = 0;
                double Qb1Qb2Qb3 = 0;
                double Qsw = 0;
                List<double> lstQb = new List<double>();
                List<double> lstQbQsw = new List<double>();
                if (Math.Abs(Q) <= Qbt)
                {
                    gridThepDam.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "OK";
                }
                else
                {
                    gridThepDam.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "NOT OK";
                }
                HamLuongCotThep = HamLuongCotThep.LamTronDenSoThapPhanThu_i(2);
                // CheckThepDoc is OK only if Atk ≥ Att and the rounded ratio lies between
                // HamLuongCotThepMin and HamLuongCotThepMax, both inclusive.
                if (Atk >= Att && HamLuongCotThep >=DataThepDam.HamLuongCotThepMin && HamLuongCotThep <= DataThepDam.HamLuongCotThepMax)
                {
                    gridThepDam.Rows[i].Cells["CheckThepDoc"].Value = "OK";
                }
                else
                {
                    gridThepDam.Rows[i].Cells["CheckThepDoc"].Value = "NOT OK";
                }

                // These three cells receive Format()'s result, while Sct, Qbt and QbQsw are stored
                // as plain numbers.
                gridThepDam.Rows[i].Cells["Atk"].Value = Atk.LamTronDenSoThapPhanThu_i(2).Format();
                gridThepDam.Rows[i].Cells["HamLuongCotThep"].Value = HamLuongCotThep.Format();
                gridThepDam.Rows[i].Cells["a"].Value = a.Format();
                // Builds eleven trial lengths from h0/1000 to 2·h0/1000, in steps of h0/10000. For
                // h0 = 355 they run 0.355, 0.3905, … 0.6745, 0.71, and the loop below uses all
                // eleven.
                lstQb.Add((h0 / 1000));
                for (int j = 1; j < 10; j++)
                {
                    lstQb.Add(lstQb[j - 1] + (h0) / 10000);
                }
                lstQb.Add(2 * h0 / 1000);
                double n1dai = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["n1dai"].Value?.ToString() ?? "");
                double D1dai = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["D1dai"].Value?.ToString() ?? "");
                double n2dai = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["n2dai"].Value?.ToString() ?? "");
                double D2dai = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["D2dai"].Value?.ToString() ?? "");
                double Schon = MyExtension.Getdouble(gridThepDam.Rows[i].Cells["Schon"].Value?.ToString() ?? "");
                // FrxD is the combined area of the two stirrup leg groups, n·π·D²/4 each.
                double FrxD = n1dai * Math.PI * D1dai * D1dai / 4 + n2dai * Math.PI * D2dai * D2dai / 4;

                for (int j = 0; j < 11; j++)
                {
                    // For each trial length c: Qb = max(0.5·Rbt·B·h0/10^6,
                    // min(1.5·Rbt·B·h0²/(c·10^9), 2.5·Rbt·B·h0/10^6)). Qsw =
                    // 0.75·c·Rsw10·FrxD/(Schon·1000), or 0 when Schon or FrxD is zero. QbQsw is
                    // the smallest Qb + Qsw over the eleven lengths.
                    Qb1Qb2Qb3 = Math.Max(0.5 * DataThepDam.Rbt * B * h0 / 1000000, Math.Min(1.5 * DataThepDam.Rbt * B * h0 * h0 / (lstQb[j] * 1000000000), 2.5 * DataThepDam.Rbt * B * h0 / 1000000));
                    if (Schon == 0 || FrxD == 0)
                    {
                        Qsw = 0;
                    }
                    else
                    {
                        Qsw = (0.75 * lstQb[j] * DataThepDam.Rsw10 * FrxD) / (Schon * 1000);
                    }
                    lstQbQsw.Add(Qb1Qb2Qb3 + Qsw);
                }
                QbQsw = lstQbQsw.Min();
                gridThepDam.Rows[i].Cells["QbQsw"].Value = QbQsw;

                // TietDienNghiengChiuCat is OK when |Q| does not exceed QbQsw.
                if (Math.Abs(Q) <= QbQsw)
                {
                    gridThepDam.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "OK";
                }
                else
                {
                    gridThepDam.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "NOT OK";
                }

                // DieuKienCauTao requires three things. Schon must not exceed the Sc computed
                // above. D1dai + D2dai must reach 6. n1dai + n2dai must be at least 2 when B is
                // over 150, and at least 1 otherwise. A Schon of 0 always passes the spacing test.
                if (B > 150)
                {
                    if (Schon <= Sc && n1dai + n2dai >= 2 && D1dai + D2dai >= 6)
                    {
                        gridThepDam.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                    }
                    else
                    {
                        gridThepDam.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                    }
                }
                else
                {
                    if (Schon <= Sc && n1dai + n2dai >= 1 && D1dai + D2dai >= 6)
                    {
                        gridThepDam.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                    }
                    else
                    {
                        gridThepDam.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                    }
                }

                // CheckThepDai is OK only when all three cells above are OK. It reads the values
                // just written, so it must stay after them.
                if (gridThepDam.Rows[i].Cells["KhaNangChiuCatBeTong"].Value.ToString() == "OK" &&
                    gridThepDam.Rows[i].Cells["TietDienNghiengChiuCat"].Value.ToString() == "OK"
                    && gridThepDam.Rows[i].Cells["DieuKienCauTao"].Value.ToString() == "OK")
                {
                    gridThepDam.Rows[i].Cells["CheckThepDai"].Value = "OK";
                }
                else
                {
                    gridThepDam.Rows[i].Cells["CheckThepDai"].Value = "NOT OK";
                }
            }
        }

        /// <summary>
        /// Filters lstThepDamTinhToan to the story in cboTang and, when name filtering is on, to
        /// the name in cboLocTenDam, matching on display text. The result becomes lstThepDamChon
        /// and is bound through bsThepDam. Buttons that need rows are enabled only when the grid
        /// has rows, and btnToHop only when combinations exist.
        /// </summary>
        public void ShowThepDam()
        {
            if (chkLocTenDam.Checked)
            {
                // Matching uses the boxes' text, so an empty story box matches only rows whose
                // Tang is empty.
                DataThepDam.lstThepDamChon = DataThepDam.lstThepDamTinhToan.Where(x => x.Tang == cboTang.Text && x.TenDam == cboLocTenDam.Text).ToList();
            }
            else
            {
                DataThepDam.lstThepDamChon = DataThepDam.lstThepDamTinhToan.Where(x => x.Tang == cboTang.Text).ToList();
            }

            bsThepDam.DataSource = DataThepDam.lstThepDamChon;
            // DataSource is cleared before rebinding so the grid rebuilds from the new list, even
            // though bsThepDam is the same object each time.
            gridThepDam.DataSource = null;
            gridThepDam.DataSource = bsThepDam;
            // The field takes FormatGridThepDam's return value, so later code works on whatever
            // grid it returns.
            gridThepDam = DataThepDam.FormatGridThepDam(gridThepDam);
            if (gridThepDam.Rows.Count > 0)
            {
                btnRun.Enabled = true;
                btnTenDam.Enabled = true;
                btnXuatExcel.Enabled = true;
            }
            else
            {
                btnRun.Enabled = false;
                btnTenDam.Enabled = false;
                btnXuatExcel.Enabled = false;
            }
            if (DataThepDam.lstToHop.Count > 0)
            {
                btnToHop.Enabled = true;
            }
            else
            {
                btnToHop.Enabled = false;
            }
        }

        #endregion


        #region ThietLapThamSo

        private void btnNhapEtab_Click(object sender, EventArgs e)
        {
            NhapTuEtabs();
        }

        /// <summary>
        /// Changing any one material box recomputes every value in ThayDoiBeTongCotThep, not only
        /// that box's own values.
        /// </summary>
        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThayDoiBeTongCotThep();
        }

        private void cboCotThep_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThayDoiBeTongCotThep();
        }

        /// <summary>
        /// Recomputes all material values from the three material boxes and stores them in
        /// DataThepDam. The guard skips the work while any box is still unbound, which happens
        /// during ThietLapCongTrinh. Displayed values are the list values multiplied by 10, and
        /// DataThepDam reads them back from the text boxes, so it holds the ×10 values too.
        /// </summary>
        private void ThayDoiBeTongCotThep()
        {
            if (cboBeTong.Items.Count > 0 && cboThepDoc.Items.Count > 0 && cboThepDai.Items.Count > 0)
            {
                DataThepDam.IDBetong = cboBeTong.SelectedIndex;
                // A list Rb of 14.5, for example, is shown as 145.
                txtRb.Text = (dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Rb * 10).ToString() ?? "";
                txtRbt.Text = (dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Rbt * 10).ToString() ?? "";
                txtEb.Text = (dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Eb * 10).ToString() ?? "";
                DataThepDam.Rb = MyExtension.Getdouble(txtRb);
                DataThepDam.Rbt = MyExtension.Getdouble(txtRbt);
                DataThepDam.Eb = MyExtension.Getdouble(txtEb);


                DataThepDam.IDThep = cboThepDoc.SelectedIndex;
                txtRs.Text = (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Rs * 10).ToString() ?? "";
                txtRsc.Text = (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Rsc * 10).ToString() ?? "";
                txtEs.Text = (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Es * 10).ToString() ?? "";

                // XiR uses the unscaled list values: 0.8 / (1 + Rs / (0.0035·Es)). With Rs = 280
                // and Es = 200000, 0.0035·Es = 700, Rs/700 = 0.4 and XiR = 0.8/1.4 ≈ 0.571, shown
                // as 0.57.
                double XiR = 0.8 / (1 + (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Rs) / (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Es * 0.0035));
                // Setting txtXiR.Text runs txtXiR_TextChanged, which stores the parsed value in
                // DataThepDam.XiR before the assignment further down.
                txtXiR.Text = XiR.LamTronDenSoThapPhanThu_i(2).ToString();
                // The maximum ratio uses the unrounded XiR and the Rb and Rs from the text boxes.
                // Both are ×10, so their ratio is unchanged: for 145 and 2800, 0.5714·145/2800·100
                // ≈ 2.96.
                double Amax = ((XiR * MyExtension.Getdouble(txtRb) / MyExtension.Getdouble(txtRs)));
                Amax = Amax * 100;
                Amax = MyExtension.LamTron(Amax, true, 2);
                txtHamLuongCotThepMax.Text = Amax.ToString();
                DataThepDam.HamLuongCotThepMax = Amax;
                DataThepDam.Rs = MyExtension.Getdouble(txtRs);
                DataThepDam.Rsc = MyExtension.Getdouble(txtRsc);
                DataThepDam.Es = MyExtension.Getdouble(txtEs);
                DataThepDam.XiR = MyExtension.Getdouble(txtXiR);

                DataThepDam.IDThep10 = cboThepDai.SelectedIndex;
                txtRs10.Text = (dataDonVi.lstNhomThep[cboThepDai.SelectedIndex].Rs * 10).ToString() ?? "";
                txtRsw10.Text = (dataDonVi.lstNhomThep[cboThepDai.SelectedIndex].Rsw * 10).ToString() ?? "";

                DataThepDam.Rsw10 = MyExtension.Getdouble(txtRsw10);
                DataThepDam.Rs10 = MyExtension.Getdouble(txtRs10);
            }
        }

        /// <summary>
        /// DataThepDam.EditCellGridThepDam applies the edit first. The grid is then rebound to
        /// lstThepDamChon and reformatted, so it shows any values that method changed.
        /// </summary>
        private void gridThepDam_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataThepDam.EditCellGridThepDam(sender, e);
            bsThepDam.DataSource = DataThepDam.lstThepDamChon;
            gridThepDam.DataSource = bsThepDam;
            gridThepDam = DataThepDam.FormatGridThepDam(gridThepDam);



        }


        #endregion

        /// <summary>
        /// The Items.Count guard skips the case where the box was rebound to an empty list.
        /// Otherwise the handler stores the story index, rebuilds the name list for that story, and
        /// refilters the grid, in that order.
        /// </summary>
        private void cboTang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTang.Items.Count > 0)
            {
                DataThepDam.IDTang = cboTang.SelectedIndex;
                ShowLocTenDam();
                ShowThepDam();

            }
        }

        /// <summary>
        /// TinhToan recomputes the required steel on lstThepDam, and TinhToanLai rechecks the
        /// displayed rows. ShowThepDam then rebuilds the grid from lstThepDamTinhToan, so what
        /// stays visible is what the bound row objects hold.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            TinhToan();
            TinhToanLai();
            ShowThepDam();
        }

        private void cboThepDai_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThayDoiBeTongCotThep();
        }

        /// <summary>
        /// TinhToanLai reads abv for the bar depths. The value is parsed from the box on every text
        /// change.
        /// </summary>
        private void txtBaoVe_TextChanged(object sender, EventArgs e)
        {
            DataThepDam.abv = MyExtension.Getdouble(txtBaoVe);
        }

        /// <summary>
        /// Keeps DataThepDam.XiR in step with the read-only box that ThayDoiBeTongCotThep writes.
        /// </summary>
        private void txtXiR_TextChanged(object sender, EventArgs e)
        {
            DataThepDam.XiR = MyExtension.Getdouble(txtXiR);
        }

        private void btnTenDam_Click(object sender, EventArgs e)
        {
            ThemTenDam();
        }

        /// <summary>
        /// Opens frmThemTenDam. On OK, it clears TenDam on every force row, then copies it from the
        /// lstPhanTu entry with the same Tang and Name, so rows with no matching entry end up with
        /// an empty name. The name list and the grid are refreshed afterwards.
        /// </summary>
        private void ThemTenDam()
        {
            frmThemTenDam frm = new frmThemTenDam();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < DataThepDam.lstThepDam.Count; i++)
                {
                    DataThepDam.lstThepDam[i].TenDam = "";
                }
                for(int j = 0;j< DataThepDam.lstPhanTu.Count; j++)
                {
                    for (int i = 0; i < DataThepDam.lstThepDam.Count; i++)
                    {
                        if(DataThepDam.lstThepDam[i].Tang == DataThepDam.lstPhanTu[j].Tang && DataThepDam.lstThepDam[i].PhanTu == DataThepDam.lstPhanTu[j].Name)
                        {
                            DataThepDam.lstThepDam[i].TenDam = DataThepDam.lstPhanTu[j].TenDam;
                        }
                    }
                }
                ShowLocTenDam();
                ShowThepDam();
                MessageBox.Show("Đã thêm xong tên dầm !");
            }
        }

        /// <summary>
        /// cboLocTenDam starts disabled in InitializeComponent and follows this box. The flag is
        /// kept in DataThepDam so Save stores it.
        /// </summary>
        private void chkLocTenDam_CheckedChanged(object sender, EventArgs e)
        {
            cboLocTenDam.Enabled = chkLocTenDam.Checked;
            DataThepDam.LocTenDam = chkLocTenDam.Checked;
            ShowThepDam();
        }

        /// <summary>
        /// Stores the selected name index and refilters the grid. Nothing happens while the box is
        /// empty.
        /// </summary>
        private void cboLocTenDam_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboLocTenDam.Items.Count > 0)
            {
                DataThepDam.IDTenDam = cboLocTenDam.SelectedIndex;
                ShowThepDam();
            }
        }

        /// <summary>
        /// Asks for a target workbook path and stops if Common.IsFileOpen reports that file as
        /// open. Otherwise it passes the path to frmXuatExcelDam through its labDuongDan label and
        /// shows that form.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel|*.xlsx;*.xls";
            saveFileDialog.FileName = "Cong trinh moi";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                frmXuatExcelDam frm = new frmXuatExcelDam();
                frm.labDuongDan.Text = saveFileDialog.FileName;
                saveFileDialog.Title = "Công trình mới";
                if (Common.IsFileOpen(frm.labDuongDan.Text))
                {
                    MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                frm.ShowDialog();
            }

            
        }

        private void btnToHop_Click(object sender, EventArgs e)
        {
           
            ChonToHopTinhToan();

        }

        /// <summary>
        /// Shows frmToHop and refreshes the grid only when it returns OK.
        /// </summary>
        private void ChonToHopTinhToan()
        {

            frmToHop frm = new frmToHop();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                ShowThepDam();
                MessageBox.Show("Đã lọc tổ hợp xong !");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Copies every persisted DataThepDam field into a TinhToanThepDam and writes it with
        /// FileFactory.Save. Any field added here must also be restored in btnOpen_Click, which
        /// reads back the same set. If there is no path, or the file at txtPath no longer exists,
        /// the user picks a new .ThepDam path first; cancelling that dialog saves nothing.
        /// </summary>
        private void Save()
        {

            TinhToanThepDam tinhtoanthepdam = new TinhToanThepDam();
            // The lists are assigned by reference, so the object shares them with DataThepDam
            // rather than holding copies.
            tinhtoanthepdam.lstThepDam = DataThepDam.lstThepDam;
            tinhtoanthepdam.lstThepDamTinhToan = DataThepDam.lstThepDamTinhToan;
            tinhtoanthepdam.lstToHop = DataThepDam.lstToHop;
            tinhtoanthepdam.lstTang = DataThepDam.lstTang;
            tinhtoanthepdam.lstPhanTu = DataThepDam.lstPhanTu;
            tinhtoanthepdam.lstTenDam = DataThepDam.lstTenDam;
            tinhtoanthepdam.HamLuongCotThepMin = DataThepDam.HamLuongCotThepMin;
            tinhtoanthepdam.HamLuongCotThepMax = DataThepDam.HamLuongCotThepMax;
            tinhtoanthepdam.XiR = DataThepDam.XiR;
            tinhtoanthepdam.abv = DataThepDam.abv;
            tinhtoanthepdam.Rb = DataThepDam.Rb;
            tinhtoanthepdam.Rbt = DataThepDam.Rbt;
            tinhtoanthepdam.Eb = DataThepDam.Eb;
            tinhtoanthepdam.Rs10 = DataThepDam.Rs10;
            tinhtoanthepdam.Rsw10 = DataThepDam.Rsw10;
            tinhtoanthepdam.Rs = DataThepDam.Rs;
            tinhtoanthepdam.Rsc = DataThepDam.Rsc;
            tinhtoanthepdam.Es = DataThepDam.Es;
            tinhtoanthepdam.IDBetong = DataThepDam.IDBetong;
            tinhtoanthepdam.IDThep = DataThepDam.IDThep;
            tinhtoanthepdam.IDThep10 = DataThepDam.IDThep10;
            tinhtoanthepdam.IDTang = DataThepDam.IDTang;
            tinhtoanthepdam.IDTenDam = DataThepDam.IDTenDam;
            tinhtoanthepdam.LocTenDam = DataThepDam.LocTenDam;

            if (txtPath.Text == "" || !System.IO.File.Exists(txtPath.Text))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Tính toán thép dầm|*.ThepDam";
                saveFileDialog.FileName = "Tính thép dầm mới";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is kept in txtPath and DataThepDam.pathLuu, so later saves
                    // reuse it without asking.
                    txtPath.Text = saveFileDialog.FileName;
                    DataThepDam.pathLuu = txtPath.Text;
                    saveFileDialog.Title = "Tính thép dầm mới";
                    if (FileFactory.Save(tinhtoanthepdam, txtPath.Text))
                    {
                        MessageBox.Show("Lưu thành công !");
                    }
                    else
                    {
                        MessageBox.Show("Lưu thất bại !");
                    }
                }
            }
            else
            {
                // An existing file at this path is overwritten without a prompt.
                if (FileFactory.Save(tinhtoanthepdam, txtPath.Text))
                {
                    MessageBox.Show("Lưu thành công !");
                }
                else
                {
                    MessageBox.Show("Lưu thất bại !");
                }
            }

        }



        /// <summary>
        /// Offers to save first, which may itself prompt for a path, then loads a .ThepDam file
        /// through FileFactory.Open. Every DataThepDam field is replaced with the loaded values,
        /// and GanDuLieuOpen then pushes them into the controls. Cancelling the file dialog leaves
        /// the current data untouched.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            DialogResult dialRe = MessageBox.Show("Bạn có muốn lưu file hiện tại không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(dialRe == DialogResult.Yes)
            {
                Save();
            }
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.Filter = "Tính toán thép dầm|*.ThepDam";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = saveFileDialog.FileName;
                DataThepDam.pathLuu = txtPath.Text;

                TinhToanThepDam tinhtoanthepdam = new TinhToanThepDam();
                tinhtoanthepdam = FileFactory.Open<TinhToanThepDam>(tinhtoanthepdam, txtPath.Text);
                // After this, lstThepDam and lstThepDamTinhToan are whatever the file held. Unlike
                // after an import, they are not set to the same list object here.
                DataThepDam.lstThepDam = tinhtoanthepdam.lstThepDam;
                DataThepDam.lstThepDamTinhToan = tinhtoanthepdam.lstThepDamTinhToan;
                DataThepDam.lstToHop = tinhtoanthepdam.lstToHop;
                DataThepDam.lstTang = tinhtoanthepdam.lstTang;
                DataThepDam.lstPhanTu = tinhtoanthepdam.lstPhanTu;
                DataThepDam.lstTenDam = tinhtoanthepdam.lstTenDam;
                DataThepDam.HamLuongCotThepMin = tinhtoanthepdam.HamLuongCotThepMin;
                DataThepDam.HamLuongCotThepMax = tinhtoanthepdam.HamLuongCotThepMax;
                DataThepDam.XiR = tinhtoanthepdam.XiR;
                DataThepDam.abv = tinhtoanthepdam.abv;
                DataThepDam.Rb = tinhtoanthepdam.Rb;
                DataThepDam.Rbt = tinhtoanthepdam.Rbt;
                DataThepDam.Eb = tinhtoanthepdam.Eb;
                DataThepDam.Rs10 = tinhtoanthepdam.Rs10;
                DataThepDam.Rsw10 = tinhtoanthepdam.Rsw10;
                DataThepDam.Rs = tinhtoanthepdam.Rs;
                DataThepDam.Rsc = tinhtoanthepdam.Rsc;
                DataThepDam.Es = tinhtoanthepdam.Es;
                DataThepDam.IDBetong = tinhtoanthepdam.IDBetong;
                DataThepDam.IDThep = tinhtoanthepdam.IDThep;
                DataThepDam.IDThep10 = tinhtoanthepdam.IDThep10;
                DataThepDam.IDTang = tinhtoanthepdam.IDTang;
                DataThepDam.IDTenDam = tinhtoanthepdam.IDTenDam;
                DataThepDam.LocTenDam = tinhtoanthepdam.LocTenDam;

                GanDuLieuOpen();
                MessageBox.Show("Mở thành công !");
            }
        }

        /// <summary>
        /// Opens the guide address with the system's default handler.
        /// </summary>
        private void btnHuongDan_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://guide.example/HuongDan/ThepDam");
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel holding the material, cover, ratio, story and name
        /// controls and the buttons, and a filling panel holding the grid, plus all the event
        /// wiring the handlers above rely on. Defaults set here include 35 in txtBaoVe and 0.1 in
        /// the read-only minimum-ratio box. txtBaoVe's TextChanged handler is attached after that
        /// initial text is set, so the 35 never passes through txtBaoVe_TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThepDam));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHuongDan = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnToHop = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.chkLocTenDam = new System.Windows.Forms.CheckBox();
            this.cboLocTenDam = new System.Windows.Forms.ComboBox();
            this.btnTenDam = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHamLuongCotThepMin = new System.Windows.Forms.TextBox();
            this.txtBaoVe = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cboThepDai = new System.Windows.Forms.ComboBox();
            this.txtEb = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHamLuongCotThepMax = new System.Windows.Forms.TextBox();
            this.cboTang = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboBeTong = new System.Windows.Forms.ComboBox();
            this.txtRsw10 = new System.Windows.Forms.TextBox();
            this.txtRsc = new System.Windows.Forms.TextBox();
            this.cboThepDoc = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnNhapEtab = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtXiR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRbt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtEs = new System.Windows.Forms.TextBox();
            this.txtRb = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRs10 = new System.Windows.Forms.TextBox();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridThepDam = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridThepDam)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 166);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel3.Controls.Add(this.btnHuongDan);
            this.panel3.Controls.Add(this.txtPath);
            this.panel3.Controls.Add(this.btnOpen);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.btnToHop);
            this.panel3.Controls.Add(this.btnXuatExcel);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.btnRun);
            this.panel3.Controls.Add(this.chkLocTenDam);
            this.panel3.Controls.Add(this.cboLocTenDam);
            this.panel3.Controls.Add(this.btnTenDam);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.txtHamLuongCotThepMin);
            this.panel3.Controls.Add(this.txtBaoVe);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.cboThepDai);
            this.panel3.Controls.Add(this.txtEb);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.txtHamLuongCotThepMax);
            this.panel3.Controls.Add(this.cboTang);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cboBeTong);
            this.panel3.Controls.Add(this.txtRsw10);
            this.panel3.Controls.Add(this.txtRsc);
            this.panel3.Controls.Add(this.cboThepDoc);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.btnNhapEtab);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtXiR);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.txtRbt);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txtEs);
            this.panel3.Controls.Add(this.txtRb);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.txtRs10);
            this.panel3.Controls.Add(this.txtRs);
            this.panel3.Location = new System.Drawing.Point(12, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(925, 154);
            this.panel3.TabIndex = 9;
            // 
            // btnHuongDan
            // 
            this.btnHuongDan.Image = global::Load.Properties.Resources.icons8_video_24;
            this.btnHuongDan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuongDan.Location = new System.Drawing.Point(13, 93);
            this.btnHuongDan.Name = "btnHuongDan";
            this.btnHuongDan.Size = new System.Drawing.Size(107, 30);
            this.btnHuongDan.TabIndex = 29;
            this.btnHuongDan.Text = "Hướng dẫn";
            this.btnHuongDan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuongDan.UseVisualStyleBackColor = true;
            this.btnHuongDan.Click += new System.EventHandler(this.btnHuongDan_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(380, 97);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(313, 22);
            this.txtPath.TabIndex = 28;
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::Load.Properties.Resources.opened24;
            this.btnOpen.Location = new System.Drawing.Point(344, 95);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(30, 30);
            this.btnOpen.TabIndex = 27;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Load.Properties.Resources.save24;
            this.btnSave.Location = new System.Drawing.Point(308, 95);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(30, 30);
            this.btnSave.TabIndex = 26;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnToHop
            // 
            this.btnToHop.Image = global::Load.Properties.Resources.icons8_check_mark_24;
            this.btnToHop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToHop.Location = new System.Drawing.Point(162, 95);
            this.btnToHop.Name = "btnToHop";
            this.btnToHop.Size = new System.Drawing.Size(30, 30);
            this.btnToHop.TabIndex = 25;
            this.btnToHop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnToHop.UseVisualStyleBackColor = true;
            this.btnToHop.Click += new System.EventHandler(this.btnToHop_Click);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Image = global::Load.Properties.Resources.icons8_export_excel_24;
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(272, 95);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(30, 30);
            this.btnXuatExcel.TabIndex = 24;
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(498, 71);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 16);
            this.label34.TabIndex = 23;
            this.label34.Text = "Chọn tầng";
            // 
            // btnRun
            // 
            this.btnRun.Image = global::Load.Properties.Resources.icons8_play_button_circled_241;
            this.btnRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRun.Location = new System.Drawing.Point(234, 95);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(32, 30);
            this.btnRun.TabIndex = 11;
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // chkLocTenDam
            // 
            this.chkLocTenDam.AutoSize = true;
            this.chkLocTenDam.Location = new System.Drawing.Point(694, 67);
            this.chkLocTenDam.Name = "chkLocTenDam";
            this.chkLocTenDam.Size = new System.Drawing.Size(88, 20);
            this.chkLocTenDam.TabIndex = 22;
            this.chkLocTenDam.Text = "Chon dầm";
            this.chkLocTenDam.UseVisualStyleBackColor = true;
            this.chkLocTenDam.CheckedChanged += new System.EventHandler(this.chkLocTenDam_CheckedChanged);
            // 
            // cboLocTenDam
            // 
            this.cboLocTenDam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocTenDam.Enabled = false;
            this.cboLocTenDam.FormattingEnabled = true;
            this.cboLocTenDam.Location = new System.Drawing.Point(782, 65);
            this.cboLocTenDam.Name = "cboLocTenDam";
            this.cboLocTenDam.Size = new System.Drawing.Size(105, 24);
            this.cboLocTenDam.TabIndex = 21;
            this.cboLocTenDam.SelectedIndexChanged += new System.EventHandler(this.cboLocTenDam_SelectedIndexChanged);
            // 
            // btnTenDam
            // 
            this.btnTenDam.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnTenDam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTenDam.Location = new System.Drawing.Point(198, 95);
            this.btnTenDam.Name = "btnTenDam";
            this.btnTenDam.Size = new System.Drawing.Size(30, 30);
            this.btnTenDam.TabIndex = 20;
            this.btnTenDam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTenDam.UseVisualStyleBackColor = true;
            this.btnTenDam.Click += new System.EventHandler(this.btnTenDam_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(814, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 16);
            this.label12.TabIndex = 19;
            this.label12.Text = "max";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(687, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "min";
            // 
            // txtHamLuongCotThepMin
            // 
            this.txtHamLuongCotThepMin.Location = new System.Drawing.Point(721, 34);
            this.txtHamLuongCotThepMin.Name = "txtHamLuongCotThepMin";
            this.txtHamLuongCotThepMin.ReadOnly = true;
            this.txtHamLuongCotThepMin.Size = new System.Drawing.Size(31, 22);
            this.txtHamLuongCotThepMin.TabIndex = 18;
            this.txtHamLuongCotThepMin.Text = "0.1";
            // 
            // txtBaoVe
            // 
            this.txtBaoVe.Location = new System.Drawing.Point(722, 6);
            this.txtBaoVe.Name = "txtBaoVe";
            this.txtBaoVe.Size = new System.Drawing.Size(35, 22);
            this.txtBaoVe.TabIndex = 17;
            this.txtBaoVe.Text = "35";
            this.txtBaoVe.TextChanged += new System.EventHandler(this.txtBaoVe_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(673, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(18, 20);
            this.label30.TabIndex = 16;
            this.label30.Text = "a";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(688, 13);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "bv";
            // 
            // cboThepDai
            // 
            this.cboThepDai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThepDai.FormattingEnabled = true;
            this.cboThepDai.Location = new System.Drawing.Point(123, 67);
            this.cboThepDai.Name = "cboThepDai";
            this.cboThepDai.Size = new System.Drawing.Size(74, 24);
            this.cboThepDai.TabIndex = 15;
            this.cboThepDai.SelectedIndexChanged += new System.EventHandler(this.cboThepDai_SelectedIndexChanged);
            // 
            // txtEb
            // 
            this.txtEb.Location = new System.Drawing.Point(535, 6);
            this.txtEb.Name = "txtEb";
            this.txtEb.ReadOnly = true;
            this.txtEb.Size = new System.Drawing.Size(81, 22);
            this.txtEb.TabIndex = 14;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(754, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 16);
            this.label18.TabIndex = 13;
            this.label18.Text = "%";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(890, 37);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 16);
            this.label20.TabIndex = 13;
            this.label20.Text = "%";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label36.Location = new System.Drawing.Point(800, 33);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 20);
            this.label36.TabIndex = 13;
            this.label36.Text = "m";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label21.Location = new System.Drawing.Point(674, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 20);
            this.label21.TabIndex = 13;
            this.label21.Text = "m";
            // 
            // txtHamLuongCotThepMax
            // 
            this.txtHamLuongCotThepMax.Location = new System.Drawing.Point(846, 33);
            this.txtHamLuongCotThepMax.Name = "txtHamLuongCotThepMax";
            this.txtHamLuongCotThepMax.ReadOnly = true;
            this.txtHamLuongCotThepMax.Size = new System.Drawing.Size(41, 22);
            this.txtHamLuongCotThepMax.TabIndex = 12;
            // 
            // cboTang
            // 
            this.cboTang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTang.FormattingEnabled = true;
            this.cboTang.Location = new System.Drawing.Point(571, 66);
            this.cboTang.Name = "cboTang";
            this.cboTang.Size = new System.Drawing.Size(105, 24);
            this.cboTang.TabIndex = 9;
            this.cboTang.SelectedIndexChanged += new System.EventHandler(this.cboTang_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bê tông";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(807, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "R";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "D >= 10";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(76, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "D < 10";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "Cốt Thép ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label11.Location = new System.Drawing.Point(792, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 20);
            this.label11.TabIndex = 6;
            this.label11.Text = "x";
            // 
            // cboBeTong
            // 
            this.cboBeTong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeTong.FormattingEnabled = true;
            this.cboBeTong.Location = new System.Drawing.Point(123, 4);
            this.cboBeTong.Name = "cboBeTong";
            this.cboBeTong.Size = new System.Drawing.Size(74, 24);
            this.cboBeTong.TabIndex = 1;
            this.cboBeTong.SelectedIndexChanged += new System.EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // txtRsw10
            // 
            this.txtRsw10.Location = new System.Drawing.Point(385, 68);
            this.txtRsw10.Name = "txtRsw10";
            this.txtRsw10.ReadOnly = true;
            this.txtRsw10.Size = new System.Drawing.Size(61, 22);
            this.txtRsw10.TabIndex = 5;
            // 
            // txtRsc
            // 
            this.txtRsc.Location = new System.Drawing.Point(385, 35);
            this.txtRsc.Name = "txtRsc";
            this.txtRsc.ReadOnly = true;
            this.txtRsc.Size = new System.Drawing.Size(61, 22);
            this.txtRsc.TabIndex = 5;
            // 
            // cboThepDoc
            // 
            this.cboThepDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThepDoc.FormattingEnabled = true;
            this.cboThepDoc.Location = new System.Drawing.Point(123, 34);
            this.cboThepDoc.Name = "cboThepDoc";
            this.cboThepDoc.Size = new System.Drawing.Size(74, 24);
            this.cboThepDoc.TabIndex = 1;
            this.cboThepDoc.SelectedIndexChanged += new System.EventHandler(this.cboCotThep_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(339, 71);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 16);
            this.label28.TabIndex = 4;
            this.label28.Text = "Rsw = ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(343, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "Rsc = ";
            // 
            // btnNhapEtab
            // 
            this.btnNhapEtab.Image = global::Load.Properties.Resources.icons8_microsoft_access_24;
            this.btnNhapEtab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhapEtab.Location = new System.Drawing.Point(126, 93);
            this.btnNhapEtab.Name = "btnNhapEtab";
            this.btnNhapEtab.Size = new System.Drawing.Size(30, 30);
            this.btnNhapEtab.TabIndex = 2;
            this.btnNhapEtab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNhapEtab.UseVisualStyleBackColor = true;
            this.btnNhapEtab.Click += new System.EventHandler(this.btnNhapEtab_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Lưu ý: File Access xuất ra đơn vị là T.m";
            // 
            // txtXiR
            // 
            this.txtXiR.Location = new System.Drawing.Point(841, 5);
            this.txtXiR.Name = "txtXiR";
            this.txtXiR.ReadOnly = true;
            this.txtXiR.Size = new System.Drawing.Size(59, 22);
            this.txtXiR.TabIndex = 5;
            this.txtXiR.TextChanged += new System.EventHandler(this.txtXiR_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Rb = ";
            // 
            // txtRbt
            // 
            this.txtRbt.Location = new System.Drawing.Point(385, 4);
            this.txtRbt.Name = "txtRbt";
            this.txtRbt.ReadOnly = true;
            this.txtRbt.Size = new System.Drawing.Size(61, 22);
            this.txtRbt.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(295, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 16);
            this.label13.TabIndex = 4;
            this.label13.Text = "T/m2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(343, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "Rbt = ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(449, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 16);
            this.label15.TabIndex = 4;
            this.label15.Text = "T/m2";
            // 
            // txtEs
            // 
            this.txtEs.Location = new System.Drawing.Point(535, 32);
            this.txtEs.Name = "txtEs";
            this.txtEs.ReadOnly = true;
            this.txtEs.Size = new System.Drawing.Size(81, 22);
            this.txtEs.TabIndex = 5;
            // 
            // txtRb
            // 
            this.txtRb.Location = new System.Drawing.Point(240, 4);
            this.txtRb.Name = "txtRb";
            this.txtRb.ReadOnly = true;
            this.txtRb.Size = new System.Drawing.Size(52, 22);
            this.txtRb.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(205, 73);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 16);
            this.label27.TabIndex = 4;
            this.label27.Text = "Rs = ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Rs = ";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(823, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(15, 16);
            this.label33.TabIndex = 4;
            this.label33.Text = "=";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(706, 8);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(15, 16);
            this.label32.TabIndex = 4;
            this.label32.Text = "=";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(756, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 16);
            this.label31.TabIndex = 4;
            this.label31.Text = "mm";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(295, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 16);
            this.label26.TabIndex = 4;
            this.label26.Text = "T/m2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(295, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "T/m2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(497, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 16);
            this.label23.TabIndex = 4;
            this.label23.Text = "Eb = ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "Es = ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(620, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 16);
            this.label19.TabIndex = 4;
            this.label19.Text = "T/m2";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(620, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "T/m2";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(449, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 16);
            this.label25.TabIndex = 4;
            this.label25.Text = "T/m2";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(449, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "T/m2";
            // 
            // txtRs10
            // 
            this.txtRs10.Location = new System.Drawing.Point(240, 67);
            this.txtRs10.Name = "txtRs10";
            this.txtRs10.ReadOnly = true;
            this.txtRs10.Size = new System.Drawing.Size(52, 22);
            this.txtRs10.TabIndex = 5;
            // 
            // txtRs
            // 
            this.txtRs.Location = new System.Drawing.Point(240, 34);
            this.txtRs.Name = "txtRs";
            this.txtRs.ReadOnly = true;
            this.txtRs.Size = new System.Drawing.Size(52, 22);
            this.txtRs.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridThepDam);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 166);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(949, 353);
            this.panel2.TabIndex = 1;
            // 
            // gridThepDam
            // 
            this.gridThepDam.AllowUserToAddRows = false;
            this.gridThepDam.AllowUserToDeleteRows = false;
            this.gridThepDam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridThepDam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridThepDam.Location = new System.Drawing.Point(3, 3);
            this.gridThepDam.MultiSelect = false;
            this.gridThepDam.Name = "gridThepDam";
            this.gridThepDam.Size = new System.Drawing.Size(943, 347);
            this.gridThepDam.TabIndex = 0;
            this.gridThepDam.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridThepDam_CellEndEdit);
            // 
            // frmThepDam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 519);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmThepDam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thép dầm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmThepDam_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridThepDam)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
