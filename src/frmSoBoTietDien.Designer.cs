namespace Load
{
    partial class frmSoBoTietDien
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoBoTietDien));
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtChieuDayChon = new System.Windows.Forms.TextBox();
            this.txtChieuDayTinhToan = new System.Windows.Forms.TextBox();
            this.cboKieuBan = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCanhNgan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBchon = new System.Windows.Forms.TextBox();
            this.txtBtt = new System.Windows.Forms.TextBox();
            this.txtHchon = new System.Windows.Forms.TextBox();
            this.txtHtt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtChieuDaiDam = new System.Windows.Forms.TextBox();
            this.cboKieuDam = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labCheck = new System.Windows.Forms.Label();
            this.txtDienTichChon = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtH = new System.Windows.Forms.TextBox();
            this.txtB = new System.Windows.Forms.TextBox();
            this.txtDienTichCotTinhToan = new System.Windows.Forms.TextBox();
            this.txtSoTang = new System.Windows.Forms.TextBox();
            this.txtDienTichTruyenTai = new System.Windows.Forms.TextBox();
            this.cboBeTong = new System.Windows.Forms.ComboBox();
            this.cboKieuCot = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHbet = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBbet = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBbetChon = new System.Windows.Forms.TextBox();
            this.lblBet = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(314, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Chiều dày chọn (cm)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Chiều dày tính toán (cm)";
            // 
            // txtChieuDayChon
            // 
            this.txtChieuDayChon.Location = new System.Drawing.Point(448, 76);
            this.txtChieuDayChon.Name = "txtChieuDayChon";
            this.txtChieuDayChon.Size = new System.Drawing.Size(81, 22);
            this.txtChieuDayChon.TabIndex = 4;
            // 
            // txtChieuDayTinhToan
            // 
            this.txtChieuDayTinhToan.Location = new System.Drawing.Point(213, 73);
            this.txtChieuDayTinhToan.Name = "txtChieuDayTinhToan";
            this.txtChieuDayTinhToan.ReadOnly = true;
            this.txtChieuDayTinhToan.Size = new System.Drawing.Size(81, 22);
            this.txtChieuDayTinhToan.TabIndex = 4;
            // 
            // cboKieuBan
            // 
            this.cboKieuBan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKieuBan.FormattingEnabled = true;
            this.cboKieuBan.Items.AddRange(new object[] {
            "Bản loại dầm ,bản làm việc một phương m = (30-35) ",
            "Bản kê bốn cạnh ,bản làm việc hai phương m = (40-45) ",
            "Bản uốn 1 phương dạng bản công xôn m = (10-15)"});
            this.cboKieuBan.Location = new System.Drawing.Point(213, 15);
            this.cboKieuBan.Name = "cboKieuBan";
            this.cboKieuBan.Size = new System.Drawing.Size(382, 24);
            this.cboKieuBan.TabIndex = 3;
            this.cboKieuBan.SelectedIndexChanged += new System.EventHandler(this.cboKieuBan_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Kiểu bản:";
            // 
            // txtCanhNgan
            // 
            this.txtCanhNgan.Location = new System.Drawing.Point(212, 45);
            this.txtCanhNgan.Name = "txtCanhNgan";
            this.txtCanhNgan.Size = new System.Drawing.Size(81, 22);
            this.txtCanhNgan.TabIndex = 1;
            this.txtCanhNgan.Text = "3.6";
            this.txtCanhNgan.TextChanged += new System.EventHandler(this.txtCanhNgan_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chiều dài cạnh ngắn của bản (m)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCanhNgan);
            this.groupBox1.Controls.Add(this.txtChieuDayChon);
            this.groupBox1.Controls.Add(this.cboKieuBan);
            this.groupBox1.Controls.Add(this.txtChieuDayTinhToan);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(611, 110);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chọn chiều dày sàn";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.txtBchon);
            this.groupBox2.Controls.Add(this.txtBtt);
            this.groupBox2.Controls.Add(this.txtHchon);
            this.groupBox2.Controls.Add(this.txtHtt);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtChieuDaiDam);
            this.groupBox2.Controls.Add(this.cboKieuDam);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(611, 247);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chọn tiết diện dầm";
            // 
            // txtBchon
            // 
            this.txtBchon.Location = new System.Drawing.Point(497, 107);
            this.txtBchon.Name = "txtBchon";
            this.txtBchon.Size = new System.Drawing.Size(98, 22);
            this.txtBchon.TabIndex = 5;
            this.txtBchon.TextChanged += new System.EventHandler(this.txtBchon_TextChanged);
            // 
            // txtBtt
            // 
            this.txtBtt.Location = new System.Drawing.Point(497, 79);
            this.txtBtt.Name = "txtBtt";
            this.txtBtt.ReadOnly = true;
            this.txtBtt.Size = new System.Drawing.Size(98, 22);
            this.txtBtt.TabIndex = 5;
            // 
            // txtHchon
            // 
            this.txtHchon.Location = new System.Drawing.Point(214, 110);
            this.txtHchon.Name = "txtHchon";
            this.txtHchon.Size = new System.Drawing.Size(82, 22);
            this.txtHchon.TabIndex = 5;
            this.txtHchon.TextChanged += new System.EventHandler(this.txtHchon_TextChanged);
            // 
            // txtHtt
            // 
            this.txtHtt.Location = new System.Drawing.Point(214, 79);
            this.txtHtt.Name = "txtHtt";
            this.txtHtt.ReadOnly = true;
            this.txtHtt.Size = new System.Drawing.Size(82, 22);
            this.txtHtt.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(49, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(159, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Chiều cao dầm chọn (cm)";
            // 
            // txtChieuDaiDam
            // 
            this.txtChieuDaiDam.Location = new System.Drawing.Point(214, 51);
            this.txtChieuDaiDam.Name = "txtChieuDaiDam";
            this.txtChieuDaiDam.Size = new System.Drawing.Size(82, 22);
            this.txtChieuDaiDam.TabIndex = 4;
            this.txtChieuDaiDam.Text = "5";
            this.txtChieuDaiDam.TextChanged += new System.EventHandler(this.txtChieuDaiDam_TextChanged);
            // 
            // cboKieuDam
            // 
            this.cboKieuDam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKieuDam.FormattingEnabled = true;
            this.cboKieuDam.Items.AddRange(new object[] {
            "Dầm chính m = (8-12)",
            "Dầm phụ m = (12-16)",
            "Dầm côngxôn m = (5-7)"});
            this.cboKieuDam.Location = new System.Drawing.Point(214, 21);
            this.cboKieuDam.Name = "cboKieuDam";
            this.cboKieuDam.Size = new System.Drawing.Size(382, 24);
            this.cboKieuDam.TabIndex = 3;
            this.cboKieuDam.SelectedIndexChanged += new System.EventHandler(this.cboKieuDam_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(332, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(163, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Chiều rộng dầm chọn (cm)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(183, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Chiều rộng dầm tính toán (cm)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(179, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Chiều cao dầm tính toán (cm)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(92, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Chiều dài dầm (m)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(141, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Kiểu dầm:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labCheck);
            this.groupBox3.Controls.Add(this.txtDienTichChon);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtH);
            this.groupBox3.Controls.Add(this.txtB);
            this.groupBox3.Controls.Add(this.txtDienTichCotTinhToan);
            this.groupBox3.Controls.Add(this.txtSoTang);
            this.groupBox3.Controls.Add(this.txtDienTichTruyenTai);
            this.groupBox3.Controls.Add(this.cboBeTong);
            this.groupBox3.Controls.Add(this.cboKieuCot);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(12, 381);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(611, 163);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn tiết diện cột";
            // 
            // labCheck
            // 
            this.labCheck.AutoSize = true;
            this.labCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCheck.Location = new System.Drawing.Point(379, 126);
            this.labCheck.Name = "labCheck";
            this.labCheck.Size = new System.Drawing.Size(64, 16);
            this.labCheck.TabIndex = 9;
            this.labCheck.Text = "NOT OK";
            // 
            // txtDienTichChon
            // 
            this.txtDienTichChon.Location = new System.Drawing.Point(485, 92);
            this.txtDienTichChon.Name = "txtDienTichChon";
            this.txtDienTichChon.ReadOnly = true;
            this.txtDienTichChon.Size = new System.Drawing.Size(110, 22);
            this.txtDienTichChon.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(332, 98);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(148, 16);
            this.label18.TabIndex = 7;
            this.label18.Text = "Diện tích cột chọn (cm2)";
            // 
            // txtH
            // 
            this.txtH.Location = new System.Drawing.Point(301, 123);
            this.txtH.Name = "txtH";
            this.txtH.Size = new System.Drawing.Size(72, 22);
            this.txtH.TabIndex = 6;
            this.txtH.TextChanged += new System.EventHandler(this.txtH_TextChanged);
            // 
            // txtB
            // 
            this.txtB.Location = new System.Drawing.Point(203, 123);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(72, 22);
            this.txtB.TabIndex = 6;
            this.txtB.TextChanged += new System.EventHandler(this.txtB_TextChanged);
            // 
            // txtDienTichCotTinhToan
            // 
            this.txtDienTichCotTinhToan.Location = new System.Drawing.Point(203, 95);
            this.txtDienTichCotTinhToan.Name = "txtDienTichCotTinhToan";
            this.txtDienTichCotTinhToan.ReadOnly = true;
            this.txtDienTichCotTinhToan.Size = new System.Drawing.Size(122, 22);
            this.txtDienTichCotTinhToan.TabIndex = 5;
            // 
            // txtSoTang
            // 
            this.txtSoTang.Location = new System.Drawing.Point(514, 63);
            this.txtSoTang.Name = "txtSoTang";
            this.txtSoTang.Size = new System.Drawing.Size(81, 22);
            this.txtSoTang.TabIndex = 4;
            this.txtSoTang.Text = "9";
            this.txtSoTang.TextChanged += new System.EventHandler(this.txtSoTang_TextChanged);
            // 
            // txtDienTichTruyenTai
            // 
            this.txtDienTichTruyenTai.Location = new System.Drawing.Point(280, 63);
            this.txtDienTichTruyenTai.Name = "txtDienTichTruyenTai";
            this.txtDienTichTruyenTai.Size = new System.Drawing.Size(122, 22);
            this.txtDienTichTruyenTai.TabIndex = 3;
            this.txtDienTichTruyenTai.Text = "14.4";
            this.txtDienTichTruyenTai.TextChanged += new System.EventHandler(this.txtDienTichTruyenTai_TextChanged);
            // 
            // cboBeTong
            // 
            this.cboBeTong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeTong.FormattingEnabled = true;
            this.cboBeTong.Location = new System.Drawing.Point(514, 32);
            this.cboBeTong.Name = "cboBeTong";
            this.cboBeTong.Size = new System.Drawing.Size(81, 24);
            this.cboBeTong.TabIndex = 2;
            this.cboBeTong.SelectedIndexChanged += new System.EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // cboKieuCot
            // 
            this.cboKieuCot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKieuCot.FormattingEnabled = true;
            this.cboKieuCot.Items.AddRange(new object[] {
            "Cột trong nhà k = 1.1",
            "Cột biên k = 1.3",
            "Cột góc k = 1.5"});
            this.cboKieuCot.Location = new System.Drawing.Point(73, 32);
            this.cboKieuCot.Name = "cboKieuCot";
            this.cboKieuCot.Size = new System.Drawing.Size(331, 24);
            this.cboKieuCot.TabIndex = 1;
            this.cboKieuCot.SelectedIndexChanged += new System.EventHandler(this.cboKieuCot_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(282, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "x";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(451, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Bê tông:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(408, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Số tầng trên cột:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(182, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "Chọn kích thước cột (cm) BxH:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(171, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Diện tích cột tính toán (cm2):";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(257, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Diện tích phần tải trọng truyền vào cột (m2)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Loại cột:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblBet);
            this.groupBox4.Controls.Add(this.txtBbetChon);
            this.groupBox4.Controls.Add(this.txtBbet);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtHbet);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(6, 138);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(589, 89);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Quy đổi ra dầm bẹt";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(181, 16);
            this.label19.TabIndex = 2;
            this.label19.Text = "Chọn chiều cao dầm bẹt (cm)";
            // 
            // txtHbet
            // 
            this.txtHbet.Location = new System.Drawing.Point(206, 32);
            this.txtHbet.Name = "txtHbet";
            this.txtHbet.Size = new System.Drawing.Size(82, 22);
            this.txtHbet.TabIndex = 5;
            this.txtHbet.TextChanged += new System.EventHandler(this.txtHbet_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(183, 16);
            this.label20.TabIndex = 2;
            this.label20.Text = "Bề rộng dầm bẹt quy đổi (cm)";
            // 
            // txtBbet
            // 
            this.txtBbet.Location = new System.Drawing.Point(206, 59);
            this.txtBbet.Name = "txtBbet";
            this.txtBbet.ReadOnly = true;
            this.txtBbet.Size = new System.Drawing.Size(82, 22);
            this.txtBbet.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(294, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(114, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "Chọn bề rộng(cm)";
            // 
            // txtBbetChon
            // 
            this.txtBbetChon.Location = new System.Drawing.Point(414, 59);
            this.txtBbetChon.Name = "txtBbetChon";
            this.txtBbetChon.Size = new System.Drawing.Size(85, 22);
            this.txtBbetChon.TabIndex = 6;
            this.txtBbetChon.TextChanged += new System.EventHandler(this.txtBbetChon_TextChanged);
            // 
            // lblBet
            // 
            this.lblBet.AutoSize = true;
            this.lblBet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBet.Location = new System.Drawing.Point(505, 62);
            this.lblBet.Name = "lblBet";
            this.lblBet.Size = new System.Drawing.Size(64, 16);
            this.lblBet.TabIndex = 9;
            this.lblBet.Text = "NOT OK";
            // 
            // frmSoBoTietDien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 556);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmSoBoTietDien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sơ bộ tiết diện";
            this.Load += new System.EventHandler(this.frmSoBoTietDien_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtCanhNgan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboKieuBan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtChieuDayChon;
        private System.Windows.Forms.TextBox txtChieuDayTinhToan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtChieuDaiDam;
        private System.Windows.Forms.ComboBox cboKieuDam;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBchon;
        private System.Windows.Forms.TextBox txtBtt;
        private System.Windows.Forms.TextBox txtHchon;
        private System.Windows.Forms.TextBox txtHtt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboKieuCot;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboBeTong;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSoTang;
        private System.Windows.Forms.TextBox txtDienTichTruyenTai;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtH;
        private System.Windows.Forms.TextBox txtB;
        private System.Windows.Forms.TextBox txtDienTichCotTinhToan;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDienTichChon;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labCheck;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtBbet;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHbet;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtBbetChon;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblBet;
    }
}
