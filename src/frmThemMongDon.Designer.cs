namespace Load
{
    partial class frmThemMongDon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThemMongDon));
            this.txtTenMong = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridTenMong = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridPointCuaMong = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnThemPoint = new System.Windows.Forms.Button();
            this.btnXoaPoint = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gridPoint = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnThemTenMong = new System.Windows.Forms.Button();
            this.btnXoaTenMong = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenMong)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPointCuaMong)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPoint)).BeginInit();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTenMong
            // 
            this.txtTenMong.Location = new System.Drawing.Point(85, 8);
            this.txtTenMong.Name = "txtTenMong";
            this.txtTenMong.Size = new System.Drawing.Size(191, 22);
            this.txtTenMong.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Tên móng: ";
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
            this.panel3.Controls.Add(this.gridTenMong);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(166, 519);
            this.panel3.TabIndex = 0;
            // 
            // gridTenMong
            // 
            this.gridTenMong.AllowUserToAddRows = false;
            this.gridTenMong.AllowUserToDeleteRows = false;
            this.gridTenMong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTenMong.Location = new System.Drawing.Point(3, 3);
            this.gridTenMong.MultiSelect = false;
            this.gridTenMong.Name = "gridTenMong";
            this.gridTenMong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTenMong.Size = new System.Drawing.Size(160, 513);
            this.gridTenMong.TabIndex = 1;
            this.gridTenMong.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTenMong_CellClick);
            this.gridTenMong.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridTenMong_KeyUp);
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
            this.panel5.Controls.Add(this.gridPointCuaMong);
            this.panel5.Location = new System.Drawing.Point(186, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(178, 519);
            this.panel5.TabIndex = 2;
            // 
            // gridPointCuaMong
            // 
            this.gridPointCuaMong.AllowUserToAddRows = false;
            this.gridPointCuaMong.AllowUserToDeleteRows = false;
            this.gridPointCuaMong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPointCuaMong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPointCuaMong.Location = new System.Drawing.Point(3, 3);
            this.gridPointCuaMong.Name = "gridPointCuaMong";
            this.gridPointCuaMong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPointCuaMong.Size = new System.Drawing.Size(172, 513);
            this.gridPointCuaMong.TabIndex = 2;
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
            this.panel8.Controls.Add(this.btnThemPoint);
            this.panel8.Controls.Add(this.btnXoaPoint);
            this.panel8.Location = new System.Drawing.Point(14, 223);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(69, 73);
            this.panel8.TabIndex = 2;
            // 
            // btnThemPoint
            // 
            this.btnThemPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThemPoint.Location = new System.Drawing.Point(0, 3);
            this.btnThemPoint.Name = "btnThemPoint";
            this.btnThemPoint.Size = new System.Drawing.Size(69, 30);
            this.btnThemPoint.TabIndex = 0;
            this.btnThemPoint.Text = "<<";
            this.btnThemPoint.UseVisualStyleBackColor = true;
            this.btnThemPoint.Click += new System.EventHandler(this.btnThemPoint_Click);
            // 
            // btnXoaPoint
            // 
            this.btnXoaPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoaPoint.Location = new System.Drawing.Point(0, 39);
            this.btnXoaPoint.Name = "btnXoaPoint";
            this.btnXoaPoint.Size = new System.Drawing.Size(69, 30);
            this.btnXoaPoint.TabIndex = 0;
            this.btnXoaPoint.Text = ">>";
            this.btnXoaPoint.UseVisualStyleBackColor = true;
            this.btnXoaPoint.Click += new System.EventHandler(this.btnXoaPoint_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gridPoint);
            this.panel7.Location = new System.Drawing.Point(473, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(203, 517);
            this.panel7.TabIndex = 4;
            // 
            // gridPoint
            // 
            this.gridPoint.AllowUserToAddRows = false;
            this.gridPoint.AllowUserToDeleteRows = false;
            this.gridPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPoint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPoint.Location = new System.Drawing.Point(3, 4);
            this.gridPoint.Name = "gridPoint";
            this.gridPoint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPoint.Size = new System.Drawing.Size(197, 513);
            this.gridPoint.TabIndex = 3;
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.btnOK);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.btnThemTenMong);
            this.panel10.Controls.Add(this.txtTenMong);
            this.panel10.Controls.Add(this.btnXoaTenMong);
            this.panel10.Location = new System.Drawing.Point(6, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(389, 37);
            this.panel10.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Load.Properties.Resources.icons8_ok_24;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(354, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(30, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnThemTenMong
            // 
            this.btnThemTenMong.Image = global::Load.Properties.Resources.icons8_add_24;
            this.btnThemTenMong.Location = new System.Drawing.Point(282, 4);
            this.btnThemTenMong.Name = "btnThemTenMong";
            this.btnThemTenMong.Size = new System.Drawing.Size(30, 30);
            this.btnThemTenMong.TabIndex = 1;
            this.btnThemTenMong.UseVisualStyleBackColor = true;
            this.btnThemTenMong.Click += new System.EventHandler(this.btnThemTenMong_Click);
            // 
            // btnXoaTenMong
            // 
            this.btnXoaTenMong.Image = global::Load.Properties.Resources.icons8_remove_24;
            this.btnXoaTenMong.Location = new System.Drawing.Point(318, 4);
            this.btnXoaTenMong.Name = "btnXoaTenMong";
            this.btnXoaTenMong.Size = new System.Drawing.Size(30, 30);
            this.btnXoaTenMong.TabIndex = 1;
            this.btnXoaTenMong.UseVisualStyleBackColor = true;
            this.btnXoaTenMong.Click += new System.EventHandler(this.btnXoaTenMong_Click);
            // 
            // frmThemMongDon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 589);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel10);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmThemMongDon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm móng đơn";
            this.Load += new System.EventHandler(this.frmThemMongDon_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTenMong)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPointCuaMong)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPoint)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtTenMong;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnThemPoint;
        private System.Windows.Forms.Button btnXoaPoint;
        private System.Windows.Forms.DataGridView gridTenMong;
        private System.Windows.Forms.DataGridView gridPointCuaMong;
        private System.Windows.Forms.DataGridView gridPoint;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnThemTenMong;
        private System.Windows.Forms.Button btnXoaTenMong;
    }
}
