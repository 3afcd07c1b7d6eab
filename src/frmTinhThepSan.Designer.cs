namespace Load
{
    partial class frmTinhThepSan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinhThepSan));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboBeTong = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboThep = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEs = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtXiR = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHamLuongCotThepMax = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboThep10 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRs10 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEs10 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtXiR10 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHamLuongCotThepMax10 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHamLuongCotThepMin = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTenSan = new System.Windows.Forms.TextBox();
            this.btnThemSan = new System.Windows.Forms.Button();
            this.btnXoaSan = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBaoVe = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridThepSan = new System.Windows.Forms.DataGridView();
            this.gridTenSan = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridThepSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenSan)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboBeTong);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtRb);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtEb);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cboThep);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtRs);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtEs);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtXiR);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtHamLuongCotThepMax);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cboThep10);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtRs10);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtEs10);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtXiR10);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txtHamLuongCotThepMax10);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtHamLuongCotThepMin);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.txtTenSan);
            this.panel1.Controls.Add(this.btnThemSan);
            this.panel1.Controls.Add(this.btnXoaSan);
            this.panel1.Controls.Add(this.btnXuatExcel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.txtPath);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtBaoVe);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 138);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.Text = "Bê tông";
            this.label1.TabIndex = 0;
            // 
            // cboBeTong
            // 
            this.cboBeTong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeTong.FormattingEnabled = true;
            this.cboBeTong.Location = new System.Drawing.Point(90, 4);
            this.cboBeTong.Name = "cboBeTong";
            this.cboBeTong.Size = new System.Drawing.Size(78, 24);
            this.cboBeTong.TabIndex = 1;
            this.cboBeTong.SelectedIndexChanged += new System.EventHandler(this.cboBeTong_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.Text = "Rb =";
            this.label2.TabIndex = 2;
            // 
            // txtRb
            // 
            this.txtRb.Location = new System.Drawing.Point(215, 4);
            this.txtRb.Name = "txtRb";
            this.txtRb.ReadOnly = true;
            this.txtRb.Size = new System.Drawing.Size(70, 22);
            this.txtRb.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(287, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 16);
            this.label3.Text = "T/m2";
            this.label3.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 16);
            this.label4.Text = "Eb =";
            this.label4.TabIndex = 5;
            // 
            // txtEb
            // 
            this.txtEb.Location = new System.Drawing.Point(375, 4);
            this.txtEb.Name = "txtEb";
            this.txtEb.ReadOnly = true;
            this.txtEb.Size = new System.Drawing.Size(80, 22);
            this.txtEb.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(457, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.Text = "T/m2";
            this.label5.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 16);
            this.label8.Text = "Thép Φ≥10";
            this.label8.TabIndex = 8;
            // 
            // cboThep
            // 
            this.cboThep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThep.FormattingEnabled = true;
            this.cboThep.Location = new System.Drawing.Point(90, 37);
            this.cboThep.Name = "cboThep";
            this.cboThep.Size = new System.Drawing.Size(78, 24);
            this.cboThep.TabIndex = 9;
            this.cboThep.SelectedIndexChanged += new System.EventHandler(this.cboThep_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 16);
            this.label9.Text = "Rs =";
            this.label9.TabIndex = 10;
            // 
            // txtRs
            // 
            this.txtRs.Location = new System.Drawing.Point(215, 37);
            this.txtRs.Name = "txtRs";
            this.txtRs.ReadOnly = true;
            this.txtRs.Size = new System.Drawing.Size(70, 22);
            this.txtRs.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(287, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 16);
            this.label10.Text = "T/m2";
            this.label10.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(335, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 16);
            this.label11.Text = "Es =";
            this.label11.TabIndex = 13;
            // 
            // txtEs
            // 
            this.txtEs.Location = new System.Drawing.Point(375, 37);
            this.txtEs.Name = "txtEs";
            this.txtEs.ReadOnly = true;
            this.txtEs.Size = new System.Drawing.Size(80, 22);
            this.txtEs.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(457, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 16);
            this.label12.Text = "T/m2";
            this.label12.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(510, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.Text = "ξR =";
            this.label13.TabIndex = 16;
            // 
            // txtXiR
            // 
            this.txtXiR.Location = new System.Drawing.Point(550, 37);
            this.txtXiR.Name = "txtXiR";
            this.txtXiR.ReadOnly = true;
            this.txtXiR.Size = new System.Drawing.Size(50, 22);
            this.txtXiR.TabIndex = 17;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(605, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 16);
            this.label14.Text = "μmax =";
            this.label14.TabIndex = 18;
            // 
            // txtHamLuongCotThepMax
            // 
            this.txtHamLuongCotThepMax.Location = new System.Drawing.Point(664, 37);
            this.txtHamLuongCotThepMax.Name = "txtHamLuongCotThepMax";
            this.txtHamLuongCotThepMax.Size = new System.Drawing.Size(37, 22);
            this.txtHamLuongCotThepMax.TabIndex = 19;
            this.txtHamLuongCotThepMax.TextChanged += new System.EventHandler(this.txtHamLuongCotThepMax_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(703, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 16);
            this.label15.Text = "%";
            this.label15.TabIndex = 20;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 16);
            this.label17.Text = "Thép Φ<10";
            this.label17.TabIndex = 21;
            // 
            // cboThep10
            // 
            this.cboThep10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThep10.FormattingEnabled = true;
            this.cboThep10.Location = new System.Drawing.Point(90, 70);
            this.cboThep10.Name = "cboThep10";
            this.cboThep10.Size = new System.Drawing.Size(78, 24);
            this.cboThep10.TabIndex = 22;
            this.cboThep10.SelectedIndexChanged += new System.EventHandler(this.cboThep10_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(175, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 16);
            this.label18.Text = "Rs =";
            this.label18.TabIndex = 23;
            // 
            // txtRs10
            // 
            this.txtRs10.Location = new System.Drawing.Point(215, 70);
            this.txtRs10.Name = "txtRs10";
            this.txtRs10.ReadOnly = true;
            this.txtRs10.Size = new System.Drawing.Size(70, 22);
            this.txtRs10.TabIndex = 24;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(287, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 16);
            this.label19.Text = "T/m2";
            this.label19.TabIndex = 25;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(335, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 16);
            this.label20.Text = "Es =";
            this.label20.TabIndex = 26;
            // 
            // txtEs10
            // 
            this.txtEs10.Location = new System.Drawing.Point(375, 70);
            this.txtEs10.Name = "txtEs10";
            this.txtEs10.ReadOnly = true;
            this.txtEs10.Size = new System.Drawing.Size(80, 22);
            this.txtEs10.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(457, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 16);
            this.label21.Text = "T/m2";
            this.label21.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(510, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 16);
            this.label22.Text = "ξR =";
            this.label22.TabIndex = 29;
            // 
            // txtXiR10
            // 
            this.txtXiR10.Location = new System.Drawing.Point(550, 70);
            this.txtXiR10.Name = "txtXiR10";
            this.txtXiR10.ReadOnly = true;
            this.txtXiR10.Size = new System.Drawing.Size(50, 22);
            this.txtXiR10.TabIndex = 30;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(605, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 16);
            this.label23.Text = "μmax =";
            this.label23.TabIndex = 31;
            // 
            // txtHamLuongCotThepMax10
            // 
            this.txtHamLuongCotThepMax10.Location = new System.Drawing.Point(664, 70);
            this.txtHamLuongCotThepMax10.Name = "txtHamLuongCotThepMax10";
            this.txtHamLuongCotThepMax10.Size = new System.Drawing.Size(37, 22);
            this.txtHamLuongCotThepMax10.TabIndex = 32;
            this.txtHamLuongCotThepMax10.TextChanged += new System.EventHandler(this.txtHamLuongCotThepMax10_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(703, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 16);
            this.label24.Text = "%";
            this.label24.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(730, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 16);
            this.label16.Text = "μmin =";
            this.label16.TabIndex = 34;
            // 
            // txtHamLuongCotThepMin
            // 
            this.txtHamLuongCotThepMin.Location = new System.Drawing.Point(782, 37);
            this.txtHamLuongCotThepMin.Name = "txtHamLuongCotThepMin";
            this.txtHamLuongCotThepMin.Size = new System.Drawing.Size(37, 22);
            this.txtHamLuongCotThepMin.TabIndex = 35;
            this.txtHamLuongCotThepMin.TextChanged += new System.EventHandler(this.txtHamLuongCotThepMin_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(821, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 16);
            this.label25.Text = "%";
            this.label25.TabIndex = 36;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 16);
            this.label26.Text = "Tên sàn";
            this.label26.TabIndex = 37;
            // 
            // txtTenSan
            // 
            this.txtTenSan.Location = new System.Drawing.Point(90, 103);
            this.txtTenSan.Name = "txtTenSan";
            this.txtTenSan.Size = new System.Drawing.Size(150, 22);
            this.txtTenSan.TabIndex = 38;
            // 
            // btnThemSan
            // 
            this.btnThemSan.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemSan.Location = new System.Drawing.Point(245, 99);
            this.btnThemSan.Name = "btnThemSan";
            this.btnThemSan.Size = new System.Drawing.Size(30, 30);
            this.btnThemSan.UseVisualStyleBackColor = true;
            this.btnThemSan.TabIndex = 39;
            this.btnThemSan.Click += new System.EventHandler(this.btnThemSan_Click);
            // 
            // btnXoaSan
            // 
            this.btnXoaSan.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaSan.Location = new System.Drawing.Point(280, 99);
            this.btnXoaSan.Name = "btnXoaSan";
            this.btnXoaSan.Size = new System.Drawing.Size(30, 30);
            this.btnXoaSan.UseVisualStyleBackColor = true;
            this.btnXoaSan.TabIndex = 40;
            this.btnXoaSan.Click += new System.EventHandler(this.btnXoaSan_Click);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Image = global::Load.Properties.Resources.icons8_export_excel_24;
            this.btnXuatExcel.Location = new System.Drawing.Point(325, 99);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(30, 30);
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.TabIndex = 41;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Load.Properties.Resources.save24;
            this.btnSave.Location = new System.Drawing.Point(360, 99);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(30, 30);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.TabIndex = 42;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::Load.Properties.Resources.opened24;
            this.btnOpen.Location = new System.Drawing.Point(395, 99);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(30, 30);
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.TabIndex = 43;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(430, 103);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(380, 22);
            this.txtPath.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(730, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 16);
            this.label6.Text = "abv =";
            this.label6.TabIndex = 45;
            // 
            // txtBaoVe
            // 
            this.txtBaoVe.Location = new System.Drawing.Point(782, 4);
            this.txtBaoVe.Name = "txtBaoVe";
            this.txtBaoVe.Size = new System.Drawing.Size(37, 22);
            this.txtBaoVe.TabIndex = 46;
            this.txtBaoVe.TextChanged += new System.EventHandler(this.txtBaoVe_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(821, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 16);
            this.label7.Text = "mm";
            this.label7.TabIndex = 47;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridThepSan);
            this.panel2.Controls.Add(this.gridTenSan);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 138);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(981, 393);
            this.panel2.TabIndex = 1;
            // 
            // gridThepSan
            // 
            this.gridThepSan.AllowUserToAddRows = false;
            this.gridThepSan.AllowUserToDeleteRows = false;
            this.gridThepSan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridThepSan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThepSan.Location = new System.Drawing.Point(200, 0);
            this.gridThepSan.MultiSelect = false;
            this.gridThepSan.Name = "gridThepSan";
            this.gridThepSan.RowHeadersWidth = 51;
            this.gridThepSan.Size = new System.Drawing.Size(781, 393);
            this.gridThepSan.TabIndex = 1;
            this.gridThepSan.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridThepSan_CellEndEdit);
            // 
            // gridTenSan
            // 
            this.gridTenSan.AllowUserToAddRows = false;
            this.gridTenSan.AllowUserToDeleteRows = false;
            this.gridTenSan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTenSan.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridTenSan.Location = new System.Drawing.Point(0, 0);
            this.gridTenSan.MultiSelect = false;
            this.gridTenSan.Name = "gridTenSan";
            this.gridTenSan.RowHeadersWidth = 25;
            this.gridTenSan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTenSan.Size = new System.Drawing.Size(200, 393);
            this.gridTenSan.TabIndex = 0;
            this.gridTenSan.SelectionChanged += new System.EventHandler(this.gridTenSan_SelectionChanged);
            // 
            // frmTinhThepSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 531);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTinhThepSan";
            this.Text = "Thép sàn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTinhThepSan_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridThepSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenSan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBeTong;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboThep;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtEs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtXiR;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHamLuongCotThepMax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboThep10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRs10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtEs10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtXiR10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtHamLuongCotThepMax10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHamLuongCotThepMin;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtTenSan;
        private System.Windows.Forms.Button btnThemSan;
        private System.Windows.Forms.Button btnXoaSan;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBaoVe;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView gridThepSan;
        private System.Windows.Forms.DataGridView gridTenSan;
    }
}
