namespace Load
{
    partial class frmChieuDaiNoiThep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChieuDaiNoiThep));
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtLuongThepNoi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtAmpha = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtEta2 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtEta1 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtEb = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtRb = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEs = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRbt = new System.Windows.Forms.TextBox();
            this.cboBeTong = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboLoaiThepSuDung = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRsw = new System.Windows.Forms.TextBox();
            this.cboCotThep = new System.Windows.Forms.ComboBox();
            this.cboTrangThaiLamViec = new System.Windows.Forms.ComboBox();
            this.cboDuongKinhThep = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtKetLuan = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCuongDoBamDinh = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtChieuDaiNoiTTYC = new System.Windows.Forms.TextBox();
            this.txtChieuDaiNeoCoSo = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtChieuDaiNeo = new System.Windows.Forms.TextBox();
            this.txtLlap = new System.Windows.Forms.TextBox();
            this.txtDuongKinhThep = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(765, 433);
            this.panel3.TabIndex = 11;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtLuongThepNoi);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txtRs);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txtAmpha);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.txtEta2);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.txtEta1);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.txtEb);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.txtRb);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtEs);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtRbt);
            this.groupBox5.Controls.Add(this.cboBeTong);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.cboLoaiThepSuDung);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtRsw);
            this.groupBox5.Controls.Add(this.cboCotThep);
            this.groupBox5.Controls.Add(this.cboTrangThaiLamViec);
            this.groupBox5.Controls.Add(this.cboDuongKinhThep);
            this.groupBox5.Location = new System.Drawing.Point(16, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(739, 180);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tính toán chiều dài nối theo TCVN 5574:2018";
            // 
            // txtLuongThepNoi
            // 
            this.txtLuongThepNoi.Location = new System.Drawing.Point(220, 146);
            this.txtLuongThepNoi.Name = "txtLuongThepNoi";
            this.txtLuongThepNoi.Size = new System.Drawing.Size(57, 22);
            this.txtLuongThepNoi.TabIndex = 17;
            this.txtLuongThepNoi.Text = "50";
            this.txtLuongThepNoi.TextChanged += new System.EventHandler(this.txtLuongThepNoi_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Lượng thép nối trên 1 tiết diện (%)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Bê tông";
            // 
            // txtRs
            // 
            this.txtRs.Location = new System.Drawing.Point(259, 47);
            this.txtRs.Name = "txtRs";
            this.txtRs.ReadOnly = true;
            this.txtRs.Size = new System.Drawing.Size(65, 22);
            this.txtRs.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(495, 51);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 16);
            this.label47.TabIndex = 4;
            this.label47.Text = "T/m2";
            // 
            // txtAmpha
            // 
            this.txtAmpha.Location = new System.Drawing.Point(605, 146);
            this.txtAmpha.Name = "txtAmpha";
            this.txtAmpha.ReadOnly = true;
            this.txtAmpha.Size = new System.Drawing.Size(64, 22);
            this.txtAmpha.TabIndex = 15;
            this.txtAmpha.TextChanged += new System.EventHandler(this.txtAmpha_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(673, 48);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 16);
            this.label45.TabIndex = 4;
            this.label45.Text = "T/m2";
            // 
            // txtEta2
            // 
            this.txtEta2.Location = new System.Drawing.Point(605, 113);
            this.txtEta2.Name = "txtEta2";
            this.txtEta2.ReadOnly = true;
            this.txtEta2.Size = new System.Drawing.Size(64, 22);
            this.txtEta2.TabIndex = 15;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(673, 20);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 16);
            this.label44.TabIndex = 4;
            this.label44.Text = "T/m2";
            // 
            // txtEta1
            // 
            this.txtEta1.Location = new System.Drawing.Point(605, 81);
            this.txtEta1.Name = "txtEta1";
            this.txtEta1.ReadOnly = true;
            this.txtEta1.Size = new System.Drawing.Size(64, 22);
            this.txtEta1.TabIndex = 15;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(551, 51);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(37, 16);
            this.label43.TabIndex = 4;
            this.label43.Text = "Es = ";
            // 
            // txtEb
            // 
            this.txtEb.Location = new System.Drawing.Point(588, 19);
            this.txtEb.Name = "txtEb";
            this.txtEb.ReadOnly = true;
            this.txtEb.Size = new System.Drawing.Size(81, 22);
            this.txtEb.TabIndex = 14;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(550, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 16);
            this.label42.TabIndex = 4;
            this.label42.Text = "Eb = ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label18.Location = new System.Drawing.Point(555, 149);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "a  =";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(327, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(39, 16);
            this.label41.TabIndex = 4;
            this.label41.Text = "T/m2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label20.Location = new System.Drawing.Point(555, 116);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 20);
            this.label20.TabIndex = 0;
            this.label20.Text = "h2 = ";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(218, 53);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 16);
            this.label35.TabIndex = 4;
            this.label35.Text = "Rs = ";
            // 
            // txtRb
            // 
            this.txtRb.Location = new System.Drawing.Point(259, 17);
            this.txtRb.Name = "txtRb";
            this.txtRb.ReadOnly = true;
            this.txtRb.Size = new System.Drawing.Size(65, 22);
            this.txtRb.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label16.Location = new System.Drawing.Point(555, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "h1 = ";
            // 
            // txtEs
            // 
            this.txtEs.Location = new System.Drawing.Point(588, 45);
            this.txtEs.Name = "txtEs";
            this.txtEs.ReadOnly = true;
            this.txtEs.Size = new System.Drawing.Size(81, 22);
            this.txtEs.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Loại thép sử dụng";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(495, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(39, 16);
            this.label32.TabIndex = 4;
            this.label32.Text = "T/m2";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(327, 149);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Trang thái làm việc";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(385, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 16);
            this.label31.TabIndex = 4;
            this.label31.Text = "Rbt = ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(124, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Đường kính thép (D)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(327, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 16);
            this.label27.TabIndex = 4;
            this.label27.Text = "T/m2";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "Cốt Thép ";
            // 
            // txtRbt
            // 
            this.txtRbt.Location = new System.Drawing.Point(439, 17);
            this.txtRbt.Name = "txtRbt";
            this.txtRbt.ReadOnly = true;
            this.txtRbt.Size = new System.Drawing.Size(53, 22);
            this.txtRbt.TabIndex = 5;
            // 
            // cboBeTong
            // 
            this.cboBeTong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeTong.FormattingEnabled = true;
            this.cboBeTong.Location = new System.Drawing.Point(91, 17);
            this.cboBeTong.Name = "cboBeTong";
            this.cboBeTong.Size = new System.Drawing.Size(116, 24);
            this.cboBeTong.TabIndex = 1;
            this.cboBeTong.SelectedIndexChanged += new System.EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(218, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 16);
            this.label26.TabIndex = 4;
            this.label26.Text = "Rb = ";
            // 
            // cboLoaiThepSuDung
            // 
            this.cboLoaiThepSuDung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiThepSuDung.FormattingEnabled = true;
            this.cboLoaiThepSuDung.Items.AddRange(new object[] {
            "Thép tròn trơn",
            "Thép kéo (hoặc cán) nguội có gân",
            "Thép cán nóng có gân và cốt thép gia công cơ nhiệt có gân"});
            this.cboLoaiThepSuDung.Location = new System.Drawing.Point(147, 80);
            this.cboLoaiThepSuDung.Name = "cboLoaiThepSuDung";
            this.cboLoaiThepSuDung.Size = new System.Drawing.Size(402, 24);
            this.cboLoaiThepSuDung.TabIndex = 1;
            this.cboLoaiThepSuDung.SelectedIndexChanged += new System.EventHandler(this.cboLoaiThepSuDung_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(385, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 16);
            this.label23.TabIndex = 4;
            this.label23.Text = "Rsw = ";
            // 
            // txtRsw
            // 
            this.txtRsw.Location = new System.Drawing.Point(439, 48);
            this.txtRsw.Name = "txtRsw";
            this.txtRsw.ReadOnly = true;
            this.txtRsw.Size = new System.Drawing.Size(53, 22);
            this.txtRsw.TabIndex = 5;
            // 
            // cboCotThep
            // 
            this.cboCotThep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCotThep.FormattingEnabled = true;
            this.cboCotThep.Location = new System.Drawing.Point(91, 47);
            this.cboCotThep.Name = "cboCotThep";
            this.cboCotThep.Size = new System.Drawing.Size(116, 24);
            this.cboCotThep.TabIndex = 1;
            this.cboCotThep.SelectedIndexChanged += new System.EventHandler(this.cboThepDoc_SelectedIndexChanged);
            // 
            // cboTrangThaiLamViec
            // 
            this.cboTrangThaiLamViec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThaiLamViec.FormattingEnabled = true;
            this.cboTrangThaiLamViec.Items.AddRange(new object[] {
            "Chịu kéo ",
            "Chịu nén"});
            this.cboTrangThaiLamViec.Location = new System.Drawing.Point(453, 146);
            this.cboTrangThaiLamViec.Name = "cboTrangThaiLamViec";
            this.cboTrangThaiLamViec.Size = new System.Drawing.Size(96, 24);
            this.cboTrangThaiLamViec.TabIndex = 1;
            this.cboTrangThaiLamViec.SelectedIndexChanged += new System.EventHandler(this.cboTrangThaiLamViec_SelectedIndexChanged);
            // 
            // cboDuongKinhThep
            // 
            this.cboDuongKinhThep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDuongKinhThep.FormattingEnabled = true;
            this.cboDuongKinhThep.Items.AddRange(new object[] {
            "Nhỏ hơn hoặc bằng 32mm",
            "Lớn hơn 32mm"});
            this.cboDuongKinhThep.Location = new System.Drawing.Point(147, 113);
            this.cboDuongKinhThep.Name = "cboDuongKinhThep";
            this.cboDuongKinhThep.Size = new System.Drawing.Size(402, 24);
            this.cboDuongKinhThep.TabIndex = 1;
            this.cboDuongKinhThep.SelectedIndexChanged += new System.EventHandler(this.cboDuongKinhThep_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnXuatExcel);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtKetLuan);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.txtCuongDoBamDinh);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtChieuDaiNoiTTYC);
            this.groupBox4.Controls.Add(this.txtChieuDaiNeoCoSo);
            this.groupBox4.Location = new System.Drawing.Point(16, 197);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(741, 122);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Kết quả";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(377, 16);
            this.label21.TabIndex = 0;
            this.label21.Text = "Cường độ bám dính tính toán của cốt thép với bê tông Rbond = ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(510, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 16);
            this.label24.TabIndex = 4;
            this.label24.Text = "T/m2";
            // 
            // txtKetLuan
            // 
            this.txtKetLuan.Location = new System.Drawing.Point(8, 76);
            this.txtKetLuan.Name = "txtKetLuan";
            this.txtKetLuan.ReadOnly = true;
            this.txtKetLuan.Size = new System.Drawing.Size(612, 22);
            this.txtKetLuan.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(61, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "Chiều dài nối cơ sở Lo,an = ";
            // 
            // txtCuongDoBamDinh
            // 
            this.txtCuongDoBamDinh.Location = new System.Drawing.Point(411, 15);
            this.txtCuongDoBamDinh.Name = "txtCuongDoBamDinh";
            this.txtCuongDoBamDinh.ReadOnly = true;
            this.txtCuongDoBamDinh.Size = new System.Drawing.Size(93, 22);
            this.txtCuongDoBamDinh.TabIndex = 15;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(357, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(229, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "Chiều dài nối tính toán yêu cầu Llap = ";
            // 
            // txtChieuDaiNoiTTYC
            // 
            this.txtChieuDaiNoiTTYC.Location = new System.Drawing.Point(588, 44);
            this.txtChieuDaiNoiTTYC.Name = "txtChieuDaiNoiTTYC";
            this.txtChieuDaiNoiTTYC.ReadOnly = true;
            this.txtChieuDaiNoiTTYC.Size = new System.Drawing.Size(93, 22);
            this.txtChieuDaiNoiTTYC.TabIndex = 15;
            // 
            // txtChieuDaiNeoCoSo
            // 
            this.txtChieuDaiNeoCoSo.Location = new System.Drawing.Point(237, 44);
            this.txtChieuDaiNeoCoSo.Name = "txtChieuDaiNeoCoSo";
            this.txtChieuDaiNeoCoSo.ReadOnly = true;
            this.txtChieuDaiNeoCoSo.Size = new System.Drawing.Size(93, 22);
            this.txtChieuDaiNeoCoSo.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtChieuDaiNeo);
            this.groupBox3.Controls.Add(this.txtLlap);
            this.groupBox3.Controls.Add(this.txtDuongKinhThep);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Location = new System.Drawing.Point(16, 331);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(739, 88);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tính chiều dài nối với đường kính thép cụ thể";
            // 
            // txtChieuDaiNeo
            // 
            this.txtChieuDaiNeo.Location = new System.Drawing.Point(614, 32);
            this.txtChieuDaiNeo.Name = "txtChieuDaiNeo";
            this.txtChieuDaiNeo.ReadOnly = true;
            this.txtChieuDaiNeo.Size = new System.Drawing.Size(100, 22);
            this.txtChieuDaiNeo.TabIndex = 0;
            // 
            // txtLlap
            // 
            this.txtLlap.Location = new System.Drawing.Point(81, 32);
            this.txtLlap.Name = "txtLlap";
            this.txtLlap.ReadOnly = true;
            this.txtLlap.Size = new System.Drawing.Size(64, 22);
            this.txtLlap.TabIndex = 0;
            this.txtLlap.TextChanged += new System.EventHandler(this.txtLan_TextChanged);
            // 
            // txtDuongKinhThep
            // 
            this.txtDuongKinhThep.Location = new System.Drawing.Point(373, 32);
            this.txtDuongKinhThep.Name = "txtDuongKinhThep";
            this.txtDuongKinhThep.Size = new System.Drawing.Size(100, 22);
            this.txtDuongKinhThep.TabIndex = 0;
            this.txtDuongKinhThep.TextChanged += new System.EventHandler(this.txtDuongKinhThep_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(144, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(18, 16);
            this.label33.TabIndex = 0;
            this.label33.Text = "D";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 16);
            this.label30.TabIndex = 0;
            this.label30.Text = "với Llap =";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(480, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 16);
            this.label29.TabIndex = 0;
            this.label29.Text = "Chiều dài nối (mm)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(210, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(159, 16);
            this.label28.TabIndex = 0;
            this.label28.Text = "Đường kính thép (mm) D =";
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Image = global::Load.Properties.Resources.icons8_export_excel_24;
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(626, 72);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(105, 30);
            this.btnXuatExcel.TabIndex = 32;
            this.btnXuatExcel.Text = "Xuất Excel";
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // frmChieuDaiNoiThep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 453);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmChieuDaiNoiThep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chiều dài nối thép";
            this.Load += new System.EventHandler(this.frmChieuDaiNoiThep_Load);
            this.panel3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRs;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtAmpha;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtEta2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtEta1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtEb;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtRb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEs;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtRbt;
        private System.Windows.Forms.ComboBox cboBeTong;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cboLoaiThepSuDung;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtRsw;
        private System.Windows.Forms.ComboBox cboCotThep;
        private System.Windows.Forms.ComboBox cboTrangThaiLamViec;
        private System.Windows.Forms.ComboBox cboDuongKinhThep;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtKetLuan;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCuongDoBamDinh;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtChieuDaiNoiTTYC;
        private System.Windows.Forms.TextBox txtChieuDaiNeoCoSo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtChieuDaiNeo;
        private System.Windows.Forms.TextBox txtLlap;
        private System.Windows.Forms.TextBox txtDuongKinhThep;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtLuongThepNoi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnXuatExcel;
    }
}
