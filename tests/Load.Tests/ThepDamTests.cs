using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Load.Tests
{
    public class ThepDamTests
    {
        // Điền DataThepDam như NhapTuEtabs: hai tầng, ba phần tử, hai tổ hợp, ba trạm (0, 3, 6 m), B×H = 220×500.
        internal static void NapDuLieu()
        {
            double[][] M = { new[] { -10.0, 6, -8 }, new[] { -12.0, 5, -9 } }, Q = { new[] { 8.0, 1, -7 }, new[] { 9.0, 0.5, -10 } };
            DataThepDam.lstThepDam = new List<ThepDam>();
            foreach (var (tang, phanTu) in new[] { ("Story2", "B1"), ("Story2", "B2"), ("Story1", "B1") })
                for (int t = 0; t < 2; t++)
                    for (int k = 0; k < 3; k++)
                        DataThepDam.lstThepDam.Add(new ThepDam { Tang = tang, PhanTu = phanTu, ToHop = "COMB" + (t + 1), ViTri = (3 * k).ToString(), M = M[t][k], Q = Q[t][k], B = 220, H = 500 });
            DataThepDam.lstThepDamTinhToan = DataThepDam.lstThepDam;
            DataThepDam.lstThepDamChon = new List<ThepDam>();
            DataThepDam.lstToHop = new List<ToHop> { new ToHop(0, "COMB1", false), new ToHop(1, "COMB2", false) };
            DataThepDam.lstTang = new List<string> { "Story2", "Story1" };
            DataThepDam.lstPhanTu = new List<PhanTu> { new PhanTu(0, "B1", "Story2", ""), new PhanTu(1, "B2", "Story2", ""), new PhanTu(2, "B1", "Story1", "") };
            DataThepDam.lstTenDam = new BindingList<TenDam>();
            DataThepDam.IDBetong = 8; DataThepDam.IDThep = 3; DataThepDam.IDThep10 = 0;
            DataThepDam.IDTang = 0; DataThepDam.IDTenDam = 0; DataThepDam.LocTenDam = false;
            DataThepDam.abv = 35; DataThepDam.HamLuongCotThepMin = 0.1; DataThepDam.pathLuu = "";
        }

        internal static void ChonToHop(string openFrom, params string[] chon)
        {
            frmToHop frm = new frmToHop { OpenFrom = openFrom };
            frm.Show();
            DataGridView grid = (DataGridView)frm.Controls.Find("gridToHop", true)[0];
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells["Chon"].Value = chon.Contains(row.Cells["Name"].Value.ToString());
            ((Button)frm.Controls.Find("btnDongY", true)[0]).PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void ToHop_MoiPhanTuConGoiNhipGoi_ChonLaiThayCacDongCu()
        {
            NapDuLieu();
            ChonToHop("", "COMB1", "COMB2");
            List<ThepDam> lst = DataThepDam.lstThepDamTinhToan;
            Assert.Equal(9, lst.Count);
            Assert.Equal(new[] { "Gối", "Nhịp", "Gối" }, lst.Take(3).Select(x => x.ViTri));
            Assert.Equal(new[] { -12.0, 6, -9 }, lst.Take(3).Select(x => x.M));
            Assert.Equal(new[] { 9.0, 1, -10 }, lst.Take(3).Select(x => x.Q));
            Assert.Equal(new[] { "B1", "B1", "B1", "B2", "B2", "B2", "B1" }, lst.Take(7).Select(x => x.PhanTu));
            Assert.All(lst, x => Assert.Contains(x, DataThepDam.lstThepDam));

            ChonToHop("", "COMB1");
            Assert.Equal(new[] { -10.0, 6, -8 }, DataThepDam.lstThepDamTinhToan.Take(3).Select(x => x.M));
            Assert.Equal(18 + 9, DataThepDam.lstThepDam.Count);
        }
    }
}
