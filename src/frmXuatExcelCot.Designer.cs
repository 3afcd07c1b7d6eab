namespace Load
{
    partial class frmXuatExcelCot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXuatExcelCot));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHuyBo = new System.Windows.Forms.Button();
            this.btnDongY = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labDuongDan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cboChonCot = new System.Windows.Forms.ComboBox();
            this.chkChonCot = new System.Windows.Forms.CheckBox();
            this.cboChonTang = new System.Windows.Forms.ComboBox();
            this.rdoChonTang = new System.Windows.Forms.RadioButton();
            this.rdoTatCa = new System.Windows.Forms.RadioButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 42);
            this.panel2.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel4.Controls.Add(this.btnHuyBo);
            this.panel4.Controls.Add(this.btnDongY);
            this.panel4.Location = new System.Drawing.Point(164, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(174, 41);
            this.panel4.TabIndex = 0;
            // 
            // btnHuyBo
            // 
            this.btnHuyBo.Image = global::Load.Properties.Resources.icons8_cancel_24;
            this.btnHuyBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuyBo.Location = new System.Drawing.Point(90, 6);
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(81, 32);
            this.btnHuyBo.TabIndex = 0;
            this.btnHuyBo.Text = "Hủy bỏ";
            this.btnHuyBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuyBo.UseVisualStyleBackColor = true;
            this.btnHuyBo.Click += new System.EventHandler(this.btnHuyBo_Click);
            // 
            // btnDongY
            // 
            this.btnDongY.Image = global::Load.Properties.Resources.icons8_ok_24;
            this.btnDongY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongY.Location = new System.Drawing.Point(3, 6);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(81, 32);
            this.btnDongY.TabIndex = 0;
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongY.UseVisualStyleBackColor = true;
            this.btnDongY.Click += new System.EventHandler(this.btnDongY_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.labDuongDan);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 107);
            this.panel1.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 68);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(480, 23);
            this.progressBar.TabIndex = 2;
            // 
            // labDuongDan
            // 
            this.labDuongDan.AutoSize = true;
            this.labDuongDan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDuongDan.Location = new System.Drawing.Point(16, 36);
            this.labDuongDan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDuongDan.Name = "labDuongDan";
            this.labDuongDan.Size = new System.Drawing.Size(35, 13);
            this.labDuongDan.TabIndex = 1;
            this.labDuongDan.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Đường dẫn file excel:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(504, 204);
            this.panel3.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(504, 204);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cboChonCot);
            this.tabPage1.Controls.Add(this.chkChonCot);
            this.tabPage1.Controls.Add(this.cboChonTang);
            this.tabPage1.Controls.Add(this.rdoChonTang);
            this.tabPage1.Controls.Add(this.rdoTatCa);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(496, 175);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Chọn dữ liệu xuất";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cboChonCot
            // 
            this.cboChonCot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChonCot.Enabled = false;
            this.cboChonCot.FormattingEnabled = true;
            this.cboChonCot.Location = new System.Drawing.Point(138, 96);
            this.cboChonCot.Name = "cboChonCot";
            this.cboChonCot.Size = new System.Drawing.Size(120, 24);
            this.cboChonCot.TabIndex = 5;
            this.cboChonCot.SelectedIndexChanged += new System.EventHandler(this.cboChonCot_SelectedIndexChanged);
            // 
            // chkChonCot
            // 
            this.chkChonCot.AutoSize = true;
            this.chkChonCot.Location = new System.Drawing.Point(45, 98);
            this.chkChonCot.Name = "chkChonCot";
            this.chkChonCot.Size = new System.Drawing.Size(88, 20);
            this.chkChonCot.TabIndex = 4;
            this.chkChonCot.Text = "Chọn cột";
            this.chkChonCot.UseVisualStyleBackColor = true;
            this.chkChonCot.CheckedChanged += new System.EventHandler(this.chkChonCot_CheckedChanged);
            // 
            // cboChonTang
            // 
            this.cboChonTang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChonTang.FormattingEnabled = true;
            this.cboChonTang.Location = new System.Drawing.Point(138, 61);
            this.cboChonTang.Name = "cboChonTang";
            this.cboChonTang.Size = new System.Drawing.Size(120, 24);
            this.cboChonTang.TabIndex = 2;
            this.cboChonTang.SelectedIndexChanged += new System.EventHandler(this.cboChonTang_SelectedIndexChanged);
            // 
            // rdoChonTang
            // 
            this.rdoChonTang.AutoSize = true;
            this.rdoChonTang.Checked = true;
            this.rdoChonTang.Location = new System.Drawing.Point(43, 61);
            this.rdoChonTang.Name = "rdoChonTang";
            this.rdoChonTang.Size = new System.Drawing.Size(90, 20);
            this.rdoChonTang.TabIndex = 1;
            this.rdoChonTang.TabStop = true;
            this.rdoChonTang.Text = "Chọn tầng";
            this.rdoChonTang.UseVisualStyleBackColor = true;
            // 
            // rdoTatCa
            // 
            this.rdoTatCa.AutoSize = true;
            this.rdoTatCa.Location = new System.Drawing.Point(43, 26);
            this.rdoTatCa.Name = "rdoTatCa";
            this.rdoTatCa.Size = new System.Drawing.Size(202, 20);
            this.rdoTatCa.TabIndex = 0;
            this.rdoTatCa.Text = "Xuất toàn bộ các tầng và cột";
            this.rdoTatCa.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // frmXuatExcelCot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 353);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXuatExcelCot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xuất excel thép cột";
            this.Load += new System.EventHandler(this.frmXuatExcelCot_Load);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnHuyBo;
        private System.Windows.Forms.Button btnDongY;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label labDuongDan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RadioButton rdoChonTang;
        private System.Windows.Forms.RadioButton rdoTatCa;
        private System.Windows.Forms.ComboBox cboChonTang;
        private System.Windows.Forms.CheckBox chkChonCot;
        private System.Windows.Forms.ComboBox cboChonCot;
        private System.Windows.Forms.ProgressBar progressBar;
        public System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
