namespace Load
{
    partial class frmThemDiaChat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThemDiaChat));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSgh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboBeTong = new System.Windows.Forms.ComboBox();
            this.cboThepDoc = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHSVT = new System.Windows.Forms.TextBox();
            this.rdoGiaThiet = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.rdoKSDC = new System.Windows.Forms.RadioButton();
            this.panKSDC = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtK = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtm2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtm1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtDoSauNuocNgam = new System.Windows.Forms.TextBox();
            this.btnXoa = new System.Windows.Forms.Button();
            this.chkDoSauNuocNgam = new System.Windows.Forms.CheckBox();
            this.btnThem = new System.Windows.Forms.Button();
            this.gridSoLieuDiaChat = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbGiaThiet = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDungTrongTuNhienGiaThiet = new System.Windows.Forms.TextBox();
            this.txtCuongDoDatNenGiaThiet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMoDunDanHoiGiaThiet = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panKSDC.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSoLieuDiaChat)).BeginInit();
            this.panel3.SuspendLayout();
            this.gbGiaThiet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panKSDC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 436);
            this.panel1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.txtSgh);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.cboBeTong);
            this.panel7.Controls.Add(this.cboThepDoc);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.txtHSVT);
            this.panel7.Controls.Add(this.rdoGiaThiet);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.btnOK);
            this.panel7.Controls.Add(this.rdoKSDC);
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(906, 63);
            this.panel7.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(720, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 16);
            this.label12.TabIndex = 10;
            this.label12.Text = "Sgh (cm)";
            // 
            // txtSgh
            // 
            this.txtSgh.Location = new System.Drawing.Point(779, 6);
            this.txtSgh.Name = "txtSgh";
            this.txtSgh.Size = new System.Drawing.Size(40, 22);
            this.txtSgh.TabIndex = 11;
            this.txtSgh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSgh.TextChanged += new System.EventHandler(this.txtSgh_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(281, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Bê tông";
            // 
            // cboBeTong
            // 
            this.cboBeTong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeTong.FormattingEnabled = true;
            this.cboBeTong.Location = new System.Drawing.Point(334, 34);
            this.cboBeTong.Name = "cboBeTong";
            this.cboBeTong.Size = new System.Drawing.Size(59, 24);
            this.cboBeTong.TabIndex = 8;
            this.cboBeTong.SelectedIndexChanged += new System.EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // cboThepDoc
            // 
            this.cboThepDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThepDoc.FormattingEnabled = true;
            this.cboThepDoc.Location = new System.Drawing.Point(462, 34);
            this.cboThepDoc.Name = "cboThepDoc";
            this.cboThepDoc.Size = new System.Drawing.Size(85, 24);
            this.cboThepDoc.TabIndex = 9;
            this.cboThepDoc.SelectedIndexChanged += new System.EventHandler(this.cboThepDoc_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Cốt thép";
            // 
            // txtHSVT
            // 
            this.txtHSVT.Location = new System.Drawing.Point(564, 5);
            this.txtHSVT.Name = "txtHSVT";
            this.txtHSVT.Size = new System.Drawing.Size(62, 22);
            this.txtHSVT.TabIndex = 3;
            this.txtHSVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHSVT.TextChanged += new System.EventHandler(this.txtHSVT_TextChanged);
            // 
            // rdoGiaThiet
            // 
            this.rdoGiaThiet.AutoSize = true;
            this.rdoGiaThiet.Location = new System.Drawing.Point(9, 32);
            this.rdoGiaThiet.Name = "rdoGiaThiet";
            this.rdoGiaThiet.Size = new System.Drawing.Size(194, 20);
            this.rdoGiaThiet.TabIndex = 0;
            this.rdoGiaThiet.TabStop = true;
            this.rdoGiaThiet.Text = "Tính toán theo giá trị giả thiết";
            this.rdoGiaThiet.UseVisualStyleBackColor = true;
            this.rdoGiaThiet.CheckedChanged += new System.EventHandler(this.rdoGiaThiet_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(281, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(286, 16);
            this.label16.TabIndex = 2;
            this.label16.Text = "Hệ số quy đổi tải trọng tính toán - tiêu chuẩn n = ";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(564, 31);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rdoKSDC
            // 
            this.rdoKSDC.AutoSize = true;
            this.rdoKSDC.Checked = true;
            this.rdoKSDC.Location = new System.Drawing.Point(9, 6);
            this.rdoKSDC.Name = "rdoKSDC";
            this.rdoKSDC.Size = new System.Drawing.Size(256, 20);
            this.rdoKSDC.TabIndex = 0;
            this.rdoKSDC.TabStop = true;
            this.rdoKSDC.Text = "Tính toán theo số liệu khảo sát địa chất";
            this.rdoKSDC.UseVisualStyleBackColor = true;
            this.rdoKSDC.CheckedChanged += new System.EventHandler(this.rdoKSDC_CheckedChanged);
            // 
            // panKSDC
            // 
            this.panKSDC.Controls.Add(this.groupBox2);
            this.panKSDC.Controls.Add(this.panel10);
            this.panKSDC.Controls.Add(this.gridSoLieuDiaChat);
            this.panKSDC.Location = new System.Drawing.Point(3, 72);
            this.panKSDC.Name = "panKSDC";
            this.panKSDC.Size = new System.Drawing.Size(906, 358);
            this.panKSDC.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtK);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtm2);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtm1);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new System.Drawing.Point(9, 292);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(890, 56);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hệ số tính cường độ đất nền dưới đáy móng";
            // 
            // txtK
            // 
            this.txtK.Location = new System.Drawing.Point(677, 23);
            this.txtK.Name = "txtK";
            this.txtK.Size = new System.Drawing.Size(41, 22);
            this.txtK.TabIndex = 1;
            this.txtK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK.TextChanged += new System.EventHandler(this.txtK_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(436, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(238, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "HS tin cậy các chỉ tiêu cơ lý của đất k = ";
            // 
            // txtm2
            // 
            this.txtm2.Location = new System.Drawing.Point(375, 23);
            this.txtm2.Name = "txtm2";
            this.txtm2.Size = new System.Drawing.Size(44, 22);
            this.txtm2.TabIndex = 1;
            this.txtm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtm2.TextChanged += new System.EventHandler(this.txtm2_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(341, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "m2 = ";
            // 
            // txtm1
            // 
            this.txtm1.Location = new System.Drawing.Point(296, 23);
            this.txtm1.Name = "txtm1";
            this.txtm1.Size = new System.Drawing.Size(42, 22);
            this.txtm1.TabIndex = 1;
            this.txtm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtm1.TextChanged += new System.EventHandler(this.txtm1_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(293, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "HS đều kiện làm việc của nền đất, nền nhà m1 = ";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtDoSauNuocNgam);
            this.panel10.Controls.Add(this.btnXoa);
            this.panel10.Controls.Add(this.chkDoSauNuocNgam);
            this.panel10.Controls.Add(this.btnThem);
            this.panel10.Location = new System.Drawing.Point(9, 252);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(345, 34);
            this.panel10.TabIndex = 11;
            // 
            // txtDoSauNuocNgam
            // 
            this.txtDoSauNuocNgam.Enabled = false;
            this.txtDoSauNuocNgam.Location = new System.Drawing.Point(279, 7);
            this.txtDoSauNuocNgam.Name = "txtDoSauNuocNgam";
            this.txtDoSauNuocNgam.Size = new System.Drawing.Size(59, 22);
            this.txtDoSauNuocNgam.TabIndex = 13;
            this.txtDoSauNuocNgam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDoSauNuocNgam.TextChanged += new System.EventHandler(this.txtDoSauNuocNgam_TextChanged);
            // 
            // btnXoa
            // 
            this.btnXoa.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoa.Location = new System.Drawing.Point(44, 3);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(35, 30);
            this.btnXoa.TabIndex = 2;
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // chkDoSauNuocNgam
            // 
            this.chkDoSauNuocNgam.AutoSize = true;
            this.chkDoSauNuocNgam.Location = new System.Drawing.Point(85, 9);
            this.chkDoSauNuocNgam.Name = "chkDoSauNuocNgam";
            this.chkDoSauNuocNgam.Size = new System.Drawing.Size(188, 20);
            this.chkDoSauNuocNgam.TabIndex = 12;
            this.chkDoSauNuocNgam.Text = "Độ sâu mực nước ngầm (m)";
            this.chkDoSauNuocNgam.UseVisualStyleBackColor = true;
            this.chkDoSauNuocNgam.CheckedChanged += new System.EventHandler(this.chkDoSauNuocNgam_CheckedChanged);
            // 
            // btnThem
            // 
            this.btnThem.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThem.Location = new System.Drawing.Point(3, 3);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(35, 30);
            this.btnThem.TabIndex = 1;
            this.btnThem.UseVisualStyleBackColor = true;
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            // 
            // gridSoLieuDiaChat
            // 
            this.gridSoLieuDiaChat.AllowUserToAddRows = false;
            this.gridSoLieuDiaChat.AllowUserToDeleteRows = false;
            this.gridSoLieuDiaChat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSoLieuDiaChat.Location = new System.Drawing.Point(9, 8);
            this.gridSoLieuDiaChat.MultiSelect = false;
            this.gridSoLieuDiaChat.Name = "gridSoLieuDiaChat";
            this.gridSoLieuDiaChat.RowHeadersWidth = 51;
            this.gridSoLieuDiaChat.Size = new System.Drawing.Size(887, 239);
            this.gridSoLieuDiaChat.TabIndex = 0;
            this.gridSoLieuDiaChat.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridSoLieuDiaChat_CellBeginEdit);
            this.gridSoLieuDiaChat.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSoLieuDiaChat_CellEndEdit);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 436);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(912, 5);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbGiaThiet);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 441);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(912, 83);
            this.panel3.TabIndex = 2;
            // 
            // gbGiaThiet
            // 
            this.gbGiaThiet.Controls.Add(this.label1);
            this.gbGiaThiet.Controls.Add(this.txtDungTrongTuNhienGiaThiet);
            this.gbGiaThiet.Controls.Add(this.txtCuongDoDatNenGiaThiet);
            this.gbGiaThiet.Controls.Add(this.label2);
            this.gbGiaThiet.Controls.Add(this.label3);
            this.gbGiaThiet.Controls.Add(this.txtMoDunDanHoiGiaThiet);
            this.gbGiaThiet.Enabled = false;
            this.gbGiaThiet.Location = new System.Drawing.Point(12, 13);
            this.gbGiaThiet.Name = "gbGiaThiet";
            this.gbGiaThiet.Size = new System.Drawing.Size(890, 55);
            this.gbGiaThiet.TabIndex = 4;
            this.gbGiaThiet.TabStop = false;
            this.gbGiaThiet.Text = "Giá trị giả thiết";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cường độ nền đất (T/m2)";
            // 
            // txtDungTrongTuNhienGiaThiet
            // 
            this.txtDungTrongTuNhienGiaThiet.Location = new System.Drawing.Point(612, 27);
            this.txtDungTrongTuNhienGiaThiet.Name = "txtDungTrongTuNhienGiaThiet";
            this.txtDungTrongTuNhienGiaThiet.Size = new System.Drawing.Size(46, 22);
            this.txtDungTrongTuNhienGiaThiet.TabIndex = 2;
            this.txtDungTrongTuNhienGiaThiet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDungTrongTuNhienGiaThiet.TextChanged += new System.EventHandler(this.txtDungTrongTuNhien_TextChanged);
            // 
            // txtCuongDoDatNenGiaThiet
            // 
            this.txtCuongDoDatNenGiaThiet.Location = new System.Drawing.Point(175, 27);
            this.txtCuongDoDatNenGiaThiet.Name = "txtCuongDoDatNenGiaThiet";
            this.txtCuongDoDatNenGiaThiet.Size = new System.Drawing.Size(50, 22);
            this.txtCuongDoDatNenGiaThiet.TabIndex = 2;
            this.txtCuongDoDatNenGiaThiet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuongDoDatNenGiaThiet.TextChanged += new System.EventHandler(this.txtCuongDoDatNen_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mô đun đàn hồi (T/m2)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(443, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Dung trọng tự nhiên (T/m3)";
            // 
            // txtMoDunDanHoiGiaThiet
            // 
            this.txtMoDunDanHoiGiaThiet.Location = new System.Drawing.Point(383, 27);
            this.txtMoDunDanHoiGiaThiet.Name = "txtMoDunDanHoiGiaThiet";
            this.txtMoDunDanHoiGiaThiet.Size = new System.Drawing.Size(44, 22);
            this.txtMoDunDanHoiGiaThiet.TabIndex = 2;
            this.txtMoDunDanHoiGiaThiet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoDunDanHoiGiaThiet.TextChanged += new System.EventHandler(this.txtE_TextChanged);
            // 
            // frmThemDiaChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 524);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThemDiaChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Khai báo thông tin tính móng đơn";
            this.Load += new System.EventHandler(this.frmThemDiaChat_Load);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panKSDC.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSoLieuDiaChat)).EndInit();
            this.panel3.ResumeLayout(false);
            this.gbGiaThiet.ResumeLayout(false);
            this.gbGiaThiet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
