/*
 * Extension helpers shared by the forms: a BinaryFormatter deep copy, parsing of control and
 * string text that falls back to 0, number formatting and rounding, sums over LopVatLieu lists,
 * accent-insensitive multi-word search over three list types, and two DataGridView style presets.
 * The parsing helpers never throw on bad text; they return 0, and a zero value is shown as an
 * empty string by Format1 and Format but as "0" by Format0. The search overloads normalise both
 * the keyword and each name with Common.KhongDau before matching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Load
{
    public static class MyExtension
    {
        /// <summary>
        /// Serializes obj into memory and reads it back, so the copy's whole object graph is new;
        /// every type reached must be [Serializable] or Serialize throws a SerializationException.
        /// </summary>
        public static T DeepClone<T>(this T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // Rewinds to the start; otherwise Deserialize would read from the end of the
                // stream and fail.
                ms.Position = 0;

                return (T)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns a new BindingList with the same item references in reverse order and leaves lst
        /// unchanged; [a, b, c] gives [c, b, a], and an empty list gives an empty list. Its
        /// receiver type is more specific than Enumerable.Reverse, so calls on a BindingList
        /// resolve here and get a BindingList back.
        /// </summary>
        public static BindingList<T> Reverse<T>(this BindingList<T> lst)
        {
            BindingList<T> tmp = new BindingList<T>();
            for (int i = lst.Count - 1; i >= 0; i--)
            {
                tmp.Add(lst[i]);
            }
            return tmp;
        }

        /// <summary>
        /// Parses the text with the current culture; TryParse sets D to 0 on failure, so empty or
        /// invalid text returns 0 and cannot be told apart from a real zero.
        /// </summary>
        public static double Getdouble(this TextBox txt)
        {
            double D;
            double.TryParse(txt.Text, out D);
            return D;
        }
        /// <summary>
        /// Area of a circle of diameter D, πD²/4, in the square of D's unit; D = 20 gives about
        /// 314.16.
        /// </summary>
        public static double DienTichThep(this double D)
        {
            var DienTich = Math.PI * D * D / 4;
            return DienTich;
        }
        /// <summary>
        /// Zero becomes an empty string; any other value uses the default ToString, with no
        /// grouping or rounding.
        /// </summary>
        public static string Format1(this double a)
        {
            if (a == 0) return "";
            else return a.ToString();
        }
        /// <summary>
        /// Groups thousands and keeps at most two decimals, dropping trailing zeros: 1234.567 gives
        /// "1,234.57" and 5.1 gives "5.1", with separators taken from the current culture. Only an
        /// exact zero gives an empty string; 0.004 still prints "0".
        /// </summary>
        public static string Format(this double a)
        {
            if (a == 0) return "";
            else return string.Format("{0:#,0.##}", a);
        }
        /// <summary>
        /// Uses the same pattern as Format, but zero is shown as "0" instead of blank.
        /// </summary>
        public static string Format0(this double a)
        {
            if (a == 0) return "0";
            else return string.Format("{0:#,0.##}", a);
        }
        /// <summary>
        /// Rounds only when isRound is true; otherwise val is returned unchanged. Math.Round rounds
        /// to even by default, so 0.125 with 2 decimals gives 0.12.
        /// </summary>
        public static double LamTron(this double val, bool isRound = true, int soThapPhanRound = 2)
        {
            double tmp = val;
            if (isRound)
            {
                tmp = Math.Round(val, soThapPhanRound);
            }
            return tmp;
        }
        /// <summary>
        /// Performs the same rounding as LamTron with isRound true; i must be between 0 and 15, or
        /// Math.Round throws ArgumentOutOfRangeException.
        /// </summary>
        public static double LamTronDenSoThapPhanThu_i(this double x, int i)
        {
            x = Math.Round(x, i);
            return x;
        }
        /// <summary>
        /// Falls back to 0 like the TextBox overload, reading the combo's current text rather than
        /// a selected value.
        /// </summary>
        public static double Getdouble(this ComboBox cbo)
        {
            double D;
            double.TryParse(cbo.Text.ToString(), out D);
            return D;
        }
        /// <summary>
        /// A null or unparsable string gives 0; the load sums below use this overload.
        /// </summary>
        public static double Getdouble(this string str)
        {
            double D;
            double.TryParse(str, out D);
            return D;
        }
        /// <summary>
        /// Returns 0 for null input, for non-integer text such as "2.5", and for values outside the
        /// int range.
        /// </summary>
        public static int GetInt(this string str)
        {
            int D;
            int.TryParse(str, out D);
            return D;
        }
        /// <summary>
        /// Adds the parsed TaiTrongTieuChuan of every item, and entries that fail to parse add 0.
        /// With '.' as the decimal separator, "1.2", "abc" and "0.8" sum to 2.0. A null or empty
        /// list gives 0.
        /// </summary>
        public static double TaiTrongTieuChuan(this List<LopVatLieu> lst)
        {
            double tttc = 0;
            if (lst != null && lst.Count > 0)
            {
                lst.ForEach((LopVatLieu x) => tttc += Getdouble(x.TaiTrongTieuChuan));
            }
            return tttc;
        }
        /// <summary>
        /// Performs the same null-safe summation over TaiTrongTinhToan.
        /// </summary>
        public static double TaiTrongTinhToan(this List<LopVatLieu> lst)
        {
            double tttt = 0;
            if (lst != null && lst.Count > 0)
            {
                lst.ForEach((LopVatLieu x) => tttt += Getdouble(x.TaiTrongTinhToan));
            }
            return tttt;
        }
        /// <summary>
        /// Keeps the items whose lowercased, KhongDau-normalised TenTT contains every word of the
        /// normalised keyword, in any order: keyword "b a" matches "a b c" but not "a c". A blank
        /// or whitespace-only keyword returns lst itself, not a copy, so edits to the result change
        /// the source list. A null keyword throws at Trim.
        /// </summary>
        public static List<TinhTaiSan> TimKiem(this List<TinhTaiSan> lst, string tuKHoa)
        {
            List<TinhTaiSan> lstKQ = new List<TinhTaiSan>();
            tuKHoa = tuKHoa.Trim();
            if (string.IsNullOrEmpty(tuKHoa) == false)
            {
                if (tuKHoa != "")
                {
                    tuKHoa = Common.ChuanHoaDauCach(Common.KhongDau(tuKHoa.ToLower()));
                    var lstT = tuKHoa.Split(' ');
                    foreach (var item in lst)
                    {
                        // del starts true and becomes false at the first word not found, so an
                        // item is kept only when all words occur in its name.
                        bool del = true;
                        var s = item.TenTT;
                        for (int j = 0; j < lstT.Length; j++)
                        {
                            var tuKHoaa = lstT[j];
                            if (tuKHoaa == "")
                            {
                                continue;
                            }

                            // The name is lowercased and normalised again for each word. Only the
                            // keyword goes through ChuanHoaDauCach, so the name's own spacing is
                            // compared as it is.
                            if (!Common.KhongDau(s.ToLower()).Contains(tuKHoaa))
                            {
                                del = false;
                                break;
                            }
                        }
                        if (del)
                        {
                            lstKQ.Add(item);
                        }
                    }

                }
            }
            else
            {
                lstKQ = lst;
            }
            return lstKQ;
        }
        /// <summary>
        /// Applies the same all-words, accent-insensitive filter to TinhTaiTuong.TenTT, and also
        /// returns lst itself for a blank keyword.
        /// </summary>
        public static List<TinhTaiTuong> TimKiem(this List<TinhTaiTuong> lst, string tuKHoa)
        {
            List<TinhTaiTuong> lstKQ = new List<TinhTaiTuong>();
            tuKHoa = tuKHoa.Trim();
            if (string.IsNullOrEmpty(tuKHoa) == false)
            {
                if (tuKHoa != "")
                {
                    tuKHoa = Common.ChuanHoaDauCach(Common.KhongDau(tuKHoa.ToLower()));
                    var lstT = tuKHoa.Split(' ');
                    foreach (var item in lst)
                    {
                        bool del = true;
                        var s = item.TenTT;
                        for (int j = 0; j < lstT.Length; j++)
                        {
                            var tuKHoaa = lstT[j];
                            if (tuKHoaa == "")
                            {
                                continue;
                            }

                            if (!Common.KhongDau(s.ToLower()).Contains(tuKHoaa))
                            {
                                del = false;
                                break;
                            }
                        }
                        if (del)
                        {
                            lstKQ.Add(item);
                        }
                    }

                }
            }
            else
            {
                lstKQ = lst;
            }
            return lstKQ;
        }
        /// <summary>
        /// Applies the same filter to LopVatLieu.TenLVL; an item with a null TenLVL throws when it
        /// is lowercased.
        /// </summary>
        public static List<LopVatLieu> TimKiem(this List<LopVatLieu> lst, string tuKHoa)
        {
            List<LopVatLieu> lstKQ = new List<LopVatLieu>();
            tuKHoa = tuKHoa.Trim();
            if (string.IsNullOrEmpty(tuKHoa) == false)
            {
                if (tuKHoa != "")
                {
                    tuKHoa = Common.ChuanHoaDauCach(Common.KhongDau(tuKHoa.ToLower()));
                    var lstT = tuKHoa.Split(' ');
                    foreach (var item in lst)
                    {
                        bool del = true;
                        var s = item.TenLVL;
                        for (int j = 0; j < lstT.Length; j++)
                        {
                            var tuKHoaa = lstT[j];
                            if (tuKHoaa == "")
                            {
                                continue;
                            }

                            if (!Common.KhongDau(s.ToLower()).Contains(tuKHoaa))
                            {
                                del = false;
                                break;
                            }
                        }
                        if (del)
                        {
                            lstKQ.Add(item);
                        }
                    }

                }
            }
            else
            {
                lstKQ = lst;
            }
            return lstKQ;
        }
        /// <summary>
        /// Applies the shared header style: light grey background, bold Times New Roman 10, and a
        /// fixed 40-pixel height. Header visual styles are turned off so the BackColor takes
        /// effect. Every row then grows to fit its cells, and the same grid is returned for
        /// chaining.
        /// </summary>
        public static DataGridView StyleGridAutoSizeRow(this DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("Times New Roman", 10, FontStyle.Bold);
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 40;
            grid.DefaultCellStyle.Font = new Font("Times New Roman", 10);
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            return grid;
        }
        /// <summary>
        /// Applies the same header style, but rows use a fixed template height of 25 pixels, which
        /// applies to rows created after this call.
        /// </summary>
        public static DataGridView StyleGridSizeRow25(this DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("Times New Roman", 10, FontStyle.Bold);
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 40;
            grid.DefaultCellStyle.Font = new Font("Times New Roman", 10);
            grid.RowTemplate.Height = 25;
            return grid;
        }
        /// <summary>
        /// Removes every comma, so "1,234.5" becomes "1234.5". Under a culture that uses the comma
        /// as its decimal mark, the decimal mark is removed too. A null str throws.
        /// </summary>
        public static string StringToNumber(this string str)
        {
            str = str.Replace(",", "");
            return str;
        }
    }
}
