namespace Load
{
    partial class frmTinhTaiSan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinhTaiSan));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gridLopVatLieu = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnXoaLVL = new System.Windows.Forms.Button();
            this.btnThemLVL = new System.Windows.Forms.Button();
            this.btnDownLVL = new System.Windows.Forms.Button();
            this.btnUpLVL = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.gridTinhTaiSan = new System.Windows.Forms.DataGridView();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnXoaTTS = new System.Windows.Forms.Button();
            this.btnMoMau = new System.Windows.Forms.Button();
            this.btnCopyTTS = new System.Windows.Forms.Button();
            this.btnLuuMau = new System.Windows.Forms.Button();
            this.btnThemTTS = new System.Windows.Forms.Button();
            this.btnDownTTS = new System.Windows.Forms.Button();
            this.btnUpTTS = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLopVatLieu)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhTaiSan)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 271);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(838, 271);
            this.panel3.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.gridLopVatLieu);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 33);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(838, 198);
            this.panel8.TabIndex = 3;
            // 
            // gridLopVatLieu
            // 
            this.gridLopVatLieu.AllowUserToAddRows = false;
            this.gridLopVatLieu.AllowUserToDeleteRows = false;
            this.gridLopVatLieu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLopVatLieu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLopVatLieu.Location = new System.Drawing.Point(4, 4);
            this.gridLopVatLieu.Margin = new System.Windows.Forms.Padding(4);
            this.gridLopVatLieu.MultiSelect = false;
            this.gridLopVatLieu.Name = "gridLopVatLieu";
            this.gridLopVatLieu.RowHeadersWidth = 51;
            this.gridLopVatLieu.Size = new System.Drawing.Size(830, 190);
            this.gridLopVatLieu.TabIndex = 7;
            this.gridLopVatLieu.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridLopVatLieu_CellBeginEdit);
            this.gridLopVatLieu.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLopVatLieu_CellEndEdit);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 231);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(838, 40);
            this.panel7.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.btnXoaLVL);
            this.panel10.Controls.Add(this.btnThemLVL);
            this.panel10.Controls.Add(this.btnDownLVL);
            this.panel10.Controls.Add(this.btnUpLVL);
            this.panel10.Location = new System.Drawing.Point(337, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(164, 34);
            this.panel10.TabIndex = 8;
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
            // panel6
            // 
            this.panel6.Controls.Add(this.label1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(838, 28);
            this.panel6.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lớp vật liệu";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.ForeColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(838, 5);
            this.panel5.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(838, 250);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(838, 250);
            this.panel4.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.gridTinhTaiSan);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(838, 250);
            this.panel9.TabIndex = 1;
            // 
            // gridTinhTaiSan
            // 
            this.gridTinhTaiSan.AllowUserToAddRows = false;
            this.gridTinhTaiSan.AllowUserToDeleteRows = false;
            this.gridTinhTaiSan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTinhTaiSan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTinhTaiSan.Location = new System.Drawing.Point(4, 3);
            this.gridTinhTaiSan.MultiSelect = false;
            this.gridTinhTaiSan.Name = "gridTinhTaiSan";
            this.gridTinhTaiSan.Size = new System.Drawing.Size(830, 208);
            this.gridTinhTaiSan.TabIndex = 1;
            this.gridTinhTaiSan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTinhTaiSan_CellClick);
            this.gridTinhTaiSan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridTinhTaiSan_KeyUp);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 215);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(838, 35);
            this.panel12.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel13.Controls.Add(this.btnXoaTTS);
            this.panel13.Controls.Add(this.btnMoMau);
            this.panel13.Controls.Add(this.btnCopyTTS);
            this.panel13.Controls.Add(this.btnLuuMau);
            this.panel13.Controls.Add(this.btnThemTTS);
            this.panel13.Controls.Add(this.btnDownTTS);
            this.panel13.Controls.Add(this.btnUpTTS);
            this.panel13.Location = new System.Drawing.Point(273, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(292, 34);
            this.panel13.TabIndex = 8;
            // 
            // btnXoaTTS
            // 
            this.btnXoaTTS.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaTTS.Location = new System.Drawing.Point(85, 3);
            this.btnXoaTTS.Name = "btnXoaTTS";
            this.btnXoaTTS.Size = new System.Drawing.Size(35, 30);
            this.btnXoaTTS.TabIndex = 2;
            this.btnXoaTTS.UseVisualStyleBackColor = true;
            this.btnXoaTTS.Click += new System.EventHandler(this.btnXoaTTS_Click);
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
            // btnCopyTTS
            // 
            this.btnCopyTTS.Image = global::Load.Properties.Resources.icons8_copy_24;
            this.btnCopyTTS.Location = new System.Drawing.Point(3, 2);
            this.btnCopyTTS.Name = "btnCopyTTS";
            this.btnCopyTTS.Size = new System.Drawing.Size(35, 30);
            this.btnCopyTTS.TabIndex = 0;
            this.btnCopyTTS.UseVisualStyleBackColor = true;
            this.btnCopyTTS.Click += new System.EventHandler(this.btnCopyTTS_Click);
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
            // btnThemTTS
            // 
            this.btnThemTTS.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemTTS.Location = new System.Drawing.Point(44, 3);
            this.btnThemTTS.Name = "btnThemTTS";
            this.btnThemTTS.Size = new System.Drawing.Size(35, 30);
            this.btnThemTTS.TabIndex = 1;
            this.btnThemTTS.UseVisualStyleBackColor = true;
            this.btnThemTTS.Click += new System.EventHandler(this.btnThemTTS_Click);
            // 
            // btnDownTTS
            // 
            this.btnDownTTS.Image = global::Load.Properties.Resources.icons8_down_24;
            this.btnDownTTS.Location = new System.Drawing.Point(167, 4);
            this.btnDownTTS.Name = "btnDownTTS";
            this.btnDownTTS.Size = new System.Drawing.Size(35, 30);
            this.btnDownTTS.TabIndex = 4;
            this.btnDownTTS.UseVisualStyleBackColor = true;
            this.btnDownTTS.Click += new System.EventHandler(this.btnDownTTS_Click);
            // 
            // btnUpTTS
            // 
            this.btnUpTTS.Image = global::Load.Properties.Resources.icons8_up_24;
            this.btnUpTTS.Location = new System.Drawing.Point(126, 3);
            this.btnUpTTS.Name = "btnUpTTS";
            this.btnUpTTS.Size = new System.Drawing.Size(35, 30);
            this.btnUpTTS.TabIndex = 3;
            this.btnUpTTS.UseVisualStyleBackColor = true;
            this.btnUpTTS.Click += new System.EventHandler(this.btnUpTTS_Click);
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(0, 210);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(838, 40);
            this.panel11.TabIndex = 0;
            // 
            // frmTinhTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 521);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTinhTaiSan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tĩnh tải sàn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTinhTaiSan_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLopVatLieu)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTinhTaiSan)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView gridLopVatLieu;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnXoaLVL;
        private System.Windows.Forms.Button btnThemLVL;
        private System.Windows.Forms.Button btnDownLVL;
        private System.Windows.Forms.Button btnUpLVL;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView gridTinhTaiSan;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button btnXoaTTS;
        private System.Windows.Forms.Button btnMoMau;
        private System.Windows.Forms.Button btnCopyTTS;
        private System.Windows.Forms.Button btnLuuMau;
        private System.Windows.Forms.Button btnThemTTS;
        private System.Windows.Forms.Button btnDownTTS;
        private System.Windows.Forms.Button btnUpTTS;
        private System.Windows.Forms.Panel panel11;
    }
}
