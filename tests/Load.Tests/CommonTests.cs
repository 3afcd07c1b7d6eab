/*
 * Unit tests for the Common helpers: one- and two-dimensional interpolation, generation of new
 * codes, and removal of diacritics with space normalization.
 */
using System.Collections.Generic;
using Xunit;

namespace Load.Tests
{
    public class CommonTests
    {
        [Fact]
        public void NoiSuy_MotChieuVaHaiChieu()
        {
            // 62.5 lies halfway between 25 and 100, so the result is 1.2 + 0.5 * 0.8 = 1.6.
            // Swapping the bounds must give the same value, and x = 10 or 150, outside the range,
            // clamps to the nearer end value.
            Assert.Equal(1.6, Common.NoiSuyMotChieu(25, 100, 62.5, 1.2, 2), 6);
            Assert.Equal(1.6, Common.NoiSuyMotChieu(100, 25, 62.5, 2, 1.2), 6);
            Assert.Equal(1.2, Common.NoiSuyMotChieu(25, 100, 10, 1.2, 2), 6);
            Assert.Equal(2, Common.NoiSuyMotChieu(25, 100, 150, 1.2, 2), 6);
            // At the grid centre (5, 5) the corner values 0, 10, 40 and 50 average to 25.
            Assert.Equal(25, Common.NoiSuyHaiChieu(0, 10, 0, 10, 0, 10, 40, 50, 5, 5), 6);
            // Cận bằng nhau (ngoài bảng): không chia cho 0
            Assert.Equal(7, Common.NoiSuyHaiChieu(5, 5, 3, 3, 7, 8, 9, 10, 1, 1), 6);
        }

        [Fact]
        public void MaMoi_LonHonMaLonNhat()
        {
            Assert.Equal("6", Common.MaTTS());
            Assert.Equal("6", Common.MaTTT());
            List<LopVatLieu> lst = new List<LopVatLieu> { new LopVatLieu { MaLVL = "2" }, new LopVatLieu { MaLVL = "7" } };
            // The new code is one more than the largest existing MaLVL: the largest of 2 and 7 is
            // 7, which gives "8".
            Assert.Equal("8", Common.MaLVL(lst));
            // KhongDau turns Đ into D and drops the accents, and ChuanHoaDauCach trims the ends
            // and collapses runs of inner spaces to one.
            Assert.Equal("Duong Dan Ha Noi", Common.ChuanHoaDauCach(Common.KhongDau("  Đường   Dẫn Hà  Nội ")));
        }
    }
}
