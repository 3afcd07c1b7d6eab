namespace Load
{
    partial class frmXuatExcelMongDon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXuatExcelMongDon));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labDuongDan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panControl = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHuyBo = new System.Windows.Forms.Button();
            this.btnDongY = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabTencot = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chklstTenMong = new System.Windows.Forms.CheckedListBox();
            this.chkChonTatCa = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panControl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabTencot.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labDuongDan);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 77);
            this.panel1.TabIndex = 6;
            // 
            // labDuongDan
            // 
            this.labDuongDan.AutoSize = true;
            this.labDuongDan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDuongDan.Location = new System.Drawing.Point(21, 44);
            this.labDuongDan.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labDuongDan.Name = "labDuongDan";
            this.labDuongDan.Size = new System.Drawing.Size(35, 13);
            this.labDuongDan.TabIndex = 1;
            this.labDuongDan.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Đường dẫn file excel:";
            // 
            // panControl
            // 
            this.panControl.Controls.Add(this.panel4);
            this.panControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl.Location = new System.Drawing.Point(0, 400);
            this.panControl.Name = "panControl";
            this.panControl.Size = new System.Drawing.Size(626, 42);
            this.panControl.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel4.Controls.Add(this.btnHuyBo);
            this.panel4.Controls.Add(this.btnDongY);
            this.panel4.Location = new System.Drawing.Point(225, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(174, 41);
            this.panel4.TabIndex = 0;
            // 
            // btnHuyBo
            // 
            this.btnHuyBo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHuyBo.Image = global::Load.Properties.Resources.icons8_cancel_24;
            this.btnHuyBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuyBo.Location = new System.Drawing.Point(90, 6);
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(81, 32);
            this.btnHuyBo.TabIndex = 0;
            this.btnHuyBo.Text = "Hủy bỏ";
            this.btnHuyBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuyBo.UseVisualStyleBackColor = true;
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
            // panel5
            // 
            this.panel5.Controls.Add(this.tabTencot);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 77);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(626, 323);
            this.panel5.TabIndex = 8;
            // 
            // tabTencot
            // 
            this.tabTencot.Controls.Add(this.tabPage1);
            this.tabTencot.Location = new System.Drawing.Point(12, 7);
            this.tabTencot.Name = "tabTencot";
            this.tabTencot.SelectedIndex = 0;
            this.tabTencot.Size = new System.Drawing.Size(607, 388);
            this.tabTencot.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(599, 359);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Chọn móng xuất ra excel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chklstTenMong);
            this.panel3.Controls.Add(this.chkChonTatCa);
            this.panel3.Location = new System.Drawing.Point(209, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(305, 266);
            this.panel3.TabIndex = 3;
            // 
            // chklstTenMong
            // 
            this.chklstTenMong.FormattingEnabled = true;
            this.chklstTenMong.Location = new System.Drawing.Point(109, 3);
            this.chklstTenMong.Name = "chklstTenMong";
            this.chklstTenMong.Size = new System.Drawing.Size(193, 259);
            this.chklstTenMong.TabIndex = 2;
            // 
            // chkChonTatCa
            // 
            this.chkChonTatCa.AutoSize = true;
            this.chkChonTatCa.Location = new System.Drawing.Point(11, 3);
            this.chkChonTatCa.Name = "chkChonTatCa";
            this.chkChonTatCa.Size = new System.Drawing.Size(93, 20);
            this.chkChonTatCa.TabIndex = 1;
            this.chkChonTatCa.Text = "Chọn tất cả";
            this.chkChonTatCa.UseVisualStyleBackColor = true;
            this.chkChonTatCa.CheckedChanged += new System.EventHandler(this.chkChonTatCa_CheckedChanged);
            // 
            // frmXuatExcelMongDon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 442);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panControl);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmXuatExcelMongDon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xuất excel móng đơn";
            this.Load += new System.EventHandler(this.frmXuatExcelMongDon_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panControl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabTencot.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label labDuongDan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panControl;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnHuyBo;
        private System.Windows.Forms.Button btnDongY;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabTencot;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckedListBox chklstTenMong;
        private System.Windows.Forms.CheckBox chkChonTatCa;
    }
}
