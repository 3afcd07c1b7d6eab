/*
 * Works out preliminary sizes for three parts from the form's inputs and shows computed and chosen
 * values side by side. SoBoSan, SoBoDam and SoBoCot each read their inputs, store intermediate
 * results in the shared fields and write the results back to text boxes; each is rerun by the
 * change handlers of its inputs. ChangeBH and ChangeBHbet then check user-edited sizes against
 * those stored or displayed results and set an OK or NOT OK label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Load
{
    public partial class frmSoBoTietDien : Form
    {
        /// <summary>
        /// Shared between the sizing methods and the handlers; each method reassigns its own group
        /// before using it. D and Bc are never reassigned in this class, so they stay 1.2 and 22.
        /// </summary>
        double m1san = 43, m2san = 43, Lsan = 3.6, D = 1.2, Hstt = 10, H1stt = 10, H2stt = 10, Hschon = 10;
        double mdam1 = 8, mdam2 = 8, Ldam = 5;
        double Hd1tt = 0, Hd2tt = 0, Hdchon = 0;
        double Bd1tt = 0, Bd2tt = 0, Bdchon = 0;
        double k = 1.1, Rn = 1, N = 1, Ftt = 0,
            Bc = 22, Hc = 0;
        public frmSoBoTietDien()
        {
            InitializeComponent();
        }

        private void frmSoBoTietDien_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex here can already raise the change handlers. SoBoCot runs
            // before cboBeTong has a DataSource, which is why it checks Items.Count. The three
            // calls at the end then recompute everything once all selections are in place.
            cboKieuBan.SelectedIndex = 1;
            cboKieuDam.SelectedIndex = 0;
            cboKieuCot.SelectedIndex = 0;
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            cboBeTong.SelectedIndex = 0;
            SoBoSan();
            SoBoDam();
            SoBoCot();
        }

        private void cboKieuBan_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoBoSan();
        }
        void SoBoCot()
        {
            if (cboBeTong.Items.Count > 0)
            {
                // N scales with both inputs; for example, 20 and 5 give 20 * 5 * 1200 = 120000.
                N = txtDienTichTruyenTai.Getdouble() * txtSoTang.Getdouble() * 1200;
                // Rn comes from the list entry at the same index as the combo, so the combo's
                // items and lstBeTong must stay in the same order.
                Rn = dataDonVi.lstBeTong[cboBeTong.SelectedIndex].Rb;
                switch (cboKieuCot.SelectedIndex)
                {
                    case 0:
                        k = 1.1;
                        break;
                    case 1:
                        k = 1.3;
                        break;
                    default:
                        k = 1.5;
                        break;
                }
                Ftt = (N * k / Rn).LamTronDenSoThapPhanThu_i(0);
                // Hc is the smallest whole number whose product with the fixed width Bc reaches
                // Ftt. If Ftt were 1000, Hc = ceil(1000 / 22) = 46, and 22 * 46 = 1012 is shown as
                // the chosen area.
                Hc = Math.Ceiling(Ftt / Bc);
                // Ftt is already updated before these texts change, so any check against Ftt
                // triggered by this change uses the new value.
                txtB.Text = Bc.ToString();
                txtH.Text = Hc.ToString();
                txtDienTichCotTinhToan.Text = Ftt.ToString();
                txtDienTichChon.Text = (Bc * Hc).ToString();
            }
        }
        void SoBoDam()
        {
            Hdchon = 20;
            switch (cboKieuDam.SelectedIndex)
            {
                case 0:
                    mdam2 = 8;
                    mdam1 = 12;
                    break;
                case 1:
                    mdam2 = 12;
                    mdam1 = 16;
                    break;
                default:
                    mdam2 = 5;
                    mdam1 = 7;
                    break;
            }
            Ldam = txtChieuDaiDam.Getdouble();

            // Starts from the average of the two ratios, rounded to a multiple of 10 by
            // Math.Round, which rounds halves to even. In case 0 the average is 10, so Ldam 5.4
            // gives 54 → 50.
            Hdchon = (Math.Round(Ldam * 100 / ((mdam1 + mdam2) * 0.5) / 10)) * 10;
            double Hroot = (Ldam * 100 / ((mdam1 + mdam2) * 0.5)).LamTronDenSoThapPhanThu_i(1);
            Hd1tt = (Ldam * 100 / mdam1).LamTronDenSoThapPhanThu_i(1);
            Hd2tt = (Ldam * 100 / mdam2).LamTronDenSoThapPhanThu_i(1);
            
            // Values of 22 or less are raised to 22 without the loop. Otherwise the value steps up
            // by 5 until it reaches Hroot, so 50 becomes 55 when Hroot is 54.
            if (Hdchon <= 22)
                Hdchon = 22;
            else
            {
                while (Hdchon < Hroot)
                {
                    Hdchon += 5;
                }
            }
            Bd1tt = Hdchon * 0.3;
            Bd2tt = Hdchon * 0.5;
            // The width is 22 while 0.3 * Hdchon is at most 22, which means Hdchon up to about
            // 73.3; above that it is 30.
            if (Bd1tt <= 22)
                Bdchon = 22;
            else
                Bdchon = 30;
            txtHtt.Text = Hd1tt.ToString() + " - " + Hd2tt.ToString();
            txtBtt.Text = Bd1tt.ToString() + " - " + Bd2tt.ToString();
            txtHchon.Text = Hdchon.ToString();
            txtBchon.Text = Bdchon.ToString();
        }
        void SoBoSan()
        {
            Hstt = 10;
            switch (cboKieuBan.SelectedIndex)
            {
                case 0:
                    m2san = 30;
                    m1san = 35;
                    break;
                case 1:
                    m2san = 40;
                    m1san = 45;
                    break;
                default:
                    m2san = 10;
                    m1san = 15;
                    break;
            }
            Lsan = txtCanhNgan.Getdouble();
            // Lsan * D * 100 with the default ratios 40 and 45 gives, for Lsan 5, 600 / 42.5 ≈
            // 14.1.
            Hstt = (Lsan * D * 100 / ((m1san + m2san) / 2)).LamTronDenSoThapPhanThu_i(1);
            H1stt = (Lsan * D * 100 / (m1san)).LamTronDenSoThapPhanThu_i(1);
            H2stt = (Lsan * D * 100 / (m2san)).LamTronDenSoThapPhanThu_i(1);
            // This starting value is rounded down to a multiple of 10, for example 10 for 14.1.
            Hschon = Math.Floor(Lsan * D * 100 / ((m1san + m2san) / 2) / 10) * 10;
            if (Hstt <= 10)
                Hschon = 10;
            else
            {
                // Because this is a do-while, at least one step of 2 is taken, and the result ends
                // strictly above Hstt: 10 → 12 → 14 → 16 for 14.1.
                do
                {
                    Hschon += 2;
                }
                while (Hschon <= Hstt);
            }
            txtChieuDayTinhToan.Text = H1stt.ToString() + "-" + H2stt.ToString();
            txtChieuDayChon.Text = Hschon.ToString();
        }

        private void txtCanhNgan_TextChanged(object sender, EventArgs e)
        {
            SoBoSan();
        }

        private void txtChieuDaiDam_TextChanged(object sender, EventArgs e)
        {
            SoBoDam();
        }

        private void cboKieuDam_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoBoDam();
        }

        private void cboKieuCot_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoBoCot();
        }

        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoBoCot();
        }

        private void txtDienTichTruyenTai_TextChanged(object sender, EventArgs e)
        {
            SoBoCot();
        }

        private void txtSoTang_TextChanged(object sender, EventArgs e)
        {
            SoBoCot();
        }

        private void txtB_TextChanged(object sender, EventArgs e)
        {
            ChangeBH();
            
        }

        private void txtH_TextChanged(object sender, EventArgs e)
        {
            ChangeBH();
        }

        void ChangeBH()
        {
            double F = txtB.Getdouble() * txtH.Getdouble();
            txtDienTichChon.Text = F.ToString();
            // Ftt is the value from the last SoBoCot run, not from the current text boxes.
            if (F >= Ftt)
            {
                labCheck.Text = "OK";
                labCheck.ForeColor = Color.Blue;
            }
            else
            {
                labCheck.Text = "NOT OK";
                labCheck.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Lets the user override the depth: the width rule from SoBoDam is reapplied to the typed
        /// value, and the equivalent width is then recomputed.
        /// </summary>
        private void txtHchon_TextChanged(object sender, EventArgs e)
        {
            Hdchon = txtHchon.Getdouble();
            Bd1tt = Hdchon * 0.3;
            Bd2tt = Hdchon * 0.5;
            if (Bd1tt <= 22)
                Bdchon = 22;
            else
                Bdchon = 30;

            txtBtt.Text = Bd1tt.ToString() + " - " + Bd2tt.ToString();
            txtBchon.Text = Bdchon.ToString();
            ChangeBHbet();
        }

        private void txtHbet_TextChanged(object sender, EventArgs e)
        {
            ChangeBHbet();
        }
        private void ChangeBHbet()
        {
            double Hchon = txtHchon.Getdouble();
            double Bchon = txtBchon.Getdouble();
            double Hbet, Bbet;
            Hbet = txtHbet.Getdouble();
            // With Hbet zero or negative, nothing is computed, so the division is skipped and the
            // previous outputs stay on screen.
            if (Hbet > 0)
            {
                // Keeps Hchon³ * Bchon equal to Hbet³ * Bbet, so a smaller Hbet needs a larger
                // Bbet.
                Bbet = (Hchon * Hchon * Hchon * Bchon) / (Hbet * Hbet * Hbet);
                txtBbet.Text = Bbet.LamTronDenSoThapPhanThu_i(1).ToString();

                double Bchon1;
                // Values ending in 0 or 5 are kept as they are. For Bbet 27.3 the remainder 7.3
                // takes the first inner branch, giving 10 times the rounded 2.73; a remainder
                // below 5 takes the second branch, which adds 5 to that multiple of 10.
                if ((Bbet % 10 == 0) || (Bbet % 10 == 5))
                {
                    Bchon1 = Bbet;
                }
                else
                {
                    if (Bbet % 10 > 5)
                    {
                        Bchon1 = Math.Round((Bbet / 10).LamTronDenSoThapPhanThu_i(0)) * 10;
                    }
                    else
                    { 
                        Bchon1 = Math.Round((Bbet / 10).LamTronDenSoThapPhanThu_i(0)) * 10+ 5;
                    }                   
                }
                txtBbetChon.Text = Bchon1.ToString();
            }
        }

        private void txtBbetChon_TextChanged(object sender, EventArgs e)
        {
            double Hbet, Bbet;
            double Hchon = txtHchon.Getdouble();
            double Bchon = txtBchon.Getdouble();
            Hbet = txtHbet.Getdouble();
            Bbet = txtBbetChon.Getdouble();
            // Both sides use the width × depth³ / 12 form. The typed width is OK when its value is
            // at least that of the chosen width and depth.
            double Bbet1 = (Hbet * Hbet * Hbet) * (Bbet) / 12;
            double Bchon1 = (Hchon * Hchon * Hchon) * (Bchon) / 12;
            if (Bbet1 >= Bchon1)
            {
                lblBet.Text = "OK";
                lblBet.ForeColor = Color.Blue;
            }
            else
            {
                lblBet.Text = "NOT OK";
                lblBet.ForeColor = Color.Red;
            }
        }

        private void txtBchon_TextChanged(object sender, EventArgs e)
        {
            ChangeBHbet();
        }
    }
}
