namespace Load
{
    partial class frmTinhToanTaiTrong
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinhToanTaiTrong));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHuongDan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.RichTextBox();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnThongTinCongTrinh = new System.Windows.Forms.Button();
            this.btnDongDat = new System.Windows.Forms.Button();
            this.btnTaiGio = new System.Windows.Forms.Button();
            this.btnTecNuocMai = new System.Windows.Forms.Button();
            this.btnHoatTai = new System.Windows.Forms.Button();
            this.btnTinhTaiTuong = new System.Windows.Forms.Button();
            this.btnTinhTaiSan = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnHuongDan);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.btnExportExcel);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnThongTinCongTrinh);
            this.groupBox1.Controls.Add(this.btnDongDat);
            this.groupBox1.Controls.Add(this.btnTaiGio);
            this.groupBox1.Controls.Add(this.btnTecNuocMai);
            this.groupBox1.Controls.Add(this.btnHoatTai);
            this.groupBox1.Controls.Add(this.btnTinhTaiTuong);
            this.groupBox1.Controls.Add(this.btnTinhTaiSan);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(501, 296);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tải trọng tác dụng";
            // 
            // btnHuongDan
            // 
            this.btnHuongDan.Image = global::Load.Properties.Resources.icons8_video_24;
            this.btnHuongDan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuongDan.Location = new System.Drawing.Point(137, 125);
            this.btnHuongDan.Name = "btnHuongDan";
            this.btnHuongDan.Size = new System.Drawing.Size(107, 36);
            this.btnHuongDan.TabIndex = 30;
            this.btnHuongDan.Text = "Hướng dẫn";
            this.btnHuongDan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuongDan.UseVisualStyleBackColor = true;
            this.btnHuongDan.Click += new System.EventHandler(this.btnHuongDan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Đường dẫn lưu file tải trọng đang làm việc";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(16, 209);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(467, 47);
            this.txtPath.TabIndex = 11;
            this.txtPath.Text = "";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::Load.Properties.Resources.icons8_export_excel_24;
            this.btnExportExcel.Location = new System.Drawing.Point(98, 125);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(35, 35);
            this.btnExportExcel.TabIndex = 10;
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::Load.Properties.Resources.opened24;
            this.btnOpen.Location = new System.Drawing.Point(57, 125);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(35, 35);
            this.btnOpen.TabIndex = 9;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Load.Properties.Resources.save24;
            this.btnSave.Location = new System.Drawing.Point(16, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 35);
            this.btnSave.TabIndex = 8;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnThongTinCongTrinh
            // 
            this.btnThongTinCongTrinh.Image = global::Load.Properties.Resources.icons8_building_24;
            this.btnThongTinCongTrinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThongTinCongTrinh.Location = new System.Drawing.Point(204, 69);
            this.btnThongTinCongTrinh.Margin = new System.Windows.Forms.Padding(4);
            this.btnThongTinCongTrinh.Name = "btnThongTinCongTrinh";
            this.btnThongTinCongTrinh.Size = new System.Drawing.Size(152, 38);
            this.btnThongTinCongTrinh.TabIndex = 7;
            this.btnThongTinCongTrinh.Text = "Thông tin công trình";
            this.btnThongTinCongTrinh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThongTinCongTrinh.UseVisualStyleBackColor = true;
            this.btnThongTinCongTrinh.Click += new System.EventHandler(this.btnThongTinCongTrinh_Click);
            // 
            // btnDongDat
            // 
            this.btnDongDat.Image = global::Load.Properties.Resources.icons8_earthquake_24;
            this.btnDongDat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongDat.Location = new System.Drawing.Point(100, 70);
            this.btnDongDat.Margin = new System.Windows.Forms.Padding(4);
            this.btnDongDat.Name = "btnDongDat";
            this.btnDongDat.Size = new System.Drawing.Size(92, 38);
            this.btnDongDat.TabIndex = 5;
            this.btnDongDat.Text = "Động đất";
            this.btnDongDat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongDat.UseVisualStyleBackColor = true;
            this.btnDongDat.Click += new System.EventHandler(this.btnDongDat_Click);
            // 
            // btnTaiGio
            // 
            this.btnTaiGio.Image = global::Load.Properties.Resources.icons8_wind_24;
            this.btnTaiGio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTaiGio.Location = new System.Drawing.Point(11, 70);
            this.btnTaiGio.Margin = new System.Windows.Forms.Padding(4);
            this.btnTaiGio.Name = "btnTaiGio";
            this.btnTaiGio.Size = new System.Drawing.Size(81, 38);
            this.btnTaiGio.TabIndex = 4;
            this.btnTaiGio.Text = "Tải gió";
            this.btnTaiGio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTaiGio.UseVisualStyleBackColor = true;
            this.btnTaiGio.Click += new System.EventHandler(this.btnTaiGio_Click);
            // 
            // btnTecNuocMai
            // 
            this.btnTecNuocMai.Image = global::Load.Properties.Resources.icons8_water_tower_24;
            this.btnTecNuocMai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTecNuocMai.Location = new System.Drawing.Point(364, 24);
            this.btnTecNuocMai.Margin = new System.Windows.Forms.Padding(4);
            this.btnTecNuocMai.Name = "btnTecNuocMai";
            this.btnTecNuocMai.Size = new System.Drawing.Size(119, 38);
            this.btnTecNuocMai.TabIndex = 3;
            this.btnTecNuocMai.Text = "Téc nước mái";
            this.btnTecNuocMai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTecNuocMai.UseVisualStyleBackColor = true;
            this.btnTecNuocMai.Click += new System.EventHandler(this.btnTecNuocMai_Click);
            // 
            // btnHoatTai
            // 
            this.btnHoatTai.Image = global::Load.Properties.Resources.icons8_load_cargo_24;
            this.btnHoatTai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHoatTai.Location = new System.Drawing.Point(264, 23);
            this.btnHoatTai.Margin = new System.Windows.Forms.Padding(4);
            this.btnHoatTai.Name = "btnHoatTai";
            this.btnHoatTai.Size = new System.Drawing.Size(92, 38);
            this.btnHoatTai.TabIndex = 2;
            this.btnHoatTai.Text = "Hoạt tải";
            this.btnHoatTai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHoatTai.UseVisualStyleBackColor = true;
            this.btnHoatTai.Click += new System.EventHandler(this.btnHoatTai_Click);
            // 
            // btnTinhTaiTuong
            // 
            this.btnTinhTaiTuong.Image = global::Load.Properties.Resources.icons8_wall_24;
            this.btnTinhTaiTuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhTaiTuong.Location = new System.Drawing.Point(137, 24);
            this.btnTinhTaiTuong.Margin = new System.Windows.Forms.Padding(4);
            this.btnTinhTaiTuong.Name = "btnTinhTaiTuong";
            this.btnTinhTaiTuong.Size = new System.Drawing.Size(119, 38);
            this.btnTinhTaiTuong.TabIndex = 1;
            this.btnTinhTaiTuong.Text = "Tĩnh tải tường";
            this.btnTinhTaiTuong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhTaiTuong.UseVisualStyleBackColor = true;
            this.btnTinhTaiTuong.Click += new System.EventHandler(this.btnTinhTaiTuong_Click);
            // 
            // btnTinhTaiSan
            // 
            this.btnTinhTaiSan.Image = global::Load.Properties.Resources.icons8_floor_plan_241;
            this.btnTinhTaiSan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhTaiSan.Location = new System.Drawing.Point(11, 24);
            this.btnTinhTaiSan.Margin = new System.Windows.Forms.Padding(4);
            this.btnTinhTaiSan.Name = "btnTinhTaiSan";
            this.btnTinhTaiSan.Size = new System.Drawing.Size(109, 38);
            this.btnTinhTaiSan.TabIndex = 0;
            this.btnTinhTaiSan.Text = "Tĩnh tải sàn";
            this.btnTinhTaiSan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhTaiSan.UseVisualStyleBackColor = true;
            this.btnTinhTaiSan.Click += new System.EventHandler(this.btnTinhTaiSan_Click);
            // 
            // frmTinhToanTaiTrong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 324);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTinhToanTaiTrong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tính toán tải trọng tác dụng";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnHuongDan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox txtPath;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnThongTinCongTrinh;
        private System.Windows.Forms.Button btnDongDat;
        private System.Windows.Forms.Button btnTaiGio;
        private System.Windows.Forms.Button btnTecNuocMai;
        private System.Windows.Forms.Button btnHoatTai;
        private System.Windows.Forms.Button btnTinhTaiTuong;
        private System.Windows.Forms.Button btnTinhTaiSan;
    }
}
