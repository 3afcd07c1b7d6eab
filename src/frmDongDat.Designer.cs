namespace Load
{
    partial class frmDongDat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDongDat));
            this.gridPhoDongDat = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTinh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboHuyen = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtagR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboHeSoTamQuanTrong = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtag = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboLoaiNenDat = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtS = new System.Windows.Forms.TextBox();
            this.txtTB = new System.Windows.Forms.TextBox();
            this.txtTC = new System.Windows.Forms.TextBox();
            this.txtTD = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtbeta = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboCapDeoKetCau = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboLoaiKetCauDongDat = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboHeKetCauDongDat = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboLoaiNhaDongDat = new System.Windows.Forms.ComboBox();
            this.chbDeuDanTheoPhuongDung = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtkw = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtq0 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtq = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhoDongDat)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPhoDongDat
            // 
            this.gridPhoDongDat.AllowUserToAddRows = false;
            this.gridPhoDongDat.AllowUserToDeleteRows = false;
            this.gridPhoDongDat.BackgroundColor = System.Drawing.Color.White;
            this.gridPhoDongDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPhoDongDat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPhoDongDat.Name = "gridPhoDongDat";
            this.gridPhoDongDat.ReadOnly = true;
            this.gridPhoDongDat.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtq);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtq0);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtkw);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.chbDeuDanTheoPhuongDung);
            this.panel1.Controls.Add(this.cboLoaiNhaDongDat);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cboHeKetCauDongDat);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cboLoaiKetCauDongDat);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cboCapDeoKetCau);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtbeta);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtTD);
            this.panel1.Controls.Add(this.txtTC);
            this.panel1.Controls.Add(this.txtTB);
            this.panel1.Controls.Add(this.txtS);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cboLoaiNenDat);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtag);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboHeSoTamQuanTrong);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtagR);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cboHuyen);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cboTinh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 500);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tỉnh / thành phố";
            // 
            // cboTinh
            // 
            this.cboTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTinh.Location = new System.Drawing.Point(240, 12);
            this.cboTinh.Name = "cboTinh";
            this.cboTinh.Size = new System.Drawing.Size(300, 24);
            this.cboTinh.TabIndex = 1;
            this.cboTinh.SelectedIndexChanged += new System.EventHandler(this.cboTinh_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Quận / huyện";
            // 
            // cboHuyen
            // 
            this.cboHuyen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHuyen.Location = new System.Drawing.Point(240, 42);
            this.cboHuyen.Name = "cboHuyen";
            this.cboHuyen.Size = new System.Drawing.Size(300, 24);
            this.cboHuyen.TabIndex = 3;
            this.cboHuyen.SelectedIndexChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Gia tốc nền tham chiếu agR (m/s2)";
            // 
            // txtagR
            // 
            this.txtagR.Location = new System.Drawing.Point(240, 72);
            this.txtagR.Name = "txtagR";
            this.txtagR.ReadOnly = true;
            this.txtagR.Size = new System.Drawing.Size(100, 22);
            this.txtagR.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Hệ số tầm quan trọng γ";
            // 
            // cboHeSoTamQuanTrong
            // 
            this.cboHeSoTamQuanTrong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeSoTamQuanTrong.Location = new System.Drawing.Point(240, 102);
            this.cboHeSoTamQuanTrong.Name = "cboHeSoTamQuanTrong";
            this.cboHeSoTamQuanTrong.Size = new System.Drawing.Size(100, 24);
            this.cboHeSoTamQuanTrong.TabIndex = 7;
            this.cboHeSoTamQuanTrong.SelectedIndexChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(210, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Gia tốc nền thiết kế ag (m/s2)";
            // 
            // txtag
            // 
            this.txtag.Location = new System.Drawing.Point(240, 132);
            this.txtag.Name = "txtag";
            this.txtag.ReadOnly = true;
            this.txtag.Size = new System.Drawing.Size(100, 22);
            this.txtag.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Loại nền đất";
            // 
            // cboLoaiNenDat
            // 
            this.cboLoaiNenDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiNenDat.Location = new System.Drawing.Point(240, 162);
            this.cboLoaiNenDat.Name = "cboLoaiNenDat";
            this.cboLoaiNenDat.Size = new System.Drawing.Size(100, 24);
            this.cboLoaiNenDat.TabIndex = 11;
            this.cboLoaiNenDat.SelectedIndexChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "S / TB / TC / TD";
            // 
            // txtS
            // 
            this.txtS.Location = new System.Drawing.Point(240, 192);
            this.txtS.Name = "txtS";
            this.txtS.ReadOnly = true;
            this.txtS.Size = new System.Drawing.Size(70, 22);
            this.txtS.TabIndex = 13;
            // 
            // txtTB
            // 
            this.txtTB.Location = new System.Drawing.Point(315, 192);
            this.txtTB.Name = "txtTB";
            this.txtTB.ReadOnly = true;
            this.txtTB.Size = new System.Drawing.Size(70, 22);
            this.txtTB.TabIndex = 14;
            // 
            // txtTC
            // 
            this.txtTC.Location = new System.Drawing.Point(390, 192);
            this.txtTC.Name = "txtTC";
            this.txtTC.ReadOnly = true;
            this.txtTC.Size = new System.Drawing.Size(70, 22);
            this.txtTC.TabIndex = 15;
            // 
            // txtTD
            // 
            this.txtTD.Location = new System.Drawing.Point(465, 192);
            this.txtTD.Name = "txtTD";
            this.txtTD.ReadOnly = true;
            this.txtTD.Size = new System.Drawing.Size(70, 22);
            this.txtTD.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "Cận dưới phổ β";
            // 
            // txtbeta
            // 
            this.txtbeta.Location = new System.Drawing.Point(240, 222);
            this.txtbeta.Name = "txtbeta";
            this.txtbeta.Size = new System.Drawing.Size(100, 22);
            this.txtbeta.TabIndex = 19;
            this.txtbeta.TextChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 255);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "Cấp dẻo kết cấu";
            // 
            // cboCapDeoKetCau
            // 
            this.cboCapDeoKetCau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapDeoKetCau.Location = new System.Drawing.Point(240, 252);
            this.cboCapDeoKetCau.Name = "cboCapDeoKetCau";
            this.cboCapDeoKetCau.Size = new System.Drawing.Size(200, 24);
            this.cboCapDeoKetCau.TabIndex = 21;
            this.cboCapDeoKetCau.SelectedIndexChanged += new System.EventHandler(this.cboKetCau_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 285);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 16);
            this.label10.TabIndex = 22;
            this.label10.Text = "Loại kết cấu";
            // 
            // cboLoaiKetCauDongDat
            // 
            this.cboLoaiKetCauDongDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiKetCauDongDat.Location = new System.Drawing.Point(240, 282);
            this.cboLoaiKetCauDongDat.Name = "cboLoaiKetCauDongDat";
            this.cboLoaiKetCauDongDat.Size = new System.Drawing.Size(300, 24);
            this.cboLoaiKetCauDongDat.TabIndex = 23;
            this.cboLoaiKetCauDongDat.SelectedIndexChanged += new System.EventHandler(this.cboKetCau_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 16);
            this.label11.TabIndex = 24;
            this.label11.Text = "Hệ kết cấu";
            // 
            // cboHeKetCauDongDat
            // 
            this.cboHeKetCauDongDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeKetCauDongDat.Location = new System.Drawing.Point(240, 312);
            this.cboHeKetCauDongDat.Name = "cboHeKetCauDongDat";
            this.cboHeKetCauDongDat.Size = new System.Drawing.Size(300, 24);
            this.cboHeKetCauDongDat.TabIndex = 25;
            this.cboHeKetCauDongDat.SelectedIndexChanged += new System.EventHandler(this.cboKetCau_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 16);
            this.label12.TabIndex = 26;
            this.label12.Text = "Loại nhà (α0/α1)";
            // 
            // cboLoaiNhaDongDat
            // 
            this.cboLoaiNhaDongDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiNhaDongDat.Location = new System.Drawing.Point(240, 342);
            this.cboLoaiNhaDongDat.Name = "cboLoaiNhaDongDat";
            this.cboLoaiNhaDongDat.Size = new System.Drawing.Size(300, 24);
            this.cboLoaiNhaDongDat.TabIndex = 27;
            this.cboLoaiNhaDongDat.SelectedIndexChanged += new System.EventHandler(this.ThayDoi);
            // 
            // chbDeuDanTheoPhuongDung
            // 
            this.chbDeuDanTheoPhuongDung.AutoSize = true;
            this.chbDeuDanTheoPhuongDung.Location = new System.Drawing.Point(240, 374);
            this.chbDeuDanTheoPhuongDung.Name = "chbDeuDanTheoPhuongDung";
            this.chbDeuDanTheoPhuongDung.Size = new System.Drawing.Size(180, 20);
            this.chbDeuDanTheoPhuongDung.TabIndex = 28;
            this.chbDeuDanTheoPhuongDung.Text = "Đều đặn theo chiều cao";
            this.chbDeuDanTheoPhuongDung.UseVisualStyleBackColor = true;
            this.chbDeuDanTheoPhuongDung.CheckedChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 405);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 16);
            this.label13.TabIndex = 29;
            this.label13.Text = "Hệ số kw";
            // 
            // txtkw
            // 
            this.txtkw.Location = new System.Drawing.Point(240, 402);
            this.txtkw.Name = "txtkw";
            this.txtkw.Size = new System.Drawing.Size(100, 22);
            this.txtkw.TabIndex = 30;
            this.txtkw.TextChanged += new System.EventHandler(this.ThayDoi);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 435);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "Hệ số ứng xử q0";
            // 
            // txtq0
            // 
            this.txtq0.Location = new System.Drawing.Point(240, 432);
            this.txtq0.Name = "txtq0";
            this.txtq0.ReadOnly = true;
            this.txtq0.Size = new System.Drawing.Size(100, 22);
            this.txtq0.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 465);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(98, 16);
            this.label15.TabIndex = 33;
            this.label15.Text = "Hệ số ứng xử q";
            // 
            // txtq
            // 
            this.txtq.Location = new System.Drawing.Point(240, 462);
            this.txtq.Name = "txtq";
            this.txtq.ReadOnly = true;
            this.txtq.Size = new System.Drawing.Size(100, 22);
            this.txtq.TabIndex = 34;
            // 
            // frmDongDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.gridPhoDongDat);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDongDat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tải động đất (TCVN 9386:2012)";
            this.Load += new System.EventHandler(this.frmDongDat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhoDongDat)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridPhoDongDat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTinh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboHuyen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtagR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboHeSoTamQuanTrong;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtag;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboLoaiNenDat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtS;
        private System.Windows.Forms.TextBox txtTB;
        private System.Windows.Forms.TextBox txtTC;
        private System.Windows.Forms.TextBox txtTD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtbeta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboCapDeoKetCau;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboLoaiKetCauDongDat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboHeKetCauDongDat;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboLoaiNhaDongDat;
        private System.Windows.Forms.CheckBox chbDeuDanTheoPhuongDung;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtkw;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtq0;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtq;
    }
}
