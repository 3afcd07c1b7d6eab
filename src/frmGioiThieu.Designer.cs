namespace Load
{
    partial class frmGioiThieu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGioiThieu));
            this.labTenPhanMem = new System.Windows.Forms.Label();
            this.labThongTin = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labTenPhanMem
            // 
            this.labTenPhanMem.AutoSize = true;
            this.labTenPhanMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTenPhanMem.Location = new System.Drawing.Point(12, 12);
            this.labTenPhanMem.Name = "labTenPhanMem";
            this.labTenPhanMem.Size = new System.Drawing.Size(0, 20);
            this.labTenPhanMem.TabIndex = 0;
            // 
            // labThongTin
            // 
            this.labThongTin.AutoSize = true;
            this.labThongTin.Location = new System.Drawing.Point(14, 45);
            this.labThongTin.Name = "labThongTin";
            this.labThongTin.Size = new System.Drawing.Size(0, 16);
            this.labThongTin.TabIndex = 1;
            // 
            // frmGioiThieu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.labThongTin);
            this.Controls.Add(this.labTenPhanMem);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGioiThieu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Giới thiệu";
            this.Load += new System.EventHandler(this.frmGioiThieu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labTenPhanMem;
        public System.Windows.Forms.Label labThongTin;
    }
}
