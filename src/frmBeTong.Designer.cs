namespace Load
{
    partial class frmBeTong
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBeTong));
            this.gridBeTong = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridBeTong)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBeTong
            // 
            this.gridBeTong.AllowUserToAddRows = false;
            this.gridBeTong.AllowUserToDeleteRows = false;
            this.gridBeTong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBeTong.BackgroundColor = System.Drawing.Color.White;
            this.gridBeTong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBeTong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBeTong.Location = new System.Drawing.Point(0, 0);
            this.gridBeTong.Name = "gridBeTong";
            this.gridBeTong.ReadOnly = true;
            this.gridBeTong.Size = new System.Drawing.Size(584, 561);
            this.gridBeTong.TabIndex = 0;
            // 
            // frmBeTong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.gridBeTong);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmBeTong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bê tông (kG/cm2)";
            this.Load += new System.EventHandler(this.frmBeTong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBeTong)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridBeTong;
    }
}
