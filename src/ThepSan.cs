/*
 * Holds one row of slab reinforcement results. Every value, numbers included, is kept as a string
 * exactly as the caller passes it, and the class does no parsing or calculation.
 */
namespace Load
{
    [System.Serializable]
    public class ThepSan
    {
        /// <summary>
        /// Copies each argument to the property of the same name. The parameters take H before B,
        /// the reverse of the property order, so callers must pass H before B.
        /// </summary>
        public ThepSan(string Phuong, string ViTri, string H, string B, string M, string a, string Ho, string ampha, string zeta, string Att, string D1, string a1, string Atk, string HamLuongCotThep, string Check)
        {
            this.Phuong = Phuong;
            this.ViTri = ViTri;
            this.H = H;
            this.B = B;
            this.M = M;
            this.a = a;
            this.Ho = Ho;
            this.ampha = ampha;
            this.zeta = zeta;
            this.Att = Att;
            this.D1 = D1;
            this.a1 = a1;
            this.Atk = Atk;
            this.HamLuongCotThep = HamLuongCotThep;
            this.Check = Check;
        }

        public string Phuong { get; set; }

        public string ViTri { get; set; }

        public string B { get; set; }

        public string H { get; set; }

        public string M { get; set; }

        public string a { get; set; }

        public string Ho { get; set; }

        public string ampha { get; set; }

        public string zeta { get; set; }

        public string Att { get; set; }

        public string D1 { get; set; }

        public string a1 { get; set; }

        public string Atk { get; set; }

        public string HamLuongCotThep { get; set; }

        public string Check { get; set; }
    }
}
