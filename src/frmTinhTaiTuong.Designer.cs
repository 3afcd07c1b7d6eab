namespace Load
{
    partial class frmTinhTaiTuong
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinhTaiTuong));
            this.paLopVatLieu = new System.Windows.Forms.Panel();
            this.gridLVL = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnXoaLVL = new System.Windows.Forms.Button();
            this.btnThemLVL = new System.Windows.Forms.Button();
            this.btnDownLVL = new System.Windows.Forms.Button();
            this.btnUpLVL = new System.Windows.Forms.Button();
            this.paTaiTuongVaChieuCaoTuong = new System.Windows.Forms.Panel();
            this.splitTinhTaiTuongVaChieuCaoTuong = new System.Windows.Forms.SplitContainer();
            this.gridTinhTaiTuong = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnXoaTTT = new System.Windows.Forms.Button();
            this.btnMoMau = new System.Windows.Forms.Button();
            this.chkCoCCT = new System.Windows.Forms.CheckBox();
            this.btnCopyTTT = new System.Windows.Forms.Button();
            this.btnLuuMau = new System.Windows.Forms.Button();
            this.btnThemTTT = new System.Windows.Forms.Button();
            this.btnDownTTT = new System.Windows.Forms.Button();
            this.btnUpTTT = new System.Windows.Forms.Button();
            this.gridCCT = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.paControlCCT = new System.Windows.Forms.Panel();
            this.btnXoaTatCaCCT = new System.Windows.Forms.Button();
            this.btnApDungTatCaCCT = new System.Windows.Forms.Button();
            this.txtHeSoCua = new System.Windows.Forms.TextBox();
            this.btnXoaCCT = new System.Windows.Forms.Button();
            this.btnThemCCT = new System.Windows.Forms.Button();
            this.btnDownCCT = new System.Windows.Forms.Button();
            this.btnUpCCT = new System.Windows.Forms.Button();
            this.paLopVatLieu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLVL)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.paTaiTuongVaChieuCaoTuong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTinhTaiTuongVaChieuCaoTuong)).BeginInit();
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel1.SuspendLayout();
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel2.SuspendLayout();
            this.splitTinhTaiTuongVaChieuCaoTuong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhTaiTuong)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCCT)).BeginInit();
            this.panel5.SuspendLayout();
            this.paControlCCT.SuspendLayout();
            this.SuspendLayout();
            // 
            // paLopVatLieu
            // 
            this.paLopVatLieu.Controls.Add(this.gridLVL);
            this.paLopVatLieu.Controls.Add(this.panel3);
            this.paLopVatLieu.Controls.Add(this.panel2);
            this.paLopVatLieu.Controls.Add(this.panel1);
            this.paLopVatLieu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paLopVatLieu.Location = new System.Drawing.Point(0, 280);
            this.paLopVatLieu.Name = "paLopVatLieu";
            this.paLopVatLieu.Size = new System.Drawing.Size(891, 252);
            this.paLopVatLieu.TabIndex = 0;
            // 
            // gridLVL
            // 
            this.gridLVL.AllowUserToAddRows = false;
            this.gridLVL.AllowUserToDeleteRows = false;
            this.gridLVL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLVL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLVL.Location = new System.Drawing.Point(3, 36);
            this.gridLVL.MultiSelect = false;
            this.gridLVL.Name = "gridLVL";
            this.gridLVL.RowHeadersWidth = 51;
            this.gridLVL.Size = new System.Drawing.Size(885, 179);
            this.gridLVL.TabIndex = 3;
            this.gridLVL.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridLVL_CellBeginEdit);
            this.gridLVL.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLVL_CellEndEdit);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(891, 25);
            this.panel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lớp vật liệu";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(891, 5);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 217);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 35);
            this.panel1.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.btnXoaLVL);
            this.panel10.Controls.Add(this.btnThemLVL);
            this.panel10.Controls.Add(this.btnDownLVL);
            this.panel10.Controls.Add(this.btnUpLVL);
            this.panel10.Location = new System.Drawing.Point(363, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(164, 34);
            this.panel10.TabIndex = 9;
            // 
            // btnXoaLVL
            // 
            this.btnXoaLVL.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaLVL.Location = new System.Drawing.Point(44, 3);
            this.btnXoaLVL.Name = "btnXoaLVL";
            this.btnXoaLVL.Size = new System.Drawing.Size(35, 30);
            this.btnXoaLVL.TabIndex = 2;
            this.btnXoaLVL.UseVisualStyleBackColor = true;
            this.btnXoaLVL.Click += new System.EventHandler(this.btnXoaLVL_Click);
            // 
            // btnThemLVL
            // 
            this.btnThemLVL.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemLVL.Location = new System.Drawing.Point(3, 3);
            this.btnThemLVL.Name = "btnThemLVL";
            this.btnThemLVL.Size = new System.Drawing.Size(35, 30);
            this.btnThemLVL.TabIndex = 1;
            this.btnThemLVL.UseVisualStyleBackColor = true;
            this.btnThemLVL.Click += new System.EventHandler(this.btnThemLVL_Click);
            // 
            // btnDownLVL
            // 
            this.btnDownLVL.Image = global::Load.Properties.Resources.icons8_down_24;
            this.btnDownLVL.Location = new System.Drawing.Point(126, 4);
            this.btnDownLVL.Name = "btnDownLVL";
            this.btnDownLVL.Size = new System.Drawing.Size(35, 30);
            this.btnDownLVL.TabIndex = 4;
            this.btnDownLVL.UseVisualStyleBackColor = true;
            this.btnDownLVL.Click += new System.EventHandler(this.btnDownLVL_Click);
            // 
            // btnUpLVL
            // 
            this.btnUpLVL.Image = global::Load.Properties.Resources.icons8_up_24;
            this.btnUpLVL.Location = new System.Drawing.Point(85, 3);
            this.btnUpLVL.Name = "btnUpLVL";
            this.btnUpLVL.Size = new System.Drawing.Size(35, 30);
            this.btnUpLVL.TabIndex = 3;
            this.btnUpLVL.UseVisualStyleBackColor = true;
            this.btnUpLVL.Click += new System.EventHandler(this.btnUpLVL_Click);
            // 
            // paTaiTuongVaChieuCaoTuong
            // 
            this.paTaiTuongVaChieuCaoTuong.Controls.Add(this.splitTinhTaiTuongVaChieuCaoTuong);
            this.paTaiTuongVaChieuCaoTuong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paTaiTuongVaChieuCaoTuong.Location = new System.Drawing.Point(0, 0);
            this.paTaiTuongVaChieuCaoTuong.Name = "paTaiTuongVaChieuCaoTuong";
            this.paTaiTuongVaChieuCaoTuong.Size = new System.Drawing.Size(891, 280);
            this.paTaiTuongVaChieuCaoTuong.TabIndex = 1;
            // 
            // splitTinhTaiTuongVaChieuCaoTuong
            // 
            this.splitTinhTaiTuongVaChieuCaoTuong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTinhTaiTuongVaChieuCaoTuong.Location = new System.Drawing.Point(0, 0);
            this.splitTinhTaiTuongVaChieuCaoTuong.Name = "splitTinhTaiTuongVaChieuCaoTuong";
            // 
            // splitTinhTaiTuongVaChieuCaoTuong.Panel1
            // 
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel1.Controls.Add(this.gridTinhTaiTuong);
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel1.Controls.Add(this.panel4);
            // 
            // splitTinhTaiTuongVaChieuCaoTuong.Panel2
            // 
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel2.Controls.Add(this.gridCCT);
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel2.Controls.Add(this.panel5);
            this.splitTinhTaiTuongVaChieuCaoTuong.Size = new System.Drawing.Size(891, 280);
            this.splitTinhTaiTuongVaChieuCaoTuong.SplitterDistance = 450;
            this.splitTinhTaiTuongVaChieuCaoTuong.TabIndex = 0;
            // 
            // gridTinhTaiTuong
            // 
            this.gridTinhTaiTuong.AllowUserToAddRows = false;
            this.gridTinhTaiTuong.AllowUserToDeleteRows = false;
            this.gridTinhTaiTuong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTinhTaiTuong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTinhTaiTuong.Location = new System.Drawing.Point(3, 3);
            this.gridTinhTaiTuong.MultiSelect = false;
            this.gridTinhTaiTuong.Name = "gridTinhTaiTuong";
            this.gridTinhTaiTuong.RowHeadersWidth = 51;
            this.gridTinhTaiTuong.Size = new System.Drawing.Size(444, 236);
            this.gridTinhTaiTuong.TabIndex = 1;
            this.gridTinhTaiTuong.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTinhTaiTuong_CellClick);
            this.gridTinhTaiTuong.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridTinhTaiTuong_KeyUp);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 245);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(450, 35);
            this.panel4.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel13.Controls.Add(this.btnXoaTTT);
            this.panel13.Controls.Add(this.btnMoMau);
            this.panel13.Controls.Add(this.chkCoCCT);
            this.panel13.Controls.Add(this.btnCopyTTT);
            this.panel13.Controls.Add(this.btnLuuMau);
            this.panel13.Controls.Add(this.btnThemTTT);
            this.panel13.Controls.Add(this.btnDownTTT);
            this.panel13.Controls.Add(this.btnUpTTT);
            this.panel13.Location = new System.Drawing.Point(21, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(397, 34);
            this.panel13.TabIndex = 9;
            // 
            // btnXoaTTT
            // 
            this.btnXoaTTT.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaTTT.Location = new System.Drawing.Point(85, 3);
            this.btnXoaTTT.Name = "btnXoaTTT";
            this.btnXoaTTT.Size = new System.Drawing.Size(35, 30);
            this.btnXoaTTT.TabIndex = 2;
            this.btnXoaTTT.UseVisualStyleBackColor = true;
            this.btnXoaTTT.Click += new System.EventHandler(this.btnXoaTTT_Click);
            // 
            // btnMoMau
            // 
            this.btnMoMau.Image = global::Load.Properties.Resources.opened242;
            this.btnMoMau.Location = new System.Drawing.Point(249, 2);
            this.btnMoMau.Name = "btnMoMau";
            this.btnMoMau.Size = new System.Drawing.Size(35, 30);
            this.btnMoMau.TabIndex = 6;
            this.btnMoMau.UseVisualStyleBackColor = true;
            this.btnMoMau.Click += new System.EventHandler(this.btnMoMau_Click);
            // 
            // chkCoCCT
            // 
            this.chkCoCCT.AutoSize = true;
            this.chkCoCCT.Checked = true;
            this.chkCoCCT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCoCCT.Location = new System.Drawing.Point(293, 6);
            this.chkCoCCT.Name = "chkCoCCT";
            this.chkCoCCT.Size = new System.Drawing.Size(73, 20);
            this.chkCoCCT.TabIndex = 6;
            this.chkCoCCT.Text = "Có CCT";
            this.chkCoCCT.UseVisualStyleBackColor = true;
            this.chkCoCCT.CheckedChanged += new System.EventHandler(this.chkDungCCT_CheckedChanged);
            // 
            // btnCopyTTT
            // 
            this.btnCopyTTT.Image = global::Load.Properties.Resources.icons8_copy_24;
            this.btnCopyTTT.Location = new System.Drawing.Point(3, 2);
            this.btnCopyTTT.Name = "btnCopyTTT";
            this.btnCopyTTT.Size = new System.Drawing.Size(35, 30);
            this.btnCopyTTT.TabIndex = 0;
            this.btnCopyTTT.UseVisualStyleBackColor = true;
            this.btnCopyTTT.Click += new System.EventHandler(this.btnCopyTTT_Click);
            // 
            // btnLuuMau
            // 
            this.btnLuuMau.Image = global::Load.Properties.Resources.icons8_add_folder_24;
            this.btnLuuMau.Location = new System.Drawing.Point(208, 2);
            this.btnLuuMau.Name = "btnLuuMau";
            this.btnLuuMau.Size = new System.Drawing.Size(35, 30);
            this.btnLuuMau.TabIndex = 5;
            this.btnLuuMau.UseVisualStyleBackColor = true;
            this.btnLuuMau.Click += new System.EventHandler(this.btnLuuMau_Click);
            // 
            // btnThemTTT
            // 
            this.btnThemTTT.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemTTT.Location = new System.Drawing.Point(44, 3);
            this.btnThemTTT.Name = "btnThemTTT";
            this.btnThemTTT.Size = new System.Drawing.Size(35, 30);
            this.btnThemTTT.TabIndex = 1;
            this.btnThemTTT.UseVisualStyleBackColor = true;
            this.btnThemTTT.Click += new System.EventHandler(this.btnThemTTT_Click);
            // 
            // btnDownTTT
            // 
            this.btnDownTTT.Image = global::Load.Properties.Resources.icons8_down_24;
            this.btnDownTTT.Location = new System.Drawing.Point(167, 4);
            this.btnDownTTT.Name = "btnDownTTT";
            this.btnDownTTT.Size = new System.Drawing.Size(35, 30);
            this.btnDownTTT.TabIndex = 4;
            this.btnDownTTT.UseVisualStyleBackColor = true;
            this.btnDownTTT.Click += new System.EventHandler(this.btnDownTTT_Click);
            // 
            // btnUpTTT
            // 
            this.btnUpTTT.Image = global::Load.Properties.Resources.icons8_up_24;
            this.btnUpTTT.Location = new System.Drawing.Point(126, 3);
            this.btnUpTTT.Name = "btnUpTTT";
            this.btnUpTTT.Size = new System.Drawing.Size(35, 30);
            this.btnUpTTT.TabIndex = 3;
            this.btnUpTTT.UseVisualStyleBackColor = true;
            this.btnUpTTT.Click += new System.EventHandler(this.btnUpTTT_Click);
            // 
            // gridCCT
            // 
            this.gridCCT.AllowUserToAddRows = false;
            this.gridCCT.AllowUserToDeleteRows = false;
            this.gridCCT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCCT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCCT.Location = new System.Drawing.Point(3, 3);
            this.gridCCT.MultiSelect = false;
            this.gridCCT.Name = "gridCCT";
            this.gridCCT.RowHeadersWidth = 51;
            this.gridCCT.Size = new System.Drawing.Size(431, 236);
            this.gridCCT.TabIndex = 1;
            this.gridCCT.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridCCT_CellBeginEdit);
            this.gridCCT.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCCT_CellEndEdit);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.paControlCCT);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 245);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(437, 35);
            this.panel5.TabIndex = 0;
            // 
            // paControlCCT
            // 
            this.paControlCCT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.paControlCCT.Controls.Add(this.btnXoaTatCaCCT);
            this.paControlCCT.Controls.Add(this.btnApDungTatCaCCT);
            this.paControlCCT.Controls.Add(this.txtHeSoCua);
            this.paControlCCT.Controls.Add(this.btnXoaCCT);
            this.paControlCCT.Controls.Add(this.btnThemCCT);
            this.paControlCCT.Controls.Add(this.btnDownCCT);
            this.paControlCCT.Controls.Add(this.btnUpCCT);
            this.paControlCCT.Location = new System.Drawing.Point(70, 1);
            this.paControlCCT.Name = "paControlCCT";
            this.paControlCCT.Size = new System.Drawing.Size(296, 34);
            this.paControlCCT.TabIndex = 10;
            // 
            // btnXoaTatCaCCT
            // 
            this.btnXoaTatCaCCT.Image = global::Load.Properties.Resources.icons8_close_24;
            this.btnXoaTatCaCCT.Location = new System.Drawing.Point(257, 3);
            this.btnXoaTatCaCCT.Name = "btnXoaTatCaCCT";
            this.btnXoaTatCaCCT.Size = new System.Drawing.Size(35, 30);
            this.btnXoaTatCaCCT.TabIndex = 8;
            this.btnXoaTatCaCCT.Tag = "Xóa tất cả chiều cao tường của tất cả tải tường";
            this.btnXoaTatCaCCT.UseVisualStyleBackColor = true;
            this.btnXoaTatCaCCT.Click += new System.EventHandler(this.btnXoaTatCaCCT_Click);
            // 
            // btnApDungTatCaCCT
            // 
            this.btnApDungTatCaCCT.Image = global::Load.Properties.Resources.icons8_all_24;
            this.btnApDungTatCaCCT.Location = new System.Drawing.Point(216, 2);
            this.btnApDungTatCaCCT.Name = "btnApDungTatCaCCT";
            this.btnApDungTatCaCCT.Size = new System.Drawing.Size(35, 30);
            this.btnApDungTatCaCCT.TabIndex = 7;
            this.btnApDungTatCaCCT.Tag = "Thêm chiều cao tường mới";
            this.btnApDungTatCaCCT.UseVisualStyleBackColor = true;
            this.btnApDungTatCaCCT.Click += new System.EventHandler(this.btnApDungTatCaCCT_Click);
            // 
            // txtHeSoCua
            // 
            this.txtHeSoCua.Location = new System.Drawing.Point(167, 5);
            this.txtHeSoCua.Name = "txtHeSoCua";
            this.txtHeSoCua.Size = new System.Drawing.Size(43, 22);
            this.txtHeSoCua.TabIndex = 5;
            this.txtHeSoCua.Text = "0.8";
            this.txtHeSoCua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeSoCua.TextChanged += new System.EventHandler(this.txtHeSoCua_TextChanged);
            // 
            // btnXoaCCT
            // 
            this.btnXoaCCT.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaCCT.Location = new System.Drawing.Point(44, 2);
            this.btnXoaCCT.Name = "btnXoaCCT";
            this.btnXoaCCT.Size = new System.Drawing.Size(35, 30);
            this.btnXoaCCT.TabIndex = 2;
            this.btnXoaCCT.UseVisualStyleBackColor = true;
            this.btnXoaCCT.Click += new System.EventHandler(this.btnXoaCCT_Click);
            // 
            // btnThemCCT
            // 
            this.btnThemCCT.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemCCT.Location = new System.Drawing.Point(3, 2);
            this.btnThemCCT.Name = "btnThemCCT";
            this.btnThemCCT.Size = new System.Drawing.Size(35, 30);
            this.btnThemCCT.TabIndex = 1;
            this.btnThemCCT.Tag = "Thêm chiều cao tường mới";
            this.btnThemCCT.UseVisualStyleBackColor = true;
            this.btnThemCCT.Click += new System.EventHandler(this.btnThemCCT_Click);
            // 
            // btnDownCCT
            // 
            this.btnDownCCT.Image = global::Load.Properties.Resources.icons8_down_24;
            this.btnDownCCT.Location = new System.Drawing.Point(126, 3);
            this.btnDownCCT.Name = "btnDownCCT";
            this.btnDownCCT.Size = new System.Drawing.Size(35, 30);
            this.btnDownCCT.TabIndex = 4;
            this.btnDownCCT.UseVisualStyleBackColor = true;
            this.btnDownCCT.Click += new System.EventHandler(this.btnDownCCT_Click);
            // 
            // btnUpCCT
            // 
            this.btnUpCCT.Image = global::Load.Properties.Resources.icons8_up_24;
            this.btnUpCCT.Location = new System.Drawing.Point(85, 2);
            this.btnUpCCT.Name = "btnUpCCT";
            this.btnUpCCT.Size = new System.Drawing.Size(35, 30);
            this.btnUpCCT.TabIndex = 3;
            this.btnUpCCT.UseVisualStyleBackColor = true;
            this.btnUpCCT.Click += new System.EventHandler(this.btnUpCCT_Click);
            // 
            // frmTinhTaiTuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 532);
            this.Controls.Add(this.paTaiTuongVaChieuCaoTuong);
            this.Controls.Add(this.paLopVatLieu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTinhTaiTuong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tĩnh tải tường";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTinhTaiTuong_Load);
            this.paLopVatLieu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLVL)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.paTaiTuongVaChieuCaoTuong.ResumeLayout(false);
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel1.ResumeLayout(false);
            this.splitTinhTaiTuongVaChieuCaoTuong.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTinhTaiTuongVaChieuCaoTuong)).EndInit();
            this.splitTinhTaiTuongVaChieuCaoTuong.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhTaiTuong)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCCT)).EndInit();
            this.panel5.ResumeLayout(false);
            this.paControlCCT.ResumeLayout(false);
            this.paControlCCT.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel paLopVatLieu;
        private System.Windows.Forms.DataGridView gridLVL;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel paTaiTuongVaChieuCaoTuong;
        private System.Windows.Forms.SplitContainer splitTinhTaiTuongVaChieuCaoTuong;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnXoaLVL;
        private System.Windows.Forms.Button btnThemLVL;
        private System.Windows.Forms.Button btnDownLVL;
        private System.Windows.Forms.Button btnUpLVL;
        private System.Windows.Forms.DataGridView gridTinhTaiTuong;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView gridCCT;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button btnXoaTTT;
        private System.Windows.Forms.Button btnMoMau;
        private System.Windows.Forms.Button btnCopyTTT;
        private System.Windows.Forms.Button btnLuuMau;
        private System.Windows.Forms.Button btnThemTTT;
        private System.Windows.Forms.Button btnDownTTT;
        private System.Windows.Forms.Button btnUpTTT;
        private System.Windows.Forms.Panel paControlCCT;
        private System.Windows.Forms.TextBox txtHeSoCua;
        private System.Windows.Forms.Button btnXoaCCT;
        private System.Windows.Forms.Button btnThemCCT;
        private System.Windows.Forms.Button btnDownCCT;
        private System.Windows.Forms.Button btnUpCCT;
        private System.Windows.Forms.CheckBox chkCoCCT;
        private System.Windows.Forms.Button btnXoaTatCaCCT;
        private System.Windows.Forms.Button btnApDungTatCaCCT;
    }
}
