using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace Load.Tests
{
    public class ThepCotTests
    {
        // Điền DataThepCot như NhapTuEtabs: hai tầng, cột C1, C2, hai tổ hợp, hai trạm; Cx×Cy = 400×300, Lox = Loy = 0.7×3.3 m.
        internal static void NapDuLieu()
        {
            double[][] N = { new[] { 100.0, 98 }, new[] { 120.0, 118 } }, Mx = { new[] { 5.0, 8 }, new[] { 3.0, 4 } }, My = { new[] { 2.0, 1 }, new[] { 6.0, 7 } };
            DataThepCot.lstThepCot = new List<ThepCot>();
            foreach (string tang in new[] { "Story2", "Story1" })
                foreach (string phanTu in new[] { "C1", "C2" })
                    for (int t = 0; t < 2; t++)
                        for (int k = 0; k < 2; k++)
                            DataThepCot.lstThepCot.Add(new ThepCot { Tang = tang, PhanTu = phanTu, ToHop = "COMB" + (t + 1), ViTri = 3.3 * k, N = N[t][k], Mx = Mx[t][k], My = My[t][k], Cx = 400, Cy = 300, Lox = 2.31, Loy = 2.31 });
            DataThepCot.lstThepCotTinhToan = DataThepCot.lstThepCot;
            DataThepCot.lstThepCotChon = new List<ThepCot>();
            DataThepCot.lstToHop = new List<ToHop> { new ToHop(0, "COMB1", false), new ToHop(1, "COMB2", false) };
            DataThepCot.lstTang = new List<string> { "Story2", "Story1" };
            DataThepCot.lstPhanTu = new List<PhanTuCot> { new PhanTuCot(0, "C1", "Story2", ""), new PhanTuCot(1, "C2", "Story2", "") };
            DataThepCot.lstTenCot = new BindingList<TenCot>();
            DataThepCot.IDBetong = 8; DataThepCot.IDThep = 3;
            DataThepCot.IDTang = 0; DataThepCot.IDTenCot = 0; DataThepCot.IDPhanTu = 0;
            DataThepCot.LocTang = DataThepCot.LocTenCot = DataThepCot.LocPhanTu = false;
            DataThepCot.abv = 30; DataThepCot.HamLuongCotThepMin = 1; DataThepCot.HamLuongCotThepMax = 4; DataThepCot.pathLuu = "";
        }

        [Fact]
        public void ToHop_MoiPhanTuGiuCacDongNMxMyLonNhat()
        {
            NapDuLieu();
            ThepDamTests.ChonToHop("TinhThepCot", "COMB1", "COMB2");
            List<ThepCot> lst = DataThepCot.lstThepCotTinhToan;
            Assert.Equal(12, lst.Count);
            Assert.Equal(new[] { 120.0, 98, 118 }, lst.Take(3).Select(x => x.N));
            Assert.All(lst, x => Assert.Contains(x, DataThepCot.lstThepCot));

            ThepDamTests.ChonToHop("TinhThepCot", "COMB1");
            Assert.Equal(new[] { 100.0, 98 }, DataThepCot.lstThepCotTinhToan.Take(2).Select(x => x.N));
            Assert.Equal(8, DataThepCot.lstThepCotTinhToan.Count);
        }
    }
}
