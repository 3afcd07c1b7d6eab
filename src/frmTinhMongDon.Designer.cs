namespace Load
{
    partial class frmTinhMongDon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinhMongDon));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTenMong = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLy = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHm = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtH1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtA = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboLopDat = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCy = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTLR = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboThepX = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtKcX = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboThepY = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKcY = new System.Windows.Forms.TextBox();
            this.btnNhapEtab = new System.Windows.Forms.Button();
            this.btnToHop = new System.Windows.Forms.Button();
            this.btnTenMong = new System.Windows.Forms.Button();
            this.btnDiaChat = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.labKetQua = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridMongDon = new System.Windows.Forms.DataGridView();
            this.gridNoiLucTieuChuan = new System.Windows.Forms.DataGridView();
            this.gridTinhLun = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMongDon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoiLucTieuChuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhLun)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboTenMong);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtLx);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtLy);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtHm);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtH1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtA);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cboLopDat);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtCx);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtCy);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtX);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtY);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtTLR);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cboThepX);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtKcX);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cboThepY);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtKcY);
            this.panel1.Controls.Add(this.btnNhapEtab);
            this.panel1.Controls.Add(this.btnToHop);
            this.panel1.Controls.Add(this.btnTenMong);
            this.panel1.Controls.Add(this.btnDiaChat);
            this.panel1.Controls.Add(this.btnRun);
            this.panel1.Controls.Add(this.btnXuatExcel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.txtPath);
            this.panel1.Controls.Add(this.labKetQua);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 140);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Tên móng";
            // 
            // cboTenMong
            // 
            this.cboTenMong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTenMong.FormattingEnabled = true;
            this.cboTenMong.Location = new System.Drawing.Point(85, 10);
            this.cboTenMong.Name = "cboTenMong";
            this.cboTenMong.Size = new System.Drawing.Size(100, 24);
            this.cboTenMong.TabIndex = 1;
            this.cboTenMong.SelectedIndexChanged += new System.EventHandler(this.cboTenMong_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Lx (m)";
            // 
            // txtLx
            // 
            this.txtLx.Location = new System.Drawing.Point(245, 10);
            this.txtLx.Name = "txtLx";
            this.txtLx.Size = new System.Drawing.Size(50, 22);
            this.txtLx.TabIndex = 2;
            this.txtLx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLx.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Ly (m)";
            // 
            // txtLy
            // 
            this.txtLy.Location = new System.Drawing.Point(355, 10);
            this.txtLy.Name = "txtLy";
            this.txtLy.Size = new System.Drawing.Size(50, 22);
            this.txtLy.TabIndex = 3;
            this.txtLy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLy.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(415, 13);
            this.label4.Name = "label4";
            this.label4.Text = "Hm (m)";
            // 
            // txtHm
            // 
            this.txtHm.Location = new System.Drawing.Point(470, 10);
            this.txtHm.Name = "txtHm";
            this.txtHm.Size = new System.Drawing.Size(50, 22);
            this.txtHm.TabIndex = 4;
            this.txtHm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHm.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 13);
            this.label5.Name = "label5";
            this.label5.Text = "H1 (m)";
            // 
            // txtH1
            // 
            this.txtH1.Location = new System.Drawing.Point(585, 10);
            this.txtH1.Name = "txtH1";
            this.txtH1.Size = new System.Drawing.Size(50, 22);
            this.txtH1.TabIndex = 5;
            this.txtH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtH1.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(645, 13);
            this.label6.Name = "label6";
            this.label6.Text = "a (m)";
            // 
            // txtA
            // 
            this.txtA.Location = new System.Drawing.Point(695, 10);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(50, 22);
            this.txtA.TabIndex = 6;
            this.txtA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtA.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 43);
            this.label7.Name = "label7";
            this.label7.Text = "Lớp đất";
            // 
            // cboLopDat
            // 
            this.cboLopDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLopDat.FormattingEnabled = true;
            this.cboLopDat.Location = new System.Drawing.Point(85, 40);
            this.cboLopDat.Name = "cboLopDat";
            this.cboLopDat.Size = new System.Drawing.Size(100, 24);
            this.cboLopDat.TabIndex = 7;
            this.cboLopDat.SelectedIndexChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(195, 43);
            this.label8.Name = "label8";
            this.label8.Text = "Cx (m)";
            // 
            // txtCx
            // 
            this.txtCx.Location = new System.Drawing.Point(245, 40);
            this.txtCx.Name = "txtCx";
            this.txtCx.Size = new System.Drawing.Size(50, 22);
            this.txtCx.TabIndex = 8;
            this.txtCx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCx.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(305, 43);
            this.label9.Name = "label9";
            this.label9.Text = "Cy (m)";
            // 
            // txtCy
            // 
            this.txtCy.Location = new System.Drawing.Point(355, 40);
            this.txtCy.Name = "txtCy";
            this.txtCy.Size = new System.Drawing.Size(50, 22);
            this.txtCy.TabIndex = 9;
            this.txtCy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCy.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(415, 43);
            this.label10.Name = "label10";
            this.label10.Text = "Xc (m)";
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(470, 40);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(50, 22);
            this.txtX.TabIndex = 10;
            this.txtX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtX.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(530, 43);
            this.label11.Name = "label11";
            this.label11.Text = "Yc (m)";
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(585, 40);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(50, 22);
            this.txtY.TabIndex = 11;
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtY.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(645, 43);
            this.label12.Name = "label12";
            this.label12.Text = "γ'II";
            // 
            // txtTLR
            // 
            this.txtTLR.Location = new System.Drawing.Point(695, 40);
            this.txtTLR.Name = "txtTLR";
            this.txtTLR.Size = new System.Drawing.Size(50, 22);
            this.txtTLR.TabIndex = 12;
            this.txtTLR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTLR.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(195, 73);
            this.label13.Name = "label13";
            this.label13.Text = "Thép X: Ø";
            // 
            // cboThepX
            // 
            this.cboThepX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThepX.FormattingEnabled = true;
            this.cboThepX.Location = new System.Drawing.Point(265, 70);
            this.cboThepX.Name = "cboThepX";
            this.cboThepX.Size = new System.Drawing.Size(50, 24);
            this.cboThepX.TabIndex = 13;
            this.cboThepX.SelectedIndexChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(325, 73);
            this.label14.Name = "label14";
            this.label14.Text = "a (mm)";
            // 
            // txtKcX
            // 
            this.txtKcX.Location = new System.Drawing.Point(380, 70);
            this.txtKcX.Name = "txtKcX";
            this.txtKcX.Size = new System.Drawing.Size(50, 22);
            this.txtKcX.TabIndex = 14;
            this.txtKcX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKcX.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(440, 73);
            this.label15.Name = "label15";
            this.label15.Text = "Thép Y: Ø";
            // 
            // cboThepY
            // 
            this.cboThepY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThepY.FormattingEnabled = true;
            this.cboThepY.Location = new System.Drawing.Point(510, 70);
            this.cboThepY.Name = "cboThepY";
            this.cboThepY.Size = new System.Drawing.Size(50, 24);
            this.cboThepY.TabIndex = 15;
            this.cboThepY.SelectedIndexChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(570, 73);
            this.label16.Name = "label16";
            this.label16.Text = "a (mm)";
            // 
            // txtKcY
            // 
            this.txtKcY.Location = new System.Drawing.Point(625, 70);
            this.txtKcY.Name = "txtKcY";
            this.txtKcY.Size = new System.Drawing.Size(50, 22);
            this.txtKcY.TabIndex = 16;
            this.txtKcY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKcY.TextChanged += new System.EventHandler(this.ThongSoMong_Changed);
            // 
            // btnNhapEtab
            // 
            this.btnNhapEtab.Image = global::Load.Properties.Resources.icons8_microsoft_access_24;
            this.btnNhapEtab.Location = new System.Drawing.Point(5, 100);
            this.btnNhapEtab.Name = "btnNhapEtab";
            this.btnNhapEtab.Size = new System.Drawing.Size(30, 30);
            this.btnNhapEtab.TabIndex = 17;
            this.btnNhapEtab.UseVisualStyleBackColor = true;
            this.btnNhapEtab.Click += new System.EventHandler(this.btnNhapEtab_Click);
            // 
            // btnToHop
            // 
            this.btnToHop.Image = global::Load.Properties.Resources.icons8_check_mark_24;
            this.btnToHop.Location = new System.Drawing.Point(40, 100);
            this.btnToHop.Name = "btnToHop";
            this.btnToHop.Size = new System.Drawing.Size(30, 30);
            this.btnToHop.TabIndex = 18;
            this.btnToHop.UseVisualStyleBackColor = true;
            this.btnToHop.Click += new System.EventHandler(this.btnToHop_Click);
            // 
            // btnTenMong
            // 
            this.btnTenMong.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnTenMong.Location = new System.Drawing.Point(75, 100);
            this.btnTenMong.Name = "btnTenMong";
            this.btnTenMong.Size = new System.Drawing.Size(30, 30);
            this.btnTenMong.TabIndex = 19;
            this.btnTenMong.UseVisualStyleBackColor = true;
            this.btnTenMong.Click += new System.EventHandler(this.btnTenMong_Click);
            // 
            // btnDiaChat
            // 
            this.btnDiaChat.Image = global::Load.Properties.Resources.icons8_list_view_24;
            this.btnDiaChat.Location = new System.Drawing.Point(110, 100);
            this.btnDiaChat.Name = "btnDiaChat";
            this.btnDiaChat.Size = new System.Drawing.Size(30, 30);
            this.btnDiaChat.TabIndex = 20;
            this.btnDiaChat.UseVisualStyleBackColor = true;
            this.btnDiaChat.Click += new System.EventHandler(this.btnDiaChat_Click);
            // 
            // btnRun
            // 
            this.btnRun.Image = global::Load.Properties.Resources.icons8_play_button_circled_241;
            this.btnRun.Location = new System.Drawing.Point(145, 100);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(30, 30);
            this.btnRun.TabIndex = 21;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Image = global::Load.Properties.Resources.icons8_export_excel_24;
            this.btnXuatExcel.Location = new System.Drawing.Point(180, 100);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(30, 30);
            this.btnXuatExcel.TabIndex = 22;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Load.Properties.Resources.save24;
            this.btnSave.Location = new System.Drawing.Point(215, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(30, 30);
            this.btnSave.TabIndex = 23;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::Load.Properties.Resources.opened24;
            this.btnOpen.Location = new System.Drawing.Point(250, 100);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(30, 30);
            this.btnOpen.TabIndex = 24;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(285, 104);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(460, 22);
            this.txtPath.TabIndex = 25;
            // 
            // labKetQua
            // 
            this.labKetQua.AutoSize = true;
            this.labKetQua.Location = new System.Drawing.Point(770, 8);
            this.labKetQua.Name = "labKetQua";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 140);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(981, 391);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridMongDon);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(973, 335);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Nội lực tính toán";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridNoiLucTieuChuan);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(973, 335);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Nội lực tiêu chuẩn";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gridTinhLun);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(973, 335);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Tính lún";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gridMongDon
            // 
            this.gridMongDon.AllowUserToAddRows = false;
            this.gridMongDon.AllowUserToDeleteRows = false;
            this.gridMongDon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMongDon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMongDon.Location = new System.Drawing.Point(3, 3);
            this.gridMongDon.Name = "gridMongDon";
            this.gridMongDon.RowHeadersWidth = 51;
            this.gridMongDon.Size = new System.Drawing.Size(967, 329);
            this.gridMongDon.TabIndex = 0;
            // 
            // gridNoiLucTieuChuan
            // 
            this.gridNoiLucTieuChuan.AllowUserToAddRows = false;
            this.gridNoiLucTieuChuan.AllowUserToDeleteRows = false;
            this.gridNoiLucTieuChuan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNoiLucTieuChuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNoiLucTieuChuan.Location = new System.Drawing.Point(3, 3);
            this.gridNoiLucTieuChuan.Name = "gridNoiLucTieuChuan";
            this.gridNoiLucTieuChuan.RowHeadersWidth = 51;
            this.gridNoiLucTieuChuan.Size = new System.Drawing.Size(967, 329);
            this.gridNoiLucTieuChuan.TabIndex = 0;
            // 
            // gridTinhLun
            // 
            this.gridTinhLun.AllowUserToAddRows = false;
            this.gridTinhLun.AllowUserToDeleteRows = false;
            this.gridTinhLun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTinhLun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTinhLun.Location = new System.Drawing.Point(3, 3);
            this.gridTinhLun.Name = "gridTinhLun";
            this.gridTinhLun.RowHeadersWidth = 51;
            this.gridTinhLun.Size = new System.Drawing.Size(967, 329);
            this.gridTinhLun.TabIndex = 0;
            // 
            // frmTinhMongDon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(981, 531);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTinhMongDon";
            this.Text = " Móng đơn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTinhMongDon_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMongDon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoiLucTieuChuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhLun)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTenMong;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtH1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLopDat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTLR;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboThepX;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtKcX;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboThepY;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtKcY;
        private System.Windows.Forms.Button btnNhapEtab;
        private System.Windows.Forms.Button btnToHop;
        private System.Windows.Forms.Button btnTenMong;
        private System.Windows.Forms.Button btnDiaChat;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label labKetQua;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView gridMongDon;
        private System.Windows.Forms.DataGridView gridNoiLucTieuChuan;
        private System.Windows.Forms.DataGridView gridTinhLun;
    }
}
