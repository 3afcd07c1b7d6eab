namespace Load
{
    partial class frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi));
            this.gridDichChuyenNgangTiDoi = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboMode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridDichChuyenNgangTiDoi)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDichChuyenNgangTiDoi
            // 
            this.gridDichChuyenNgangTiDoi.AllowUserToAddRows = false;
            this.gridDichChuyenNgangTiDoi.AllowUserToDeleteRows = false;
            this.gridDichChuyenNgangTiDoi.BackgroundColor = System.Drawing.Color.White;
            this.gridDichChuyenNgangTiDoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDichChuyenNgangTiDoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDichChuyenNgangTiDoi.Name = "gridDichChuyenNgangTiDoi";
            this.gridDichChuyenNgangTiDoi.ReadOnly = true;
            this.gridDichChuyenNgangTiDoi.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboMode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 45);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dạng dao động";
            // 
            // cboMode
            // 
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.Location = new System.Drawing.Point(130, 11);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(150, 24);
            this.cboMode.TabIndex = 1;
            this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
            // 
            // frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridDichChuyenNgangTiDoi);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dịch chuyển ngang tỉ đối của trọng tâm tầng thứ j ứng với dạng dao động i";
            this.Load += new System.EventHandler(this.frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDichChuyenNgangTiDoi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridDichChuyenNgangTiDoi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cboMode;
    }
}
