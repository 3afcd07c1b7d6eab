/*
 * Sizes longitudinal steel for a circular column section with bars spread around its perimeter,
 * then checks a chosen bar layout against that result. Loading the form binds the concrete and
 * steel-grade lists to combo boxes, and each selection writes strength and modulus values, times
 * 10, into text boxes that the calculation reads back. The Run button calls TinhToan first, which
 * writes the required area to txtAtt, and then KiemTra, which reads txtAtt, so this order must
 * hold. TinhToan bisects on As and calls KhaNangChiuLuc for each trial, which bisects on ξ in
 * turn.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmTinhCotTron : Form
    {
        public frmTinhCotTron()
        {
            InitializeComponent();
        }

        private void frmTinhCotTron_Load(object sender, EventArgs e)
        {
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            // Setting SelectedIndex fires the handlers that fill txtRb, txtEb, txtRs and txtEs, so
            // the lists need at least 9 and 4 items.
            cboBeTong.SelectedIndex = 8;
            cboThepDoc.DataSource = dataDonVi.lstNhomThep;
            cboThepDoc.DisplayMember = "Name";
            cboThepDoc.SelectedIndex = 3;
        }

        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops the handler while the list is still empty, so the list is never indexed out of
            // range.
            if (cboBeTong.Items.Count <= 0)
                return;
            txtRb.Text = (dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Rb * 10.0).ToString();
            txtEb.Text = (dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Eb * 10.0).ToString();
        }

        private void cboThepDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboThepDoc.Items.Count <= 0)
                return;
            txtRs.Text = (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Rs * 10.0).ToString();
            txtEs.Text = (dataDonVi.lstNhomThep[cboThepDoc.SelectedIndex].Es * 10.0).ToString();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            TinhToan();
            KiemTra();
        }

        /// <summary>
        /// Diện tích thép dọc As (mm2) của tiết diện tròn, thép rải đều theo chu vi (TCVN 5574:2018)
        /// </summary>
        private void TinhToan()
        {
            double D = MyExtension.Getdouble(txtD);
            double a = MyExtension.Getdouble(txtBaoVe);
            double Lo = MyExtension.Getdouble(txtLo);
            double N = MyExtension.Getdouble(txtN);
            double Mx = MyExtension.Getdouble(txtMx);
            double My = MyExtension.Getdouble(txtMy);
            double Rb = MyExtension.Getdouble(txtRb);
            double Eb = MyExtension.Getdouble(txtEb);
            double Rs = MyExtension.Getdouble(txtRs);
            double M = Math.Sqrt(Mx * Mx + My * My);
            // Uốn dọc như frmTinhThepCot: λ = Lo/i (i = D/4), η = 1/(1 - N/Ncr) khi λ ≥ 28, Ncr = 2.5·Eb·I/Lo²
            double lamda = 1000.0 * Lo / (0.25 * D);
            // Turns the mm⁴ of D into m⁴ so that Ncr is in the same units as N.
            double I = Math.PI * D * D * D * D / 64 / 1E+12;
            double Ncr = 2.5 * Eb * I / (Lo * Lo);
            double eta = lamda < 28.0 ? 1.0 : 1.0 / (1.0 - N / Ncr);
            // When N ≥ Ncr, η would be infinite or negative, so the gross section area is reported
            // as Att. KiemTra still runs afterwards against that value.
            if (lamda >= 28.0 && N >= Ncr)
            {
                MessageBox.Show("N ≥ Ncr: cột mất ổn định, cần tăng tiết diện hoặc giảm Lo.");
                txtM.Text = MyExtension.LamTronDenSoThapPhanThu_i(M, 2).ToString();
                txtEta.Text = "∞";
                txtAtt.Text = MyExtension.LamTronDenSoThapPhanThu_i(Math.PI * D * D / 4, 0).ToString();
                return;
            }
            // Eccentricity in mm. For Lo = 3 and D = 400, it is max(5, 13.3) = 13.3.
            double ea = Math.Max(Lo * 1000.0 / 600.0, D / 30.0);
            double Ne0 = Math.Max(eta * M, N * ea / 1000.0);
            double A = Math.PI * D * D / 4 / 1E+6;
            // r is the outer radius and rs is the radius of the bar circle, both in metres.
            double r = D / 2000.0;
            double rs = (D / 2.0 - a) / 1000.0;
            double AsMin = 0;
            double AsMax = A;
            // Sixty halvings of [0, A] leave AsMax as the smallest As whose capacity reaches Ne0.
            // If even A falls short, AsMax stays at A.
            for (int i = 0; i < 60; i++)
            {
                double As = (AsMin + AsMax) / 2;
                if (KhaNangChiuLuc(As, N, A, r, rs, Rb, Rs) >= Ne0)
                    AsMax = As;
                else
                    AsMin = As;
            }
            // Converts to mm² and raises the result to at least the minimum reinforcement
            // percentage of the gross area.
            double Att = Math.Max(AsMax * 1E+6, A * 1E+6 * MyExtension.Getdouble(txtHamLuongCotThepMin) / 100.0);
            txtM.Text = MyExtension.LamTronDenSoThapPhanThu_i(M, 2).ToString();
            txtEta.Text = MyExtension.LamTronDenSoThapPhanThu_i(eta, 3).ToString();
            txtAtt.Text = MyExtension.LamTronDenSoThapPhanThu_i(Att, 0).ToString();
        }

        /// <summary>
        /// Vế phải của N·e0 ≤ 2/3·Rb·A·r·sin³(πξ)/π + Rs·As·rs·(sin(πξ)/π + φ), ξ giải theo phương trình của ξcir
        /// </summary>
        private double KhaNangChiuLuc(double As, double N, double A, double r, double rs, double Rb, double Rs)
        {
            // Chooses between the two branches of the ξ equation and of φ.
            bool dieuKien = N <= 0.77 * Rb * A + 0.645 * Rs * As;
            double xiMin = 0;
            double xiMax = 1;
            double xi = 0;
            // Bisection finds the fixed point ξ = f(ξ) in [0, 1], moving up while ξ < f.
            for (int i = 0; i < 60; i++)
            {
                xi = (xiMin + xiMax) / 2;
                double sin2 = Rb * A * Math.Sin(2 * Math.PI * xi) / (2 * Math.PI);
                double f = dieuKien ? (N + Rs * As + sin2) / (Rb * A + 2.55 * Rs * As) : (N + sin2) / (Rb * A + Rs * As);
                if (xi < f)
                    xiMin = xi;
                else
                    xiMax = xi;
            }
            // φ is capped at 1, and it is zero in the second branch.
            double phi = dieuKien ? Math.Min(1.6 * (1 - 1.55 * xi) * xi, 1.0) : 0;
            double sin = Math.Sin(Math.PI * xi);
            return 2.0 / 3.0 * Rb * A * r * sin * sin * sin / Math.PI + Rs * As * rs * (sin / Math.PI + phi);
        }

        private void KiemTra()
        {
            double D = MyExtension.Getdouble(txtD);
            double n = MyExtension.Getdouble(txtSoThanh);
            double d = MyExtension.Getdouble(txtDuongKinh);
            // For 8 bars with d = 20, Atk is 2513 mm². With D = 400, the ratio is 2513·100 /
            // 125664 = 2.0%.
            double Atk = n * Math.PI * d * d / 4;
            double HamLuong = MyExtension.LamTronDenSoThapPhanThu_i(Atk * 100 / (Math.PI * D * D / 4), 2);
            txtAtk.Text = MyExtension.LamTronDenSoThapPhanThu_i(Atk, 0).ToString();
            txtHamLuongCotThep.Text = HamLuong.ToString();
            // Compares against the rounded txtAtt text, so TinhToan must have run first.
            if (Atk >= MyExtension.Getdouble(txtAtt) && HamLuong <= MyExtension.Getdouble(txtHamLuongCotThepMax))
                txtKiemTra.Text = "OK";
            else
                txtKiemTra.Text = "NOT OK";
        }
    }
}
