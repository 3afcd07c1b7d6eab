namespace Load
{
    partial class frmMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuDangKy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTaiLieu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKhoaHoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGioiThieu = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnTinhToanTaiTrongTacDung = new System.Windows.Forms.Button();
            this.btnTinhMongDon = new System.Windows.Forms.Button();
            this.btnTinhCotTron = new System.Windows.Forms.Button();
            this.btnChieuDaiNoiThep = new System.Windows.Forms.Button();
            this.btnChieuDaiNeoThep = new System.Windows.Forms.Button();
            this.btnTinhThepSan = new System.Windows.Forms.Button();
            this.btnTinhThepCot = new System.Windows.Forms.Button();
            this.btnThepDam = new System.Windows.Forms.Button();
            this.btnSoBoTietDien = new System.Windows.Forms.Button();
            this.btnCotThep = new System.Windows.Forms.Button();
            this.btnBeTong = new System.Windows.Forms.Button();
            this.btnDoiDonVi = new System.Windows.Forms.Button();
            this.btnNoiSuy = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkZalo = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkWeb = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDangKy,
            this.menuTaiLieu,
            this.menuKhoaHoc,
            this.menuGioiThieu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(589, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuDangKy
            // 
            this.menuDangKy.Name = "menuDangKy";
            this.menuDangKy.Size = new System.Drawing.Size(62, 20);
            this.menuDangKy.Text = "Đăng ký";
            this.menuDangKy.Click += new System.EventHandler(this.menuDangKy_Click);
            // 
            // menuTaiLieu
            // 
            this.menuTaiLieu.Name = "menuTaiLieu";
            this.menuTaiLieu.Size = new System.Drawing.Size(55, 20);
            this.menuTaiLieu.Text = "Tài liệu";
            this.menuTaiLieu.Click += new System.EventHandler(this.menuTaiLieu_Click);
            // 
            // menuKhoaHoc
            // 
            this.menuKhoaHoc.Name = "menuKhoaHoc";
            this.menuKhoaHoc.Size = new System.Drawing.Size(69, 20);
            this.menuKhoaHoc.Text = "Khóa học";
            this.menuKhoaHoc.Click += new System.EventHandler(this.menuKhoaHoc_Click);
            // 
            // menuGioiThieu
            // 
            this.menuGioiThieu.Name = "menuGioiThieu";
            this.menuGioiThieu.Size = new System.Drawing.Size(70, 20);
            this.menuGioiThieu.Text = "Giới thiệu";
            this.menuGioiThieu.Click += new System.EventHandler(this.menuGioiThieu_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnTinhToanTaiTrongTacDung);
            this.groupBox2.Controls.Add(this.btnTinhMongDon);
            this.groupBox2.Controls.Add(this.btnTinhCotTron);
            this.groupBox2.Controls.Add(this.btnChieuDaiNoiThep);
            this.groupBox2.Controls.Add(this.btnChieuDaiNeoThep);
            this.groupBox2.Controls.Add(this.btnTinhThepSan);
            this.groupBox2.Controls.Add(this.btnTinhThepCot);
            this.groupBox2.Controls.Add(this.btnThepDam);
            this.groupBox2.Controls.Add(this.btnSoBoTietDien);
            this.groupBox2.Controls.Add(this.btnCotThep);
            this.groupBox2.Controls.Add(this.btnBeTong);
            this.groupBox2.Controls.Add(this.btnDoiDonVi);
            this.groupBox2.Controls.Add(this.btnNoiSuy);
            this.groupBox2.Location = new System.Drawing.Point(12, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(565, 448);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ứng dụng";
            // 
            // btnTinhToanTaiTrongTacDung
            // 
            this.btnTinhToanTaiTrongTacDung.Image = global::Load.Properties.Resources.icon_load;
            this.btnTinhToanTaiTrongTacDung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhToanTaiTrongTacDung.Location = new System.Drawing.Point(193, 21);
            this.btnTinhToanTaiTrongTacDung.Name = "btnTinhToanTaiTrongTacDung";
            this.btnTinhToanTaiTrongTacDung.Size = new System.Drawing.Size(144, 38);
            this.btnTinhToanTaiTrongTacDung.TabIndex = 15;
            this.btnTinhToanTaiTrongTacDung.Text = "Tính toán tải trọng";
            this.btnTinhToanTaiTrongTacDung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhToanTaiTrongTacDung.UseVisualStyleBackColor = true;
            this.btnTinhToanTaiTrongTacDung.Click += new System.EventHandler(this.btnTinhToanTaiTrongTacDung_Click);
            // 
            // btnTinhMongDon
            // 
            this.btnTinhMongDon.Image = global::Load.Properties.Resources.icon_mong_don;
            this.btnTinhMongDon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhMongDon.Location = new System.Drawing.Point(193, 200);
            this.btnTinhMongDon.Name = "btnTinhMongDon";
            this.btnTinhMongDon.Size = new System.Drawing.Size(126, 38);
            this.btnTinhMongDon.TabIndex = 14;
            this.btnTinhMongDon.Text = "Tính móng đơn";
            this.btnTinhMongDon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhMongDon.UseVisualStyleBackColor = true;
            this.btnTinhMongDon.Click += new System.EventHandler(this.btnTInhMongDon_Click);
            // 
            // btnTinhCotTron
            // 
            this.btnTinhCotTron.Image = global::Load.Properties.Resources.circled_column_24;
            this.btnTinhCotTron.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhCotTron.Location = new System.Drawing.Point(17, 338);
            this.btnTinhCotTron.Name = "btnTinhCotTron";
            this.btnTinhCotTron.Size = new System.Drawing.Size(114, 39);
            this.btnTinhCotTron.TabIndex = 13;
            this.btnTinhCotTron.Text = "Tính cột tròn";
            this.btnTinhCotTron.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhCotTron.UseVisualStyleBackColor = true;
            this.btnTinhCotTron.Click += new System.EventHandler(this.btnTinhCotTron_Click);
            // 
            // btnChieuDaiNoiThep
            // 
            this.btnChieuDaiNoiThep.Image = global::Load.Properties.Resources.noi24;
            this.btnChieuDaiNoiThep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChieuDaiNoiThep.Location = new System.Drawing.Point(17, 293);
            this.btnChieuDaiNoiThep.Name = "btnChieuDaiNoiThep";
            this.btnChieuDaiNoiThep.Size = new System.Drawing.Size(147, 39);
            this.btnChieuDaiNoiThep.TabIndex = 9;
            this.btnChieuDaiNoiThep.Text = "Chiều dài nối thép";
            this.btnChieuDaiNoiThep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChieuDaiNoiThep.UseVisualStyleBackColor = true;
            this.btnChieuDaiNoiThep.Click += new System.EventHandler(this.btnChieuDaiNoiThep_Click);
            // 
            // btnChieuDaiNeoThep
            // 
            this.btnChieuDaiNeoThep.Image = global::Load.Properties.Resources.neo24;
            this.btnChieuDaiNeoThep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChieuDaiNeoThep.Location = new System.Drawing.Point(17, 244);
            this.btnChieuDaiNeoThep.Name = "btnChieuDaiNeoThep";
            this.btnChieuDaiNeoThep.Size = new System.Drawing.Size(147, 40);
            this.btnChieuDaiNeoThep.TabIndex = 8;
            this.btnChieuDaiNeoThep.Text = "Chiều dài neo thép";
            this.btnChieuDaiNeoThep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChieuDaiNeoThep.UseVisualStyleBackColor = true;
            this.btnChieuDaiNeoThep.Click += new System.EventHandler(this.btnChieuDaiNeoThep_Click);
            // 
            // btnTinhThepSan
            // 
            this.btnTinhThepSan.Image = global::Load.Properties.Resources.icons8_pouring_concrete_floor_24;
            this.btnTinhThepSan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhThepSan.Location = new System.Drawing.Point(193, 156);
            this.btnTinhThepSan.Name = "btnTinhThepSan";
            this.btnTinhThepSan.Size = new System.Drawing.Size(118, 38);
            this.btnTinhThepSan.TabIndex = 7;
            this.btnTinhThepSan.Text = "Tính thép sàn";
            this.btnTinhThepSan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhThepSan.UseVisualStyleBackColor = true;
            this.btnTinhThepSan.Click += new System.EventHandler(this.btnTinhThepSan_Click);
            // 
            // btnTinhThepCot
            // 
            this.btnTinhThepCot.Image = global::Load.Properties.Resources.icons8_greek_pillar_base_24;
            this.btnTinhThepCot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhThepCot.Location = new System.Drawing.Point(193, 112);
            this.btnTinhThepCot.Name = "btnTinhThepCot";
            this.btnTinhThepCot.Size = new System.Drawing.Size(114, 38);
            this.btnTinhThepCot.TabIndex = 6;
            this.btnTinhThepCot.Text = "Tính thép cột";
            this.btnTinhThepCot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTinhThepCot.UseVisualStyleBackColor = true;
            this.btnTinhThepCot.Click += new System.EventHandler(this.btnTinhThepCot_Click);
            // 
            // btnThepDam
            // 
            this.btnThepDam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnThepDam.Image = global::Load.Properties.Resources.icons8_steel_24;
            this.btnThepDam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThepDam.Location = new System.Drawing.Point(193, 68);
            this.btnThepDam.Name = "btnThepDam";
            this.btnThepDam.Size = new System.Drawing.Size(126, 38);
            this.btnThepDam.TabIndex = 5;
            this.btnThepDam.Text = "Tính thép dầm";
            this.btnThepDam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThepDam.UseVisualStyleBackColor = true;
            this.btnThepDam.Click += new System.EventHandler(this.btnThepDam_Click);
            // 
            // btnSoBoTietDien
            // 
            this.btnSoBoTietDien.Image = global::Load.Properties.Resources.icons8_edit_241;
            this.btnSoBoTietDien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoBoTietDien.Location = new System.Drawing.Point(17, 24);
            this.btnSoBoTietDien.Name = "btnSoBoTietDien";
            this.btnSoBoTietDien.Size = new System.Drawing.Size(126, 38);
            this.btnSoBoTietDien.TabIndex = 4;
            this.btnSoBoTietDien.Text = "Sơ bộ cấu kiện";
            this.btnSoBoTietDien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSoBoTietDien.UseVisualStyleBackColor = true;
            this.btnSoBoTietDien.Click += new System.EventHandler(this.btnSoBoTietDien_Click);
            // 
            // btnCotThep
            // 
            this.btnCotThep.Image = global::Load.Properties.Resources.icons8_hardened_steel_fittings_24;
            this.btnCotThep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCotThep.Location = new System.Drawing.Point(16, 112);
            this.btnCotThep.Name = "btnCotThep";
            this.btnCotThep.Size = new System.Drawing.Size(86, 38);
            this.btnCotThep.TabIndex = 3;
            this.btnCotThep.Text = "Cốt thép";
            this.btnCotThep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCotThep.UseVisualStyleBackColor = true;
            this.btnCotThep.Click += new System.EventHandler(this.btnCotThep_Click);
            // 
            // btnBeTong
            // 
            this.btnBeTong.Image = global::Load.Properties.Resources.icons8_reinforced_concrete_24;
            this.btnBeTong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBeTong.Location = new System.Drawing.Point(17, 68);
            this.btnBeTong.Name = "btnBeTong";
            this.btnBeTong.Size = new System.Drawing.Size(85, 38);
            this.btnBeTong.TabIndex = 2;
            this.btnBeTong.Text = "Bê tông";
            this.btnBeTong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBeTong.UseVisualStyleBackColor = true;
            this.btnBeTong.Click += new System.EventHandler(this.btnBeTong_Click);
            // 
            // btnDoiDonVi
            // 
            this.btnDoiDonVi.Image = global::Load.Properties.Resources.icons8_tape_measure_24;
            this.btnDoiDonVi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoiDonVi.Location = new System.Drawing.Point(17, 200);
            this.btnDoiDonVi.Name = "btnDoiDonVi";
            this.btnDoiDonVi.Size = new System.Drawing.Size(101, 38);
            this.btnDoiDonVi.TabIndex = 1;
            this.btnDoiDonVi.Text = "Đổi đơn vị";
            this.btnDoiDonVi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDoiDonVi.UseVisualStyleBackColor = true;
            this.btnDoiDonVi.Click += new System.EventHandler(this.btnDoiDonVi_Click);
            // 
            // btnNoiSuy
            // 
            this.btnNoiSuy.Image = global::Load.Properties.Resources.icons8_calculator_24;
            this.btnNoiSuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoiSuy.Location = new System.Drawing.Point(17, 156);
            this.btnNoiSuy.Name = "btnNoiSuy";
            this.btnNoiSuy.Size = new System.Drawing.Size(85, 38);
            this.btnNoiSuy.TabIndex = 0;
            this.btnNoiSuy.Text = "Nội suy";
            this.btnNoiSuy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNoiSuy.UseVisualStyleBackColor = true;
            this.btnNoiSuy.Click += new System.EventHandler(this.btnNoiSuy_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.linkZalo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.linkWeb);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 482);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 67);
            this.panel1.TabIndex = 3;
            // 
            // linkZalo
            // 
            this.linkZalo.AutoSize = true;
            this.linkZalo.Location = new System.Drawing.Point(384, 42);
            this.linkZalo.Name = "linkZalo";
            this.linkZalo.Size = new System.Drawing.Size(169, 16);
            this.linkZalo.TabIndex = 3;
            this.linkZalo.TabStop = true;
            this.linkZalo.Text = "Tham gia group Zalo hỗ trợ";
            this.linkZalo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZalo_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Điện thoại:   0123.45.67.89";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Website:";
            // 
            // linkWeb
            // 
            this.linkWeb.AutoSize = true;
            this.linkWeb.Location = new System.Drawing.Point(95, 42);
            this.linkWeb.Name = "linkWeb";
            this.linkWeb.Size = new System.Drawing.Size(99, 16);
            this.linkWeb.TabIndex = 1;
            this.linkWeb.TabStop = true;
            this.linkWeb.Text = "Course-site.example";
            this.linkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWeb_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(278, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Phần mềm tính toán kết cấu Load";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(589, 549);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuDangKy;
        private System.Windows.Forms.ToolStripMenuItem menuTaiLieu;
        private System.Windows.Forms.ToolStripMenuItem menuKhoaHoc;
        private System.Windows.Forms.ToolStripMenuItem menuGioiThieu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkWeb;
        private System.Windows.Forms.Button btnNoiSuy;
        private System.Windows.Forms.LinkLabel linkZalo;
        private System.Windows.Forms.Button btnDoiDonVi;
        private System.Windows.Forms.Button btnBeTong;
        private System.Windows.Forms.Button btnCotThep;
        private System.Windows.Forms.Button btnSoBoTietDien;
        private System.Windows.Forms.Button btnThepDam;
        private System.Windows.Forms.Button btnTinhThepCot;
        private System.Windows.Forms.Button btnTinhThepSan;
        private System.Windows.Forms.Button btnChieuDaiNeoThep;
        private System.Windows.Forms.Button btnChieuDaiNoiThep;

        private System.Windows.Forms.Button btnTinhCotTron;
        private System.Windows.Forms.Button btnTinhMongDon;
        private System.Windows.Forms.Button btnTinhToanTaiTrongTacDung;
    }
}
