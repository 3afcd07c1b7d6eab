/*
 * Edits the shared settings in DataMongDon for a single-footing calculation: either surveyed soil
 * layers or assumed soil values, plus groundwater depth, the coefficients n, m1, m2 and k, Sgh,
 * and the concrete and steel grades. The Load handler copies the stored values into the controls.
 * After that, every TextChanged, CheckedChanged and SelectedIndexChanged handler writes its
 * control's value straight back to DataMongDon, so edits take effect at once and there is no
 * cancel step. Setting a control in code also fires these handlers, so ShowDiaChat and the Show
 * methods read the stored values into locals before touching any control.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmThemDiaChat : Form
    {
        /// <summary>
        /// Sits between DataMongDon.lstDiaChat and the grid; ShowDiaChat points it at the list
        /// again on each refresh.
        /// </summary>
        BindingSource bsDC = new BindingSource();
        /// <summary>
        /// The controls below are created, laid out and wired to their handlers in
        /// InitializeComponent.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private RadioButton rdoKSDC;
        private RadioButton rdoGiaThiet;
        private Panel panKSDC;
        private DataGridView gridSoLieuDiaChat;
        private Panel panel10;
        private Button btnXoa;
        private Button btnThem;
        private CheckBox chkDoSauNuocNgam;
        private TextBox txtDoSauNuocNgam;
        private TextBox txtDungTrongTuNhienGiaThiet;
        private TextBox txtMoDunDanHoiGiaThiet;
        private TextBox txtCuongDoDatNenGiaThiet;
        private Label label3;
        private Label label2;
        private Label label1;
        private Panel panel7;
        private GroupBox gbGiaThiet;
        private Button btnOK;
        private TextBox txtHSVT;
        private Label label16;
        private GroupBox groupBox2;
        private TextBox txtK;
        private Label label19;
        private TextBox txtm2;
        private Label label18;
        private TextBox txtm1;
        private Label label17;
        private Label label4;
        private ComboBox cboBeTong;
        private ComboBox cboThepDoc;
        private Label label5;
        private Label label12;
        private TextBox txtSgh;

        public frmThemDiaChat()
        {
            InitializeComponent();
        }

        private void frmThemDiaChat_Load(object sender, EventArgs e)
        {
            ShowDiaChat();
            // With the title-bar close box hidden, btnOK is the way to close the form.
            ControlBox = false;

            ShowBeTong();
            ShowCotThep();

            // Setting each Text fires its TextChanged handler, which parses the text and writes it
            // back to the same DataMongDon field.
            txtHSVT.Text = DataMongDon.n.ToString();

            txtm1.Text = DataMongDon.m1.ToString();
            txtm2.Text = DataMongDon.m2.ToString();
            txtK.Text = DataMongDon.k.ToString();

            txtSgh.Text = DataMongDon.Sgh.ToString();
        }

        /// <summary>
        /// Binding the list can reset the selection and raise SelectedIndexChanged, so the stored
        /// index is read first and applied afterwards.
        /// </summary>
        private void ShowBeTong()
        {
            var idBetong = DataMongDon.IDBetong;
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            cboBeTong.SelectedIndex = idBetong;
        }

        /// <summary>
        /// Reads the stored steel index before binding. By now cboBeTong has items, so a selection
        /// change caused by binding reaches IDCotThepChange and overwrites IDThep. The saved value
        /// then restores it.
        /// </summary>
        private void ShowCotThep()
        {
            var idCotThep = DataMongDon.IDThep;
            cboThepDoc.DataSource = dataDonVi.lstNhomThep;
            cboThepDoc.DisplayMember = "Name";
            cboThepDoc.SelectedIndex = idCotThep;
        }

        /// <summary>
        /// Rebuilds the whole form from DataMongDon. The locals are taken first because setting
        /// chkDoSauNuocNgam runs its handler, which copies the old text of txtDoSauNuocNgam into
        /// DoSauNuocNgam. Setting the radio buttons likewise rewrites CoKSDC.
        /// </summary>
        public void ShowDiaChat()
        {
            bool coKSDC = DataMongDon.CoKSDC;
            double Htx = DataMongDon.DoSauNuocNgam;

            double qc = DataMongDon.CuongDoDatNenGiaThiet;
            double E = DataMongDon.Egt;
            double y = DataMongDon.DungTrongTuNhienGiaThiet;

            // The assumed-value boxes are filled before the radio buttons are set, so
            // rdoGiaThiet_CheckedChanged reads these values and not stale text.
            txtCuongDoDatNenGiaThiet.Text = qc.ToString();
            txtMoDunDanHoiGiaThiet.Text = E.ToString();
            txtDungTrongTuNhienGiaThiet.Text = y.ToString();

            bsDC.DataSource = DataMongDon.lstDiaChat;
            // Clearing the source first makes the grid rebuild its columns and rows from the list.
            // The "Lop" column must exist after binding, or the next line fails.
            gridSoLieuDiaChat.DataSource = null;
            gridSoLieuDiaChat.DataSource = bsDC;
            gridSoLieuDiaChat.Columns["Lop"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //Format gridSoLieuDiaChat
            gridSoLieuDiaChat = DataMongDon.FormatGridDiaChat(gridSoLieuDiaChat);

            chkDoSauNuocNgam.Checked = DataMongDon.CoNuocNgam;
            txtDoSauNuocNgam.Text = Htx.ToString();

            if (coKSDC)
            {
                panKSDC.Enabled = true;
                rdoKSDC.Checked = true;
                gbGiaThiet.Enabled = false;
                // Delete is disabled when there are no layers to remove; this is only checked in
                // survey mode.
                if (gridSoLieuDiaChat.Rows.Count == 0)
                {
                    btnXoa.Enabled = false;
                }
                else
                    btnXoa.Enabled = true;
            }
            else
            {
                gbGiaThiet.Enabled = true;
                panKSDC.Enabled = false;
                rdoGiaThiet.Checked = true;
            }
        }

        /// <summary>
        /// Numbers the new layer one past the last layer's STT, or 1 when the list is empty. For
        /// example, a last STT of 3 gives 4. A new layer has an empty name and zero values, and its
        /// name cell gets focus for editing.
        /// </summary>
        private void btnThem_Click(object sender, EventArgs e)
        {
            int stt = 1;
            if (DataMongDon.lstDiaChat.Count > 0)
            {
                stt = DataMongDon.lstDiaChat[DataMongDon.lstDiaChat.Count - 1].STT + 1;
            }
            DiaChat diaChat = new DiaChat(stt, "", 0, 0, 0, 0, 0, 0);
            DataMongDon.lstDiaChat.Add(diaChat);
            ShowDiaChat();
            gridSoLieuDiaChat.CurrentCell = gridSoLieuDiaChat.Rows[DataMongDon.lstDiaChat.Count - 1].Cells["Lop"];
            gridSoLieuDiaChat.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            // Uses the grid row index as the list index, because the grid is bound directly to
            // lstDiaChat. After the refresh, the last remaining layer is selected.
            int vitri = gridSoLieuDiaChat.CurrentRow.Index;
            DataMongDon.lstDiaChat.RemoveAt(vitri);
            ShowDiaChat();
            if (DataMongDon.lstDiaChat.Count > 0)
            {
                gridSoLieuDiaChat.CurrentCell = gridSoLieuDiaChat.Rows[DataMongDon.lstDiaChat.Count - 1].Cells["Lop"];
            }
        }

        private void gridSoLieuDiaChat_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }

        private void gridSoLieuDiaChat_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataMongDon.EditCellGridLVL(sender, e);
        }
        /// <summary>
        /// Both radio buttons are in panel7, so checking one unchecks the other and both handlers
        /// run. This one only toggles the assumed-value box and pushes its three values; CoKSDC is
        /// set by rdoKSDC_CheckedChanged.
        /// </summary>
        private void rdoGiaThiet_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoGiaThiet.Checked)
            {
                gbGiaThiet.Enabled = true;
                DataMongDon.CuongDoDatNenGiaThiet = txtCuongDoDatNenGiaThiet.Getdouble();
                DataMongDon.DungTrongTuNhienGiaThiet = txtDungTrongTuNhienGiaThiet.Getdouble();
                DataMongDon.Egt = txtMoDunDanHoiGiaThiet.Getdouble();
            }
            else
            {
                gbGiaThiet.Enabled = false;
            }
        }

        private void rdoKSDC_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoKSDC.Checked == true)
            {
                panKSDC.Enabled = true;
                DataMongDon.CoKSDC = true;
            }
            else
            {
                panKSDC.Enabled = false;
                DataMongDon.CoKSDC = false;
            }
        }

        private void txtCuongDoDatNen_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.CuongDoDatNenGiaThiet = txtCuongDoDatNenGiaThiet.Getdouble();
        }

        private void txtDungTrongTuNhien_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.DungTrongTuNhienGiaThiet = txtDungTrongTuNhienGiaThiet.Getdouble();
        }

        private void txtE_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.Egt = txtMoDunDanHoiGiaThiet.Getdouble();
        }

        /// <summary>
        /// Unchecking clears only CoNuocNgam. DoSauNuocNgam keeps its last value, and rechecking
        /// reloads it from the text box.
        /// </summary>
        private void chkDoSauNuocNgam_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDoSauNuocNgam.Checked)
            {
                txtDoSauNuocNgam.Enabled = true;

                DataMongDon.CoNuocNgam = true;
                DataMongDon.DoSauNuocNgam = txtDoSauNuocNgam.Getdouble();
            }
            else
            {
                txtDoSauNuocNgam.Enabled = false;

                DataMongDon.CoNuocNgam = false;
            }
        }

        /// <summary>
        /// Nothing to save here, because every edit was already written to DataMongDon as it was
        /// made.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtDoSauNuocNgam_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.DoSauNuocNgam = txtDoSauNuocNgam.Getdouble();
        }

        private void txtm1_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.m1 = txtm1.Getdouble();
        }

        private void txtm2_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.m2 = txtm2.Getdouble();
        }

        private void txtK_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.k = txtK.Getdouble();
        }

        private void txtHSVT_TextChanged(object sender, EventArgs e)
        {
            DataMongDon.n = txtHSVT.Getdouble();
        }

        #region Beton - Cot thep

        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDBeTongChange();
        }

        /// <summary>
        /// Runs only once both combos are bound, so the selection changes fired while binding at
        /// load are ignored until the steel list is filled. Each strength and modulus from the
        /// concrete table is stored times 10; for example, an Rb of 1.15 becomes 11.5.
        /// </summary>
        private void IDBeTongChange()
        {
            if (cboBeTong.Items.Count > 0 &&
                cboThepDoc.Items.Count > 0)
            {
                DataMongDon.IDBetong = cboBeTong.SelectedIndex;
                DataMongDon.Rb = dataDonVi.lstBeTong[DataMongDon.IDBetong].Rb * 10;
                DataMongDon.Rbt = dataDonVi.lstBeTong[DataMongDon.IDBetong].Rbt * 10;
                DataMongDon.Eb = dataDonVi.lstBeTong[DataMongDon.IDBetong].Eb * 10;
            }
        }
        private void cboThepDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDCotThepChange();
        }

        /// <summary>
        /// Same guard and times-10 scaling as IDBeTongChange, applied to the steel group's Rs, Es
        /// and Rsc.
        /// </summary>
        private void IDCotThepChange()
        {
            if (cboBeTong.Items.Count > 0 &&
                cboThepDoc.Items.Count > 0)
            {
                DataMongDon.IDThep = cboThepDoc.SelectedIndex;
                DataMongDon.Rs = dataDonVi.lstNhomThep[DataMongDon.IDThep].Rs * 10;
                DataMongDon.Es = dataDonVi.lstNhomThep[DataMongDon.IDThep].Es * 10;
                DataMongDon.Rsc = dataDonVi.lstNhomThep[DataMongDon.IDThep].Rsc * 10;
            }
        }
        #endregion

        private void txtSgh_TextChanged(object sender, EventArgs e)
        {
            var x = txtSgh.Getdouble();
            DataMongDon.Sgh = x;
        }
    }
}
