namespace Load
{
    partial class frmTaiGio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaiGio));
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageGioTinh = new System.Windows.Forms.TabPage();
            this.gridKichThuocTang = new System.Windows.Forms.DataGridView();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGiaTriCacTangUngVoiCacDangDaoDong = new System.Windows.Forms.Button();
            this.btnCacDangDaoDong = new System.Windows.Forms.Button();
            this.btnThongTinCongTrinh = new System.Windows.Forms.Button();
            this.txtCHieuCaoMai = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btnChayLaiTaiGio = new System.Windows.Forms.Button();
            this.btnNhapTuMDB = new System.Windows.Forms.Button();
            this.btnKichThuocTang = new System.Windows.Forms.Button();
            this.txtCotMatMong = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboCachQuyDoiTaiTrong = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCotMatDatTuNhien = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtPhanVUngApLucGio = new System.Windows.Forms.TextBox();
            this.chbTangGiamDan = new System.Windows.Forms.CheckBox();
            this.txtCTong = new System.Windows.Forms.TextBox();
            this.txtCHut = new System.Windows.Forms.TextBox();
            this.txtCDay = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnTraTieuChuan = new System.Windows.Forms.Button();
            this.cboHeSoDoTinCay = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtApLucGio = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboDangDiaHinh = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageGioDong = new System.Windows.Forms.TabPage();
            this.gridGioDong = new System.Windows.Forms.DataGridView();
            this.panel22 = new System.Windows.Forms.Panel();
            this.btnXemKetQuaGioDong = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.cboDaoDongThu = new System.Windows.Forms.ComboBox();
            this.cboPhuongDaoDong = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnChayLaiTaiGioDong = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtNuY = new System.Windows.Forms.TextBox();
            this.txtNuX = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtfL = new System.Windows.Forms.TextBox();
            this.txtRhoY = new System.Windows.Forms.TextBox();
            this.txtDoGiamLoga = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboDangCongTrinh = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtRhoX = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtChiY = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtChiX = new System.Windows.Forms.TextBox();
            this.tabControl2.SuspendLayout();
            this.tabPageGioTinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKichThuocTang)).BeginInit();
            this.panel19.SuspendLayout();
            this.tabPageGioDong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGioDong)).BeginInit();
            this.panel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageGioTinh);
            this.tabControl2.Controls.Add(this.tabPageGioDong);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(919, 581);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPageGioTinh
            // 
            this.tabPageGioTinh.Controls.Add(this.gridKichThuocTang);
            this.tabPageGioTinh.Controls.Add(this.panel19);
            this.tabPageGioTinh.Location = new System.Drawing.Point(4, 25);
            this.tabPageGioTinh.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageGioTinh.Name = "tabPageGioTinh";
            this.tabPageGioTinh.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageGioTinh.Size = new System.Drawing.Size(911, 552);
            this.tabPageGioTinh.TabIndex = 0;
            this.tabPageGioTinh.Text = "Gió tĩnh";
            this.tabPageGioTinh.UseVisualStyleBackColor = true;
            // 
            // gridKichThuocTang
            // 
            this.gridKichThuocTang.AllowUserToAddRows = false;
            this.gridKichThuocTang.AllowUserToDeleteRows = false;
            this.gridKichThuocTang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridKichThuocTang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridKichThuocTang.Location = new System.Drawing.Point(4, 132);
            this.gridKichThuocTang.Margin = new System.Windows.Forms.Padding(4);
            this.gridKichThuocTang.Name = "gridKichThuocTang";
            this.gridKichThuocTang.RowHeadersWidth = 51;
            this.gridKichThuocTang.Size = new System.Drawing.Size(903, 416);
            this.gridKichThuocTang.TabIndex = 7;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label3);
            this.panel19.Controls.Add(this.btnGiaTriCacTangUngVoiCacDangDaoDong);
            this.panel19.Controls.Add(this.btnCacDangDaoDong);
            this.panel19.Controls.Add(this.btnThongTinCongTrinh);
            this.panel19.Controls.Add(this.txtCHieuCaoMai);
            this.panel19.Controls.Add(this.label40);
            this.panel19.Controls.Add(this.btnChayLaiTaiGio);
            this.panel19.Controls.Add(this.btnNhapTuMDB);
            this.panel19.Controls.Add(this.btnKichThuocTang);
            this.panel19.Controls.Add(this.txtCotMatMong);
            this.panel19.Controls.Add(this.label22);
            this.panel19.Controls.Add(this.cboCachQuyDoiTaiTrong);
            this.panel19.Controls.Add(this.label24);
            this.panel19.Controls.Add(this.txtCotMatDatTuNhien);
            this.panel19.Controls.Add(this.label23);
            this.panel19.Controls.Add(this.txtPhanVUngApLucGio);
            this.panel19.Controls.Add(this.chbTangGiamDan);
            this.panel19.Controls.Add(this.txtCTong);
            this.panel19.Controls.Add(this.txtCHut);
            this.panel19.Controls.Add(this.txtCDay);
            this.panel19.Controls.Add(this.label9);
            this.panel19.Controls.Add(this.label4);
            this.panel19.Controls.Add(this.label7);
            this.panel19.Controls.Add(this.btnTraTieuChuan);
            this.panel19.Controls.Add(this.cboHeSoDoTinCay);
            this.panel19.Controls.Add(this.label8);
            this.panel19.Controls.Add(this.txtApLucGio);
            this.panel19.Controls.Add(this.label10);
            this.panel19.Controls.Add(this.cboDangDiaHinh);
            this.panel19.Controls.Add(this.label11);
            this.panel19.Controls.Add(this.label12);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(4, 4);
            this.panel19.Margin = new System.Windows.Forms.Padding(4);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(903, 128);
            this.panel19.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(608, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(255, 16);
            this.label3.TabIndex = 38;
            this.label3.Text = "Lưu ý: File xuất từ etabs chọn đợn vị là T.m";
            // 
            // btnGiaTriCacTangUngVoiCacDangDaoDong
            // 
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Image = global::Load.Properties.Resources.icons8_reports_24;
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Location = new System.Drawing.Point(335, 91);
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Name = "btnGiaTriCacTangUngVoiCacDangDaoDong";
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Size = new System.Drawing.Size(268, 30);
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.TabIndex = 37;
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Text = "Giá trị của tầng ứng với dạng dao động";
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.UseVisualStyleBackColor = true;
            this.btnGiaTriCacTangUngVoiCacDangDaoDong.Click += new System.EventHandler(this.btnGiaTriCacTangUngVoiCacDangDaoDong_Click);
            // 
            // btnCacDangDaoDong
            // 
            this.btnCacDangDaoDong.Image = global::Load.Properties.Resources.icons8_health_graph_24;
            this.btnCacDangDaoDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCacDangDaoDong.Location = new System.Drawing.Point(163, 91);
            this.btnCacDangDaoDong.Name = "btnCacDangDaoDong";
            this.btnCacDangDaoDong.Size = new System.Drawing.Size(155, 30);
            this.btnCacDangDaoDong.TabIndex = 36;
            this.btnCacDangDaoDong.Text = "Các dạng dao động";
            this.btnCacDangDaoDong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCacDangDaoDong.UseVisualStyleBackColor = true;
            this.btnCacDangDaoDong.Click += new System.EventHandler(this.btnCacDangDaoDong_Click);
            // 
            // btnThongTinCongTrinh
            // 
            this.btnThongTinCongTrinh.Image = global::Load.Properties.Resources.icons8_report_24;
            this.btnThongTinCongTrinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThongTinCongTrinh.Location = new System.Drawing.Point(7, 91);
            this.btnThongTinCongTrinh.Name = "btnThongTinCongTrinh";
            this.btnThongTinCongTrinh.Size = new System.Drawing.Size(150, 30);
            this.btnThongTinCongTrinh.TabIndex = 35;
            this.btnThongTinCongTrinh.Text = "Thông tin các tầng";
            this.btnThongTinCongTrinh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThongTinCongTrinh.UseVisualStyleBackColor = true;
            this.btnThongTinCongTrinh.Click += new System.EventHandler(this.btnThongTinCongTrinh_Click);
            // 
            // txtCHieuCaoMai
            // 
            this.txtCHieuCaoMai.Location = new System.Drawing.Point(826, 6);
            this.txtCHieuCaoMai.Name = "txtCHieuCaoMai";
            this.txtCHieuCaoMai.Size = new System.Drawing.Size(44, 22);
            this.txtCHieuCaoMai.TabIndex = 34;
            this.txtCHieuCaoMai.Text = "0.00";
            this.txtCHieuCaoMai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCHieuCaoMai.TextChanged += new System.EventHandler(this.txtCHieuCaoMai_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(709, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(118, 16);
            this.label40.TabIndex = 33;
            this.label40.Text = "Chiều cao mái (m):";
            // 
            // btnChayLaiTaiGio
            // 
            this.btnChayLaiTaiGio.Image = global::Load.Properties.Resources.icons8_play_button_circled_24;
            this.btnChayLaiTaiGio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChayLaiTaiGio.Location = new System.Drawing.Point(796, 31);
            this.btnChayLaiTaiGio.Name = "btnChayLaiTaiGio";
            this.btnChayLaiTaiGio.Size = new System.Drawing.Size(31, 27);
            this.btnChayLaiTaiGio.TabIndex = 32;
            this.btnChayLaiTaiGio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChayLaiTaiGio.UseVisualStyleBackColor = true;
            this.btnChayLaiTaiGio.Click += new System.EventHandler(this.btnChayLaiTaiGio_Click);
            // 
            // btnNhapTuMDB
            // 
            this.btnNhapTuMDB.Image = global::Load.Properties.Resources.icons8_microsoft_access_24;
            this.btnNhapTuMDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhapTuMDB.Location = new System.Drawing.Point(758, 31);
            this.btnNhapTuMDB.Name = "btnNhapTuMDB";
            this.btnNhapTuMDB.Size = new System.Drawing.Size(33, 27);
            this.btnNhapTuMDB.TabIndex = 31;
            this.btnNhapTuMDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNhapTuMDB.UseVisualStyleBackColor = true;
            this.btnNhapTuMDB.Click += new System.EventHandler(this.btnNhapTuMDB_Click);
            // 
            // btnKichThuocTang
            // 
            this.btnKichThuocTang.Image = global::Load.Properties.Resources.icons8_organization_24;
            this.btnKichThuocTang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKichThuocTang.Location = new System.Drawing.Point(667, 31);
            this.btnKichThuocTang.Name = "btnKichThuocTang";
            this.btnKichThuocTang.Size = new System.Drawing.Size(88, 27);
            this.btnKichThuocTang.TabIndex = 30;
            this.btnKichThuocTang.Text = "Tự nhập";
            this.btnKichThuocTang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKichThuocTang.UseVisualStyleBackColor = true;
            this.btnKichThuocTang.Click += new System.EventHandler(this.btnKichThuocTang_Click);
            // 
            // txtCotMatMong
            // 
            this.txtCotMatMong.Location = new System.Drawing.Point(617, 34);
            this.txtCotMatMong.Name = "txtCotMatMong";
            this.txtCotMatMong.Size = new System.Drawing.Size(44, 22);
            this.txtCotMatMong.TabIndex = 29;
            this.txtCotMatMong.Text = "-1.5";
            this.txtCotMatMong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCotMatMong.TextChanged += new System.EventHandler(this.txtCotMatMong_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(456, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 16);
            this.label22.TabIndex = 28;
            this.label22.Text = "Cốt cao độ mặt móng (m):";
            // 
            // cboCachQuyDoiTaiTrong
            // 
            this.cboCachQuyDoiTaiTrong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCachQuyDoiTaiTrong.FormattingEnabled = true;
            this.cboCachQuyDoiTaiTrong.Location = new System.Drawing.Point(617, 60);
            this.cboCachQuyDoiTaiTrong.Margin = new System.Windows.Forms.Padding(4);
            this.cboCachQuyDoiTaiTrong.Name = "cboCachQuyDoiTaiTrong";
            this.cboCachQuyDoiTaiTrong.Size = new System.Drawing.Size(124, 24);
            this.cboCachQuyDoiTaiTrong.TabIndex = 27;
            this.cboCachQuyDoiTaiTrong.SelectedIndexChanged += new System.EventHandler(this.cboCachQuyDoiTaiTrong_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(460, 66);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(153, 16);
            this.label24.TabIndex = 26;
            this.label24.Text = "Cách quy đổi tải gió tĩnh:";
            // 
            // txtCotMatDatTuNhien
            // 
            this.txtCotMatDatTuNhien.Location = new System.Drawing.Point(628, 6);
            this.txtCotMatDatTuNhien.Margin = new System.Windows.Forms.Padding(4);
            this.txtCotMatDatTuNhien.Name = "txtCotMatDatTuNhien";
            this.txtCotMatDatTuNhien.Size = new System.Drawing.Size(53, 22);
            this.txtCotMatDatTuNhien.TabIndex = 25;
            this.txtCotMatDatTuNhien.Text = "0.00";
            this.txtCotMatDatTuNhien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCotMatDatTuNhien.TextChanged += new System.EventHandler(this.txtCotMatDatTuNhien_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(435, 8);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(193, 16);
            this.label23.TabIndex = 24;
            this.label23.Text = "Cốt cao độ mặt đất tự nhiên (m):";
            // 
            // txtPhanVUngApLucGio
            // 
            this.txtPhanVUngApLucGio.Location = new System.Drawing.Point(140, 62);
            this.txtPhanVUngApLucGio.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhanVUngApLucGio.Name = "txtPhanVUngApLucGio";
            this.txtPhanVUngApLucGio.ReadOnly = true;
            this.txtPhanVUngApLucGio.Size = new System.Drawing.Size(32, 22);
            this.txtPhanVUngApLucGio.TabIndex = 23;
            this.txtPhanVUngApLucGio.Text = "II.B";
            this.txtPhanVUngApLucGio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbTangGiamDan
            // 
            this.chbTangGiamDan.AutoSize = true;
            this.chbTangGiamDan.Checked = true;
            this.chbTangGiamDan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTangGiamDan.Location = new System.Drawing.Point(334, 34);
            this.chbTangGiamDan.Margin = new System.Windows.Forms.Padding(4);
            this.chbTangGiamDan.Name = "chbTangGiamDan";
            this.chbTangGiamDan.Size = new System.Drawing.Size(118, 20);
            this.chbTangGiamDan.TabIndex = 13;
            this.chbTangGiamDan.Text = "Tầng giảm dần";
            this.chbTangGiamDan.UseVisualStyleBackColor = true;
            this.chbTangGiamDan.CheckedChanged += new System.EventHandler(this.chbTangGiamDan_CheckedChanged);
            // 
            // txtCTong
            // 
            this.txtCTong.Location = new System.Drawing.Point(288, 31);
            this.txtCTong.Margin = new System.Windows.Forms.Padding(4);
            this.txtCTong.Name = "txtCTong";
            this.txtCTong.ReadOnly = true;
            this.txtCTong.Size = new System.Drawing.Size(36, 22);
            this.txtCTong.TabIndex = 12;
            this.txtCTong.Text = "1.4";
            this.txtCTong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCHut
            // 
            this.txtCHut.Location = new System.Drawing.Point(202, 32);
            this.txtCHut.Margin = new System.Windows.Forms.Padding(4);
            this.txtCHut.Name = "txtCHut";
            this.txtCHut.Size = new System.Drawing.Size(32, 22);
            this.txtCHut.TabIndex = 11;
            this.txtCHut.Text = "0.6";
            this.txtCHut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCHut.TextChanged += new System.EventHandler(this.txtCHut_TextChanged);
            // 
            // txtCDay
            // 
            this.txtCDay.Location = new System.Drawing.Point(124, 32);
            this.txtCDay.Margin = new System.Windows.Forms.Padding(4);
            this.txtCDay.Name = "txtCDay";
            this.txtCDay.Size = new System.Drawing.Size(32, 22);
            this.txtCDay.TabIndex = 10;
            this.txtCDay.Text = "0.8";
            this.txtCDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCDay.TextChanged += new System.EventHandler(this.txtCDay_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(243, 36);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Ctổng:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 38);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "CHút:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 36);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.TabIndex = 7;
            this.label7.Text = "HS khí động CĐẩy:";
            // 
            // btnTraTieuChuan
            // 
            this.btnTraTieuChuan.Image = global::Load.Properties.Resources.icons8_search_24;
            this.btnTraTieuChuan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraTieuChuan.Location = new System.Drawing.Point(327, 59);
            this.btnTraTieuChuan.Margin = new System.Windows.Forms.Padding(4);
            this.btnTraTieuChuan.Name = "btnTraTieuChuan";
            this.btnTraTieuChuan.Size = new System.Drawing.Size(115, 27);
            this.btnTraTieuChuan.TabIndex = 6;
            this.btnTraTieuChuan.Text = "Tra tiêu chẩn";
            this.btnTraTieuChuan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTraTieuChuan.UseVisualStyleBackColor = true;
            this.btnTraTieuChuan.Click += new System.EventHandler(this.btnTraTieuChuan_Click);
            // 
            // cboHeSoDoTinCay
            // 
            this.cboHeSoDoTinCay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeSoDoTinCay.FormattingEnabled = true;
            this.cboHeSoDoTinCay.Location = new System.Drawing.Point(362, 4);
            this.cboHeSoDoTinCay.Margin = new System.Windows.Forms.Padding(4);
            this.cboHeSoDoTinCay.Name = "cboHeSoDoTinCay";
            this.cboHeSoDoTinCay.Size = new System.Drawing.Size(66, 24);
            this.cboHeSoDoTinCay.TabIndex = 5;
            this.cboHeSoDoTinCay.SelectedIndexChanged += new System.EventHandler(this.cboHeSoDoTinCay_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(256, 8);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "Hệ số độ tin cây:";
            // 
            // txtApLucGio
            // 
            this.txtApLucGio.Location = new System.Drawing.Point(270, 61);
            this.txtApLucGio.Margin = new System.Windows.Forms.Padding(4);
            this.txtApLucGio.Name = "txtApLucGio";
            this.txtApLucGio.ReadOnly = true;
            this.txtApLucGio.Size = new System.Drawing.Size(32, 22);
            this.txtApLucGio.TabIndex = 3;
            this.txtApLucGio.Text = "95";
            this.txtApLucGio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(185, 64);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Wo (kG/m2):";
            // 
            // cboDangDiaHinh
            // 
            this.cboDangDiaHinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDangDiaHinh.FormattingEnabled = true;
            this.cboDangDiaHinh.Location = new System.Drawing.Point(94, 4);
            this.cboDangDiaHinh.Margin = new System.Windows.Forms.Padding(4);
            this.cboDangDiaHinh.Name = "cboDangDiaHinh";
            this.cboDangDiaHinh.Size = new System.Drawing.Size(160, 24);
            this.cboDangDiaHinh.TabIndex = 1;
            this.cboDangDiaHinh.SelectedIndexChanged += new System.EventHandler(this.cboDangDiaHinh_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 65);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Phân vùng áp lực gió:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 9);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Dạng địa hình:";
            // 
            // tabPageGioDong
            // 
            this.tabPageGioDong.Controls.Add(this.gridGioDong);
            this.tabPageGioDong.Controls.Add(this.panel22);
            this.tabPageGioDong.Location = new System.Drawing.Point(4, 25);
            this.tabPageGioDong.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageGioDong.Name = "tabPageGioDong";
            this.tabPageGioDong.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageGioDong.Size = new System.Drawing.Size(911, 552);
            this.tabPageGioDong.TabIndex = 1;
            this.tabPageGioDong.Text = "Gió động";
            this.tabPageGioDong.UseVisualStyleBackColor = true;
            // 
            // gridGioDong
            // 
            this.gridGioDong.AllowUserToAddRows = false;
            this.gridGioDong.AllowUserToDeleteRows = false;
            this.gridGioDong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGioDong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGioDong.Location = new System.Drawing.Point(4, 143);
            this.gridGioDong.Name = "gridGioDong";
            this.gridGioDong.RowHeadersWidth = 51;
            this.gridGioDong.Size = new System.Drawing.Size(903, 405);
            this.gridGioDong.TabIndex = 2;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.btnXemKetQuaGioDong);
            this.panel22.Controls.Add(this.label43);
            this.panel22.Controls.Add(this.cboDaoDongThu);
            this.panel22.Controls.Add(this.cboPhuongDaoDong);
            this.panel22.Controls.Add(this.label41);
            this.panel22.Controls.Add(this.label42);
            this.panel22.Controls.Add(this.label25);
            this.panel22.Controls.Add(this.label26);
            this.panel22.Controls.Add(this.btnChayLaiTaiGioDong);
            this.panel22.Controls.Add(this.label27);
            this.panel22.Controls.Add(this.label28);
            this.panel22.Controls.Add(this.label29);
            this.panel22.Controls.Add(this.label30);
            this.panel22.Controls.Add(this.txtNuY);
            this.panel22.Controls.Add(this.txtNuX);
            this.panel22.Controls.Add(this.label31);
            this.panel22.Controls.Add(this.label32);
            this.panel22.Controls.Add(this.label33);
            this.panel22.Controls.Add(this.txtfL);
            this.panel22.Controls.Add(this.txtRhoY);
            this.panel22.Controls.Add(this.txtDoGiamLoga);
            this.panel22.Controls.Add(this.label34);
            this.panel22.Controls.Add(this.cboDangCongTrinh);
            this.panel22.Controls.Add(this.label35);
            this.panel22.Controls.Add(this.label37);
            this.panel22.Controls.Add(this.txtRhoX);
            this.panel22.Controls.Add(this.label38);
            this.panel22.Controls.Add(this.txtChiY);
            this.panel22.Controls.Add(this.label39);
            this.panel22.Controls.Add(this.label36);
            this.panel22.Controls.Add(this.txtChiX);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(4, 4);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(903, 139);
            this.panel22.TabIndex = 1;
            // 
            // btnXemKetQuaGioDong
            // 
            this.btnXemKetQuaGioDong.Image = global::Load.Properties.Resources.icons8_list_view_24;
            this.btnXemKetQuaGioDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXemKetQuaGioDong.Location = new System.Drawing.Point(728, 58);
            this.btnXemKetQuaGioDong.Name = "btnXemKetQuaGioDong";
            this.btnXemKetQuaGioDong.Size = new System.Drawing.Size(83, 24);
            this.btnXemKetQuaGioDong.TabIndex = 49;
            this.btnXemKetQuaGioDong.Text = "Kết quả";
            this.btnXemKetQuaGioDong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXemKetQuaGioDong.UseVisualStyleBackColor = true;
            this.btnXemKetQuaGioDong.Click += new System.EventHandler(this.btnXemKetQuaGioDong_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(593, 63);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 16);
            this.label43.TabIndex = 48;
            this.label43.Text = "Dao động:";
            // 
            // cboDaoDongThu
            // 
            this.cboDaoDongThu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDaoDongThu.FormattingEnabled = true;
            this.cboDaoDongThu.Location = new System.Drawing.Point(664, 58);
            this.cboDaoDongThu.Name = "cboDaoDongThu";
            this.cboDaoDongThu.Size = new System.Drawing.Size(58, 24);
            this.cboDaoDongThu.TabIndex = 47;
            // 
            // cboPhuongDaoDong
            // 
            this.cboPhuongDaoDong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhuongDaoDong.FormattingEnabled = true;
            this.cboPhuongDaoDong.Location = new System.Drawing.Point(512, 58);
            this.cboPhuongDaoDong.Name = "cboPhuongDaoDong";
            this.cboPhuongDaoDong.Size = new System.Drawing.Size(69, 24);
            this.cboPhuongDaoDong.TabIndex = 46;
            this.cboPhuongDaoDong.SelectedIndexChanged += new System.EventHandler(this.cboPhuongDaoDong_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(455, 63);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(57, 16);
            this.label41.TabIndex = 45;
            this.label41.Text = "Phương:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label42.Location = new System.Drawing.Point(454, 111);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(27, 16);
            this.label42.TabIndex = 40;
            this.label42.Text = "(m)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(890, 16);
            this.label25.TabIndex = 43;
            this.label25.Text = "Xác định hệ số tương quan không gian áp lực động của tải trọng gió ứng với dạng dao động đầu tiên của công trình theo bảng 4, bảng 5 TCXD229:1999";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(101, 114);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 16);
            this.label26.TabIndex = 40;
            this.label26.Text = "(m)";
            // 
            // btnChayLaiTaiGioDong
            // 
            this.btnChayLaiTaiGioDong.Image = global::Load.Properties.Resources.icons8_play_button_circled_24;
            this.btnChayLaiTaiGioDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChayLaiTaiGioDong.Location = new System.Drawing.Point(817, 51);
            this.btnChayLaiTaiGioDong.Name = "btnChayLaiTaiGioDong";
            this.btnChayLaiTaiGioDong.Size = new System.Drawing.Size(35, 30);
            this.btnChayLaiTaiGioDong.TabIndex = 42;
            this.btnChayLaiTaiGioDong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChayLaiTaiGioDong.UseVisualStyleBackColor = true;
            this.btnChayLaiTaiGioDong.Click += new System.EventHandler(this.btnChayLaiTaiGioDong_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(543, 111);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 16);
            this.label27.TabIndex = 40;
            this.label27.Text = "(m)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(190, 113);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 16);
            this.label28.TabIndex = 40;
            this.label28.Text = "(m)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(365, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 16);
            this.label29.TabIndex = 39;
            this.label29.Text = "Phương Oy:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 111);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 16);
            this.label30.TabIndex = 39;
            this.label30.Text = "Phương Ox:";
            // 
            // txtNuY
            // 
            this.txtNuY.Location = new System.Drawing.Point(642, 108);
            this.txtNuY.Name = "txtNuY";
            this.txtNuY.ReadOnly = true;
            this.txtNuY.Size = new System.Drawing.Size(52, 22);
            this.txtNuY.TabIndex = 38;
            this.txtNuY.Text = "0.95";
            this.txtNuY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNuX
            // 
            this.txtNuX.Location = new System.Drawing.Point(286, 109);
            this.txtNuX.Name = "txtNuX";
            this.txtNuX.ReadOnly = true;
            this.txtNuX.Size = new System.Drawing.Size(52, 22);
            this.txtNuX.TabIndex = 38;
            this.txtNuX.Text = "0.95";
            this.txtNuX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label31.Location = new System.Drawing.Point(618, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(25, 19);
            this.label31.TabIndex = 37;
            this.label31.Text = "n1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label32.Location = new System.Drawing.Point(532, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(18, 19);
            this.label32.TabIndex = 37;
            this.label32.Text = "c";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label33.Location = new System.Drawing.Point(263, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 19);
            this.label33.TabIndex = 37;
            this.label33.Text = "n1";
            // 
            // txtfL
            // 
            this.txtfL.Location = new System.Drawing.Point(404, 60);
            this.txtfL.Name = "txtfL";
            this.txtfL.ReadOnly = true;
            this.txtfL.Size = new System.Drawing.Size(35, 22);
            this.txtfL.TabIndex = 30;
            this.txtfL.Text = "1.3";
            this.txtfL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRhoY
            // 
            this.txtRhoY.Location = new System.Drawing.Point(482, 109);
            this.txtRhoY.Name = "txtRhoY";
            this.txtRhoY.Size = new System.Drawing.Size(43, 22);
            this.txtRhoY.TabIndex = 35;
            this.txtRhoY.Text = "0.1";
            this.txtRhoY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRhoY.TextChanged += new System.EventHandler(this.txtRhoY_TextChanged);
            // 
            // txtDoGiamLoga
            // 
            this.txtDoGiamLoga.Location = new System.Drawing.Point(402, 32);
            this.txtDoGiamLoga.Name = "txtDoGiamLoga";
            this.txtDoGiamLoga.ReadOnly = true;
            this.txtDoGiamLoga.Size = new System.Drawing.Size(37, 22);
            this.txtDoGiamLoga.TabIndex = 29;
            this.txtDoGiamLoga.Text = "0.3";
            this.txtDoGiamLoga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label34.Location = new System.Drawing.Point(180, 109);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(18, 19);
            this.label34.TabIndex = 37;
            this.label34.Text = "c";
            // 
            // cboDangCongTrinh
            // 
            this.cboDangCongTrinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDangCongTrinh.FormattingEnabled = true;
            this.cboDangCongTrinh.Location = new System.Drawing.Point(362, 6);
            this.cboDangCongTrinh.Name = "cboDangCongTrinh";
            this.cboDangCongTrinh.Size = new System.Drawing.Size(531, 24);
            this.cboDangCongTrinh.TabIndex = 28;
            this.cboDangCongTrinh.SelectedIndexChanged += new System.EventHandler(this.cboDangCongTrinh_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label35.Location = new System.Drawing.Point(441, 108);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 19);
            this.label35.TabIndex = 37;
            this.label35.Text = "r";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 60);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(400, 16);
            this.label37.TabIndex = 27;
            this.label37.Text = "Giới hạn của tần số dao động riêng, tra bảng 2 TCXD 229:1999: fL =";
            // 
            // txtRhoX
            // 
            this.txtRhoX.Location = new System.Drawing.Point(128, 111);
            this.txtRhoX.Name = "txtRhoX";
            this.txtRhoX.Size = new System.Drawing.Size(43, 22);
            this.txtRhoX.TabIndex = 35;
            this.txtRhoX.Text = "0.1";
            this.txtRhoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRhoX.TextChanged += new System.EventHandler(this.txtRhoX_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 35);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(397, 16);
            this.label38.TabIndex = 26;
            this.label38.Text = "Độ giảm loga dao động của kết cấu phụ thuộc dạng công trình: δ =";
            // 
            // txtChiY
            // 
            this.txtChiY.Location = new System.Drawing.Point(571, 108);
            this.txtChiY.Name = "txtChiY";
            this.txtChiY.Size = new System.Drawing.Size(38, 22);
            this.txtChiY.TabIndex = 36;
            this.txtChiY.Text = "5";
            this.txtChiY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChiY.TextChanged += new System.EventHandler(this.txtChiY_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(353, 16);
            this.label39.TabIndex = 25;
            this.label39.Text = "Dạng công trình theo TCVN2737-1995 mục 6.14.1 và 6.14.2:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label36.Location = new System.Drawing.Point(86, 110);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 19);
            this.label36.TabIndex = 37;
            this.label36.Text = "r";
            // 
            // txtChiX
            // 
            this.txtChiX.Location = new System.Drawing.Point(219, 109);
            this.txtChiX.Name = "txtChiX";
            this.txtChiX.Size = new System.Drawing.Size(38, 22);
            this.txtChiX.TabIndex = 36;
            this.txtChiX.Text = "5";
            this.txtChiX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChiX.TextChanged += new System.EventHandler(this.txtChiX_TextChanged);
            // 
            // frmTaiGio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 581);
            this.Controls.Add(this.tabControl2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTaiGio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tải gió";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTaiGio_Load);
            this.tabControl2.ResumeLayout(false);
            this.tabPageGioTinh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridKichThuocTang)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.tabPageGioDong.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGioDong)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageGioTinh;
        private System.Windows.Forms.DataGridView gridKichThuocTang;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txtCHieuCaoMai;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnChayLaiTaiGio;
        private System.Windows.Forms.Button btnNhapTuMDB;
        private System.Windows.Forms.Button btnKichThuocTang;
        private System.Windows.Forms.TextBox txtCotMatMong;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cboCachQuyDoiTaiTrong;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtCotMatDatTuNhien;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtPhanVUngApLucGio;
        private System.Windows.Forms.CheckBox chbTangGiamDan;
        private System.Windows.Forms.TextBox txtCTong;
        private System.Windows.Forms.TextBox txtCHut;
        private System.Windows.Forms.TextBox txtCDay;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnTraTieuChuan;
        private System.Windows.Forms.ComboBox cboHeSoDoTinCay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtApLucGio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboDangDiaHinh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPageGioDong;
        private System.Windows.Forms.DataGridView gridGioDong;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Button btnXemKetQuaGioDong;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cboDaoDongThu;
        private System.Windows.Forms.ComboBox cboPhuongDaoDong;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnChayLaiTaiGioDong;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtNuY;
        private System.Windows.Forms.TextBox txtNuX;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtfL;
        private System.Windows.Forms.TextBox txtRhoY;
        private System.Windows.Forms.TextBox txtDoGiamLoga;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cboDangCongTrinh;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtRhoX;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtChiY;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtChiX;
        private System.Windows.Forms.Button btnGiaTriCacTangUngVoiCacDangDaoDong;
        private System.Windows.Forms.Button btnCacDangDaoDong;
        private System.Windows.Forms.Button btnThongTinCongTrinh;
        private System.Windows.Forms.Label label3;
    }
}
