using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Load.Tests.HopThoai;

namespace Load.Tests
{
    public class CotTronTests
    {
        /// <summary>
        /// Arguments alternate control name and text; an odd count throws on the missing last
        /// value.
        /// </summary>
        private static void Nhap(Form frm, params string[] tenVaGiaTri)
        {
            for (int i = 0; i < tenVaGiaTri.Length; i += 2)
                Tim<TextBox>(frm, tenVaGiaTri[i]).Text = tenVaGiaTri[i + 1];
        }

        private static string[] Doc(Form frm, params string[] ten) => ten.Select(x => Tim<TextBox>(frm, x).Text).ToArray();

        [Fact]
        public void TietDienTron_ThepYeuCauVaKiemTra()
        {
            frmTinhCotTron frm = new frmTinhCotTron();
            // The material defaults are checked right after Show, before any input.
            frm.Show();
            // B25 (Rb 1450, Eb 3e6 T/m2), CB400V (Rs 35000 T/m2); D = 400, a = 50 mm, Lo = 4 m; N = 150 T, Mx = 12, My = 9 T.m
            Assert.Equal(new[] { "1450", "3000000", "35000" }, Doc(frm, "txtRb", "txtEb", "txtRs"));
            // Only D, cover, Lo, loads and bars are entered; the material strengths stay at the
            // defaults just checked.
            Nhap(frm, "txtD", "400", "txtBaoVe", "50", "txtLo", "4", "txtN", "150", "txtMx", "12", "txtMy", "9",
                "txtSoThanh", "12", "txtDuongKinh", "22");
            Button btnRun = Tim<Button>(frm, "btnRun");
            btnRun.PerformClick();
            // M = √(12² + 9²) = 15; λ = 4000/(400/4) = 40 ≥ 28; I = π·0.4⁴/64 = 0.0012566 m4; Ncr = 2.5·3e6·I/4² = 589.05 T
            // η = 1/(1 - 150/589.05) = 1.342; N·e0 = max(η·M, N·ea) = 20.125 T.m (ea = 400/30 = 13.3 mm)
            // A = 0.12566 m2, r = 0.2, rs = 0.15 m; N ≤ 0.77·Rb·A + 0.645·Rs·As → ξ = (N + Rs·As + Rb·A·sin(2πξ)/2π)/(Rb·A + 2.55·Rs·As)
            // As = 4883 mm2: ξ = 0.515, φ = 1.6(1 - 1.55ξ)ξ = 0.166,
            // 2/3·1450·A·0.2·sin³(πξ)/π + 35000·As·0.15·(sin(πξ)/π + φ) = 7.71 + 12.42 = 20.12 T.m
            Assert.Equal(new[] { "15", "1.342", "4883" }, Doc(frm, "txtM", "txtEta", "txtAtt"));
            // 12Φ22 = 4562 mm2 < As
            Assert.Equal(new[] { "4562", "3.63", "NOT OK" }, Doc(frm, "txtAtk", "txtHamLuongCotThep", "txtKiemTra"));
            // 10Φ25 = 4909 mm2 ≥ As, μ = 3.91 % ≤ 4 %
            Nhap(frm, "txtSoThanh", "10", "txtDuongKinh", "25");
            btnRun.PerformClick();
            Assert.Equal(new[] { "4909", "3.91", "OK" }, Doc(frm, "txtAtk", "txtHamLuongCotThep", "txtKiemTra"));
            // 12Φ25 = 5890 mm2: μ = 4.69 % > μmax
            Nhap(frm, "txtSoThanh", "12");
            // Only the bar count changes; the 25 mm diameter from the previous run is kept.
            btnRun.PerformClick();
            Assert.Equal("NOT OK", Tim<TextBox>(frm, "txtKiemTra").Text);
            // N = 600 T ≥ Ncr = 589.05 T: cột mất ổn định, báo và lấy As bằng cả tiết diện π·400²/4
            using (HopThoai hopThoai = new HopThoai())
            {
                // N = 600 T exceeds Ncr = 589.05 T, so the run shows a message that the helper
                // answers.
                Nhap(frm, "txtN", "600");
                btnRun.PerformClick();
                Assert.Contains(hopThoai.DaMo, x => x.Contains("N ≥ Ncr"));
            }
            // After the stability message, η is shown as ∞ and As as the full section π·400²/4 =
            // 125664 mm2.
            Assert.Equal(new[] { "∞", "125664" }, Doc(frm, "txtEta", "txtAtt"));
            frm.Close();
        }

        [Fact]
        public void CotNganLucNhoChiCanThepToiThieu()
        {
            frmTinhCotTron frm = new frmTinhCotTron();
            frm.Show();
            // λ = 2000/100 = 20 < 28: η = 1; tiết diện bê tông đủ chịu, As = μmin·A = 1 %·125664 = 1257 mm2
            Nhap(frm, "txtD", "400", "txtLo", "2", "txtN", "50", "txtMx", "2", "txtMy", "0");
            // Cover, bars and materials keep the form defaults; with My = 0, M = √(2² + 0²) = 2.
            Tim<Button>(frm, "btnRun").PerformClick();
            Assert.Equal(new[] { "2", "1", "1257" }, Doc(frm, "txtM", "txtEta", "txtAtt"));
            frm.Close();
        }
    }
}
