namespace Load
{
    partial class frmThongTinCacTang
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThongTinCacTang));
            this.gridThongTinCacTang = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridThongTinCacTang)).BeginInit();
            this.SuspendLayout();
            // 
            // gridThongTinCacTang
            // 
            this.gridThongTinCacTang.AllowUserToAddRows = false;
            this.gridThongTinCacTang.AllowUserToDeleteRows = false;
            this.gridThongTinCacTang.BackgroundColor = System.Drawing.Color.White;
            this.gridThongTinCacTang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridThongTinCacTang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThongTinCacTang.Name = "gridThongTinCacTang";
            this.gridThongTinCacTang.ReadOnly = true;
            this.gridThongTinCacTang.TabIndex = 0;
            // 
            // frmThongTinCacTang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridThongTinCacTang);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmThongTinCacTang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thông tin các tầng";
            this.Load += new System.EventHandler(this.frmThongTinCacTang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridThongTinCacTang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridThongTinCacTang;
    }
}
