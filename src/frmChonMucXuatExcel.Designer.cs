namespace Load
{
    partial class frmChonMucXuatExcel
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChonMucXuatExcel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labDuongDan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHuyBo = new System.Windows.Forms.Button();
            this.btnDongY = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupChonMucXUatExcel = new System.Windows.Forms.GroupBox();
            this.chbBiaNgoai = new System.Windows.Forms.CheckBox();
            this.chbBiaTrong = new System.Windows.Forms.CheckBox();
            this.chbTieuChuanApDung = new System.Windows.Forms.CheckBox();
            this.chbVatLieuSuDung = new System.Windows.Forms.CheckBox();
            this.chbGiaiPhapKetCau = new System.Windows.Forms.CheckBox();
            this.chbTinhTaiSan = new System.Windows.Forms.CheckBox();
            this.chbTinhTaiTuong = new System.Windows.Forms.CheckBox();
            this.chbTecNuocMai = new System.Windows.Forms.CheckBox();
            this.chbHoatTai = new System.Windows.Forms.CheckBox();
            this.chbGioTinh = new System.Windows.Forms.CheckBox();
            this.chbGioDong = new System.Windows.Forms.CheckBox();
            this.chbDongDat = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupChonMucXUatExcel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labDuongDan);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 64);
            this.panel1.TabIndex = 0;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 333);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 42);
            this.panel2.TabIndex = 2;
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
            this.btnHuyBo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHuyBo.Image = global::Load.Properties.Resources.icons8_cancel_24;
            this.btnHuyBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuyBo.Location = new System.Drawing.Point(90, 6);
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(81, 32);
            this.btnHuyBo.TabIndex = 1;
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(504, 269);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupChonMucXUatExcel);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(496, 240);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Chọn mục xuất excel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbBiaNgoai);
            this.groupBox1.Controls.Add(this.chbBiaTrong);
            this.groupBox1.Controls.Add(this.chbTieuChuanApDung);
            this.groupBox1.Controls.Add(this.chbVatLieuSuDung);
            this.groupBox1.Controls.Add(this.chbGiaiPhapKetCau);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 225);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thuyết minh";
            // 
            // chbBiaNgoai
            // 
            this.chbBiaNgoai.AutoSize = true;
            this.chbBiaNgoai.Checked = true;
            this.chbBiaNgoai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBiaNgoai.Location = new System.Drawing.Point(20, 25);
            this.chbBiaNgoai.Name = "chbBiaNgoai";
            this.chbBiaNgoai.Size = new System.Drawing.Size(77, 20);
            this.chbBiaNgoai.TabIndex = 0;
            this.chbBiaNgoai.Text = "Bìa ngoài";
            this.chbBiaNgoai.UseVisualStyleBackColor = true;
            // 
            // chbBiaTrong
            // 
            this.chbBiaTrong.AutoSize = true;
            this.chbBiaTrong.Checked = true;
            this.chbBiaTrong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBiaTrong.Location = new System.Drawing.Point(20, 53);
            this.chbBiaTrong.Name = "chbBiaTrong";
            this.chbBiaTrong.Size = new System.Drawing.Size(72, 20);
            this.chbBiaTrong.TabIndex = 1;
            this.chbBiaTrong.Text = "Bìa trong";
            this.chbBiaTrong.UseVisualStyleBackColor = true;
            // 
            // chbTieuChuanApDung
            // 
            this.chbTieuChuanApDung.AutoSize = true;
            this.chbTieuChuanApDung.Checked = true;
            this.chbTieuChuanApDung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTieuChuanApDung.Location = new System.Drawing.Point(20, 81);
            this.chbTieuChuanApDung.Name = "chbTieuChuanApDung";
            this.chbTieuChuanApDung.Size = new System.Drawing.Size(140, 20);
            this.chbTieuChuanApDung.TabIndex = 2;
            this.chbTieuChuanApDung.Text = "Tiêu chuẩn áp dụng";
            this.chbTieuChuanApDung.UseVisualStyleBackColor = true;
            // 
            // chbVatLieuSuDung
            // 
            this.chbVatLieuSuDung.AutoSize = true;
            this.chbVatLieuSuDung.Checked = true;
            this.chbVatLieuSuDung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbVatLieuSuDung.Location = new System.Drawing.Point(20, 109);
            this.chbVatLieuSuDung.Name = "chbVatLieuSuDung";
            this.chbVatLieuSuDung.Size = new System.Drawing.Size(125, 20);
            this.chbVatLieuSuDung.TabIndex = 3;
            this.chbVatLieuSuDung.Text = "Vật liệu sử dụng";
            this.chbVatLieuSuDung.UseVisualStyleBackColor = true;
            // 
            // chbGiaiPhapKetCau
            // 
            this.chbGiaiPhapKetCau.AutoSize = true;
            this.chbGiaiPhapKetCau.Checked = true;
            this.chbGiaiPhapKetCau.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbGiaiPhapKetCau.Location = new System.Drawing.Point(20, 137);
            this.chbGiaiPhapKetCau.Name = "chbGiaiPhapKetCau";
            this.chbGiaiPhapKetCau.Size = new System.Drawing.Size(128, 20);
            this.chbGiaiPhapKetCau.TabIndex = 4;
            this.chbGiaiPhapKetCau.Text = "Giải pháp kết cấu";
            this.chbGiaiPhapKetCau.UseVisualStyleBackColor = true;
            // 
            // groupChonMucXUatExcel
            // 
            this.groupChonMucXUatExcel.Controls.Add(this.chbTinhTaiSan);
            this.groupChonMucXUatExcel.Controls.Add(this.chbTinhTaiTuong);
            this.groupChonMucXUatExcel.Controls.Add(this.chbTecNuocMai);
            this.groupChonMucXUatExcel.Controls.Add(this.chbHoatTai);
            this.groupChonMucXUatExcel.Controls.Add(this.chbGioTinh);
            this.groupChonMucXUatExcel.Controls.Add(this.chbGioDong);
            this.groupChonMucXUatExcel.Controls.Add(this.chbDongDat);
            this.groupChonMucXUatExcel.Location = new System.Drawing.Point(254, 6);
            this.groupChonMucXUatExcel.Name = "groupChonMucXUatExcel";
            this.groupChonMucXUatExcel.Size = new System.Drawing.Size(234, 225);
            this.groupChonMucXUatExcel.TabIndex = 1;
            this.groupChonMucXUatExcel.TabStop = false;
            this.groupChonMucXUatExcel.Text = "Tải trọng";
            // 
            // chbTinhTaiSan
            // 
            this.chbTinhTaiSan.AutoSize = true;
            this.chbTinhTaiSan.Checked = true;
            this.chbTinhTaiSan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTinhTaiSan.Location = new System.Drawing.Point(20, 25);
            this.chbTinhTaiSan.Name = "chbTinhTaiSan";
            this.chbTinhTaiSan.Size = new System.Drawing.Size(98, 20);
            this.chbTinhTaiSan.TabIndex = 0;
            this.chbTinhTaiSan.Text = "Tĩnh tải sàn";
            this.chbTinhTaiSan.UseVisualStyleBackColor = true;
            // 
            // chbTinhTaiTuong
            // 
            this.chbTinhTaiTuong.AutoSize = true;
            this.chbTinhTaiTuong.Checked = true;
            this.chbTinhTaiTuong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTinhTaiTuong.Location = new System.Drawing.Point(20, 53);
            this.chbTinhTaiTuong.Name = "chbTinhTaiTuong";
            this.chbTinhTaiTuong.Size = new System.Drawing.Size(110, 20);
            this.chbTinhTaiTuong.TabIndex = 1;
            this.chbTinhTaiTuong.Text = "Tĩnh tải tường";
            this.chbTinhTaiTuong.UseVisualStyleBackColor = true;
            // 
            // chbTecNuocMai
            // 
            this.chbTecNuocMai.AutoSize = true;
            this.chbTecNuocMai.Checked = true;
            this.chbTecNuocMai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTecNuocMai.Location = new System.Drawing.Point(20, 81);
            this.chbTecNuocMai.Name = "chbTecNuocMai";
            this.chbTecNuocMai.Size = new System.Drawing.Size(104, 20);
            this.chbTecNuocMai.TabIndex = 2;
            this.chbTecNuocMai.Text = "Téc nước mái";
            this.chbTecNuocMai.UseVisualStyleBackColor = true;
            // 
            // chbHoatTai
            // 
            this.chbHoatTai.AutoSize = true;
            this.chbHoatTai.Checked = true;
            this.chbHoatTai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHoatTai.Location = new System.Drawing.Point(20, 109);
            this.chbHoatTai.Name = "chbHoatTai";
            this.chbHoatTai.Size = new System.Drawing.Size(70, 20);
            this.chbHoatTai.TabIndex = 3;
            this.chbHoatTai.Text = "Hoạt tải";
            this.chbHoatTai.UseVisualStyleBackColor = true;
            // 
            // chbGioTinh
            // 
            this.chbGioTinh.AutoSize = true;
            this.chbGioTinh.Checked = true;
            this.chbGioTinh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbGioTinh.Location = new System.Drawing.Point(20, 137);
            this.chbGioTinh.Name = "chbGioTinh";
            this.chbGioTinh.Size = new System.Drawing.Size(70, 20);
            this.chbGioTinh.TabIndex = 4;
            this.chbGioTinh.Text = "Gió tĩnh";
            this.chbGioTinh.UseVisualStyleBackColor = true;
            // 
            // chbGioDong
            // 
            this.chbGioDong.AutoSize = true;
            this.chbGioDong.Checked = true;
            this.chbGioDong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbGioDong.Location = new System.Drawing.Point(20, 165);
            this.chbGioDong.Name = "chbGioDong";
            this.chbGioDong.Size = new System.Drawing.Size(76, 20);
            this.chbGioDong.TabIndex = 5;
            this.chbGioDong.Text = "Gió động";
            this.chbGioDong.UseVisualStyleBackColor = true;
            // 
            // chbDongDat
            // 
            this.chbDongDat.AutoSize = true;
            this.chbDongDat.Checked = true;
            this.chbDongDat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDongDat.Location = new System.Drawing.Point(20, 193);
            this.chbDongDat.Name = "chbDongDat";
            this.chbDongDat.Size = new System.Drawing.Size(76, 20);
            this.chbDongDat.TabIndex = 6;
            this.chbDongDat.Text = "Động đất";
            this.chbDongDat.UseVisualStyleBackColor = true;
            // 
            // frmChonMucXuatExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(504, 375);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonMucXuatExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xuất excel tải trọng";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupChonMucXUatExcel.ResumeLayout(false);
            this.groupChonMucXUatExcel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
