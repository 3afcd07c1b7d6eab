using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Load
{
    /// <summary>
    /// Stateless helpers shared by every form. None of them keep state between calls.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Mã máy tính dùng làm số đăng ký (Serial) khi kiểm tra bản quyền.
        /// </summary>
        public static string SerialNumber()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Thời gian hiện tại lấy online (giờ của máy chủ web), không dùng đồng hồ của máy tính.
        /// </summary>
        public static DateTime TimeNow()
        {
            // The time comes from the web server's Date header, so changing the PC clock does not
            // move it. With no network, or no answer within 10 000 ms, GetResponse throws and
            // there is no local-clock fallback.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://www.google.com");
            request.Method = "HEAD";
            request.Timeout = 10000;
            using (WebResponse response = request.GetResponse())
            {
                // The Date header uses the RFC 1123 "r" pattern, which is GMT, and ToLocalTime
                // shifts it to this machine's zone. If the header is missing, ParseExact receives
                // null and throws.
                return DateTime.ParseExact(response.Headers["Date"], "r", CultureInfo.InvariantCulture).ToLocalTime();
            }
        }

        /// <summary>
        /// Nội suy một chiều: x1 ứng với y1, x2 ứng với y2; ngoài khoảng [x1, x2] lấy giá trị ở đầu mút.
        /// </summary>
        public static double NoiSuyMotChieu(double x1, double x2, double x, double y1, double y2)
        {
            // Equal endpoints return y1 so the last line never divides by zero. The sign products
            // clamp in either direction, so x1 may be greater than x2. Example: x1=0, x2=10, y1=1,
            // y2=3 gives 1 at x=-1, 2 at x=5 and 3 at x=12.
            if (x1 == x2 || (x - x1) * (x2 - x1) <= 0) return y1;
            if ((x - x2) * (x1 - x2) <= 0) return y2;
            return y1 + (y2 - y1) * (x - x1) / (x2 - x1);
        }

        /// <summary>
        /// Nội suy hai chiều: theo cột (col1, col2) trên từng hàng, rồi theo hàng (row1, row2).
        /// </summary>
        public static double NoiSuyHaiChieu(double col1, double col2, double row1, double row2, double col1row1, double col2row1, double col1row2, double col2row2, double colx, double rowx)
        {
            // Interpolates along the columns on each of the two rows first, then between the two
            // results by row. Clamping applies on both axes.
            double row1x = NoiSuyMotChieu(col1, col2, colx, col1row1, col2row1);
            double row2x = NoiSuyMotChieu(col1, col2, colx, col1row2, col2row2);
            return NoiSuyMotChieu(row1, row2, rowx, row1x, row2x);
        }

        /// <summary>
        /// File có đang được mở bởi chương trình khác (ví dụ Excel) hay không.
        /// </summary>
        public static bool IsFileOpen(string path)
        {
            if (!File.Exists(path)) return false;
            try
            {
                // Opening with FileShare.None fails with IOException while any other process holds
                // a handle. A missing permission raises UnauthorizedAccessException instead, which
                // is not caught here.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// The next code is the largest numeric value plus one. An empty list gives "1", and gaps
        /// left by deleted codes are never reused.
        /// </summary>
        private static string MaMoi(IEnumerable<string> lstMa)
        {
            int max = 0;
            foreach (string ma in lstMa) max = Math.Max(max, ma.GetInt());
            return (max + 1).ToString();
        }

        public static string MaTTT()
        {
            return MaMoi(DataTinhTaiTuong.lstTinhTaiTuong.ConvertAll(x => x.MaTT));
        }

        public static string MaTTS()
        {
            return MaMoi(DataTinhTaiSan.lstTinhTaiSan.ConvertAll(x => x.MaTT));
        }

        public static string MaLVL(List<LopVatLieu> lst)
        {
            return MaMoi(lst.ConvertAll(x => x.MaLVL));
        }

        /// <summary>
        /// Bỏ dấu phân cách hàng nghìn của ô số trước khi sửa.
        /// </summary>
        public static void BeginEditCell(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only string values are rewritten. A number already stored in the cell is left as it
            // is.
            DataGridViewCell cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
            string giaTri = cell.Value as string;
            if (giaTri != null && double.TryParse(giaTri.StringToNumber(), out _))
            {
                cell.Value = giaTri.StringToNumber();
            }
        }

        public static string KhongDau(string str)
        {
            StringBuilder sb = new StringBuilder();
            // FormD splits each letter from its accent marks, and the NonSpacingMark filter drops
            // the marks.
            foreach (char c in str.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            }
            // đ and Đ have no decomposition, so they are mapped by hand. Example: "Đường" becomes
            // "Duong".
            return sb.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }

        public static string ChuanHoaDauCach(string str)
        {
            // Trims both ends and collapses any run of spaces, tabs or newlines into a single
            // space.
            return Regex.Replace(str.Trim(), @"\s+", " ");
        }
    }
}
