namespace Load
{
    partial class frmCacDangDaoDongGio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCacDangDaoDongGio));
            this.gridDangDaoDong = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridDangDaoDong)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDangDaoDong
            // 
            this.gridDangDaoDong.AllowUserToAddRows = false;
            this.gridDangDaoDong.AllowUserToDeleteRows = false;
            this.gridDangDaoDong.BackgroundColor = System.Drawing.Color.White;
            this.gridDangDaoDong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDangDaoDong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDangDaoDong.Name = "gridDangDaoDong";
            this.gridDangDaoDong.ReadOnly = true;
            this.gridDangDaoDong.TabIndex = 0;
            // 
            // frmCacDangDaoDongGio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridDangDaoDong);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCacDangDaoDongGio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Các dạng dao động";
            this.Load += new System.EventHandler(this.frmCacDangDaoDongGio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDangDaoDong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridDangDaoDong;
    }
}
