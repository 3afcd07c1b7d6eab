namespace Load
{
    partial class frmCotThep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCotThep));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridNhomThep = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridDuongKinhThep = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNhomThep)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDuongKinhThep)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridNhomThep);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 460);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nhóm thép (kG/cm2)";
            // 
            // gridNhomThep
            // 
            this.gridNhomThep.AllowUserToAddRows = false;
            this.gridNhomThep.AllowUserToDeleteRows = false;
            this.gridNhomThep.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNhomThep.BackgroundColor = System.Drawing.Color.White;
            this.gridNhomThep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNhomThep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNhomThep.Location = new System.Drawing.Point(3, 18);
            this.gridNhomThep.Name = "gridNhomThep";
            this.gridNhomThep.ReadOnly = true;
            this.gridNhomThep.Size = new System.Drawing.Size(578, 439);
            this.gridNhomThep.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridDuongKinhThep);
            this.groupBox2.Location = new System.Drawing.Point(608, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 460);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Đường kính thép (mm, cm2, kg/m)";
            // 
            // gridDuongKinhThep
            // 
            this.gridDuongKinhThep.AllowUserToAddRows = false;
            this.gridDuongKinhThep.AllowUserToDeleteRows = false;
            this.gridDuongKinhThep.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDuongKinhThep.BackgroundColor = System.Drawing.Color.White;
            this.gridDuongKinhThep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDuongKinhThep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDuongKinhThep.Location = new System.Drawing.Point(3, 18);
            this.gridDuongKinhThep.Name = "gridDuongKinhThep";
            this.gridDuongKinhThep.ReadOnly = true;
            this.gridDuongKinhThep.Size = new System.Drawing.Size(344, 439);
            this.gridDuongKinhThep.TabIndex = 0;
            // 
            // frmCotThep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(970, 484);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmCotThep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cốt thép";
            this.Load += new System.EventHandler(this.frmCotThep_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNhomThep)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDuongKinhThep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridNhomThep;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView gridDuongKinhThep;
    }
}
