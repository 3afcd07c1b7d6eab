using System;
using System.Globalization;
using System.Windows.Forms;

namespace Load
{
    public partial class frmNoiSuy : Form
    {
        /// <summary>
        /// Results are kept in fields so that changing the number of decimal places can re-format
        /// the last result without recomputing it.
        /// </summary>
        double GT1, GT2, x, X1, X2, kq;
        double col1, col2, row1, row2, col1row1, col2row1, col1row2, col2row2, colx, rowx, ketQua;
        int lamtron = 0, lamtron2 = 0;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private NumericUpDown numLamTron;
        private PictureBox pictureBox1;
        private Button btnCopy;
        private Button btnTinhToan;
        private TextBox txtkq;
        private TextBox txtx;
        private TextBox txtGT2;
        private TextBox txtGT1;
        private TextBox txtX2;
        private TextBox txtX1;
        private TabPage tabPage2;
        private NumericUpDown numLamTron2;
        private Button btnCopy2;
        private Button btnTinhToan2;
        private TextBox txtKq2;
        private TextBox txtcolx;
        private TextBox txtcol2row2;
        private TextBox txtcol2row1;
        private TextBox txtrowx;
        private TextBox txtrow2;
        private TextBox txtrow1;
        private TextBox txtcol1row2;
        private TextBox txtcol1row1;
        private TextBox txtcol2;
        private TextBox txtcol1;

        public frmNoiSuy()
        {
            InitializeComponent();
        }

        private void numLamTron2_ValueChanged(object sender, EventArgs e)
        {
            lamtron2 = (int)numLamTron2.Value;
            // This only re-formats ketQua from the last calculation. Inputs edited since then are
            // not read until the button is pressed again.
            txtKq2.Text = this.KetQua(ketQua, lamtron2);
        }
        private void btnCopy2_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtKq2.Text);
        }
        private void btnTinhToanHaiChieu_Click(object sender, EventArgs e)
        {
            // TryParse uses the current culture and leaves 0 in the field when the text does not
            // parse, so an empty or unreadable box counts as 0.
            double.TryParse(txtcol1.Text, out col1);
            double.TryParse(txtcol2.Text, out col2);
            double.TryParse(txtrow1.Text, out row1);
            double.TryParse(txtrow2.Text, out row2);
            double.TryParse(txtcol1row1.Text, out col1row1);
            double.TryParse(txtcol2row1.Text, out col2row1);
            double.TryParse(txtcol1row2.Text, out col1row2);
            double.TryParse(txtcol2row2.Text, out col2row2);
            double.TryParse(txtcolx.Text, out colx);
            double.TryParse(txtrowx.Text, out rowx);
            lamtron2 = (int)numLamTron2.Value;
            ketQua = Common.NoiSuyHaiChieu(col1, col2, row1, row2, col1row1, col2row1, col1row2, col2row2, colx, rowx);
            txtKq2.Text = this.KetQua(ketQua, lamtron2);
        }
        private void numLamTron_ValueChanged(object sender, EventArgs e)
        {
            lamtron = (int)numLamTron.Value;
            txtkq.Text = this.KetQua(kq, lamtron);
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtkq.Text);
        }
        /// <summary>
        /// Formats kqua with exactly lamtronden digits after a '.' separator: the value is rounded,
        /// then the fraction is padded with zeros. For example, 2.5 with 3 places gives "2.500",
        /// and 7 with 0 places gives "7". InvariantCulture keeps the separator a '.', which the
        /// split below relies on.
        /// </summary>
        private string KetQua(double kqua, int lamtronden)
        {
            string kqstr1 = "";
            string kqstr2 = "";
            string kq2 = Math.Round(kqua, lamtronden).ToString(CultureInfo.InvariantCulture);
            if (kq2.ToString().Contains("."))
            {
                kqstr1 = kq2.Split('.')[0];
                kqstr2 = kq2.Split('.')[1];
            }
            else
            {
                kqstr1 = kq2;
            }
            // Math.Round has already limited the fraction to lamtronden digits, so in practice
            // this branch pads, and the Substring side leaves the length as it is.
            if (kqstr2.Length < lamtronden)
            {
                for (int j = kqstr2.Length; j < lamtronden; j++)
                {
                    kqstr2 += "0";
                }
            }
            else
            {
                kqstr2 = kqstr2.Substring(0, lamtronden);
            }
            // With zero places no separator is written.
            if (lamtronden > 0) { kqstr1 += "." + kqstr2; }
            return kqstr1;
        }
        private void btnTinhToan_Click(object sender, EventArgs e)
        {
            double.TryParse(txtX1.Text, out X1);
            double.TryParse(txtX2.Text, out X2);
            double.TryParse(txtx.Text, out x);
            double.TryParse(txtGT1.Text, out GT1);
            double.TryParse(txtGT2.Text, out GT2);
            lamtron = (int)numLamTron.Value;
            // Clamps outside the interval. If x lies on the far side of X2 from X1, or equals X2,
            // the result is GT2; if x lies beyond X1, it is GT1. When X1 equals X2 this first test
            // always holds, so the division below never meets a zero.
            if ((x - X2) * (X1 - X2) <= 0)
            {
                kq = GT2;
            }
            else if ((x - X1) * (X2 - X1) <= 0)
            {
                kq = GT1;
            }
            else
            {
                // Linear between (X2, GT2) and (X1, GT1). For example, X1 = 0, X2 = 10, GT1 = 5,
                // GT2 = 15 and x = 4 give 15 + (-10)(-6)/(-10) = 9.
                kq = GT2 + (GT1 - GT2) * (x - X2) / (X1 - X2);
            }
            txtkq.Text = this.KetQua(kq, lamtron);
        }
    }
}
