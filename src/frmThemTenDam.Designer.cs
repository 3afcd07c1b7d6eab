namespace Load
{
    partial class frmThemTenDam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThemTenDam));
            this.txtTenDam = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridTenDam = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridPhanTuCuaDam = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnThemPhanTu = new System.Windows.Forms.Button();
            this.btnXoaPhanTu = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gridPhanTu = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnThemTenDam = new System.Windows.Forms.Button();
            this.btnXoaTenDam = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTang = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenDam)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhanTuCuaDam)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhanTu)).BeginInit();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTenDam
            // 
            this.txtTenDam.Location = new System.Drawing.Point(265, 8);
            this.txtTenDam.Name = "txtTenDam";
            this.txtTenDam.Size = new System.Drawing.Size(191, 22);
            this.txtTenDam.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(184, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Tên dầm: ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 55);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 524);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gridTenDam);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(166, 519);
            this.panel3.TabIndex = 0;
            // 
            // gridTenDam
            // 
            this.gridTenDam.AllowUserToAddRows = false;
            this.gridTenDam.AllowUserToDeleteRows = false;
            this.gridTenDam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTenDam.Location = new System.Drawing.Point(3, 3);
            this.gridTenDam.MultiSelect = false;
            this.gridTenDam.Name = "gridTenDam";
            this.gridTenDam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTenDam.Size = new System.Drawing.Size(160, 513);
            this.gridTenDam.TabIndex = 1;
            this.gridTenDam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTenDam_CellClick);
            this.gridTenDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridTenDam_KeyUp);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel4.Location = new System.Drawing.Point(175, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 519);
            this.panel4.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridPhanTuCuaDam);
            this.panel5.Location = new System.Drawing.Point(186, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(178, 519);
            this.panel5.TabIndex = 2;
            // 
            // gridPhanTuCuaDam
            // 
            this.gridPhanTuCuaDam.AllowUserToAddRows = false;
            this.gridPhanTuCuaDam.AllowUserToDeleteRows = false;
            this.gridPhanTuCuaDam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPhanTuCuaDam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPhanTuCuaDam.Location = new System.Drawing.Point(3, 3);
            this.gridPhanTuCuaDam.Name = "gridPhanTuCuaDam";
            this.gridPhanTuCuaDam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPhanTuCuaDam.Size = new System.Drawing.Size(172, 513);
            this.gridPhanTuCuaDam.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Location = new System.Drawing.Point(370, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(97, 519);
            this.panel6.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel8.Controls.Add(this.btnThemPhanTu);
            this.panel8.Controls.Add(this.btnXoaPhanTu);
            this.panel8.Location = new System.Drawing.Point(14, 223);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(69, 73);
            this.panel8.TabIndex = 2;
            // 
            // btnThemPhanTu
            // 
            this.btnThemPhanTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThemPhanTu.Location = new System.Drawing.Point(0, 3);
            this.btnThemPhanTu.Name = "btnThemPhanTu";
            this.btnThemPhanTu.Size = new System.Drawing.Size(69, 30);
            this.btnThemPhanTu.TabIndex = 0;
            this.btnThemPhanTu.Text = "<<";
            this.btnThemPhanTu.UseVisualStyleBackColor = true;
            this.btnThemPhanTu.Click += new System.EventHandler(this.btnThemPhanTu_Click);
            // 
            // btnXoaPhanTu
            // 
            this.btnXoaPhanTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoaPhanTu.Location = new System.Drawing.Point(0, 39);
            this.btnXoaPhanTu.Name = "btnXoaPhanTu";
            this.btnXoaPhanTu.Size = new System.Drawing.Size(69, 30);
            this.btnXoaPhanTu.TabIndex = 0;
            this.btnXoaPhanTu.Text = ">>";
            this.btnXoaPhanTu.UseVisualStyleBackColor = true;
            this.btnXoaPhanTu.Click += new System.EventHandler(this.btnXoaPhanTu_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gridPhanTu);
            this.panel7.Location = new System.Drawing.Point(473, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(203, 517);
            this.panel7.TabIndex = 4;
            // 
            // gridPhanTu
            // 
            this.gridPhanTu.AllowUserToAddRows = false;
            this.gridPhanTu.AllowUserToDeleteRows = false;
            this.gridPhanTu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPhanTu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPhanTu.Location = new System.Drawing.Point(3, 4);
            this.gridPhanTu.Name = "gridPhanTu";
            this.gridPhanTu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPhanTu.Size = new System.Drawing.Size(197, 513);
            this.gridPhanTu.TabIndex = 3;
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.cboTang);
            this.panel10.Controls.Add(this.btnOK);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.btnThemTenDam);
            this.panel10.Controls.Add(this.txtTenDam);
            this.panel10.Controls.Add(this.btnXoaTenDam);
            this.panel10.Location = new System.Drawing.Point(6, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(569, 37);
            this.panel10.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Tầng: ";
            // 
            // cboTang
            // 
            this.cboTang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTang.FormattingEnabled = true;
            this.cboTang.Location = new System.Drawing.Point(55, 7);
            this.cboTang.Name = "cboTang";
            this.cboTang.Size = new System.Drawing.Size(120, 24);
            this.cboTang.TabIndex = 0;
            this.cboTang.SelectedIndexChanged += new System.EventHandler(this.cboTang_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Load.Properties.Resources.icons8_ok_24;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(534, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(30, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnThemTenDam
            // 
            this.btnThemTenDam.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemTenDam.Location = new System.Drawing.Point(462, 4);
            this.btnThemTenDam.Name = "btnThemTenDam";
            this.btnThemTenDam.Size = new System.Drawing.Size(30, 30);
            this.btnThemTenDam.TabIndex = 1;
            this.btnThemTenDam.UseVisualStyleBackColor = true;
            this.btnThemTenDam.Click += new System.EventHandler(this.btnThemTenDam_Click);
            // 
            // btnXoaTenDam
            // 
            this.btnXoaTenDam.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaTenDam.Location = new System.Drawing.Point(498, 4);
            this.btnXoaTenDam.Name = "btnXoaTenDam";
            this.btnXoaTenDam.Size = new System.Drawing.Size(30, 30);
            this.btnXoaTenDam.TabIndex = 1;
            this.btnXoaTenDam.UseVisualStyleBackColor = true;
            this.btnXoaTenDam.Click += new System.EventHandler(this.btnXoaTenDam_Click);
            // 
            // frmThemTenDam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 589);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel10);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmThemTenDam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm tên dầm";
            this.Load += new System.EventHandler(this.frmThemTenDam_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTenDam)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhanTuCuaDam)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhanTu)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtTenDam;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnThemPhanTu;
        private System.Windows.Forms.Button btnXoaPhanTu;
        private System.Windows.Forms.DataGridView gridTenDam;
        private System.Windows.Forms.DataGridView gridPhanTuCuaDam;
        private System.Windows.Forms.DataGridView gridPhanTu;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnThemTenDam;
        private System.Windows.Forms.Button btnXoaTenDam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTang;
    }
}
