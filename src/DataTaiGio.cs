/*
 * Static helpers behind a wind-load screen. They supply lookup lists for choice controls,
 * configure DataGridView columns from ListColumn definitions, and rewrite grid cells as rounded
 * text or as doubles. Fixed-table interpolation routines give K by height and terrain, a
 * coefficient by height, a factor by Epsilon, a bilinear table value and a frequency limit.
 * ChangeTaiGio and ChangeTaiGioTuNhap walk a story list in order, building each CaoDo on the row
 * before it and calling getK (and HeSoApLucDong) per row to fill H, Wd, Wh, Tx and Ty. Every
 * member is static; each grid method expects its grid's columns to exist before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance.
    /// </summary>
    public class DataTaiGio
    {
        /// <summary>
        /// One TaiGio instance shared by every caller through this static field; no method in this
        /// class reads or writes it.
        /// </summary>
        public static TaiGio TaiTrongGio = new TaiGio();
        /// <summary>
        /// Terrain choices. The Value letters are the codes getK and HeSoApLucDong compare against:
        /// "A" and "B" each pick their own table, and any other string, "C" included, falls to the
        /// third table.
        /// </summary>
        public static List<ValueName> lstLoaiDiaHinh = new List<ValueName>()
        {
            new ValueName(){ Value = "A", Name = "A - trống trải"},
            new ValueName(){ Value = "B", Name = "B - tương đối trống trải"},
            new ValueName(){ Value = "C", Name = "C - bị che chắn mạnh"},
        };
        /// <summary>
        /// Value and Name carry the same number as text, ready to be parsed into a multiplier such
        /// as the HeSoDoTinCay argument of ChangeTaiGio.
        /// </summary>
        public static List<ValueName> lstHeSoDoTinCay = new List<ValueName>()
        {
            new ValueName(){ Value = "1", Name = "1"},
            new ValueName(){ Value = "1.2", Name = "1.2"},
            new ValueName(){ Value = "1.37", Name = "1.37"},
        };
        /// <summary>
        /// Structure kind choices keyed by "0" and "1"; no method in this class reads them.
        /// </summary>
        public static List<ValueName> lstDangCongTrinh = new List<ValueName>()
        {
            new ValueName(){ Value = "0", Name = "Công trình bê tông cốt thép và gạch đá, công trình khung thép có kết cấu bao che"},
            new ValueName(){ Value = "1", Name = "Các tháp, trụ, ống khói bằng thép, các thiết bị dạng cột thép có bệ bằng bê tông cốt thép"}
        };
        /// <summary>
        /// Built with the two-argument constructor, so Value and Name are the same text.
        /// FormatGridKichThuocTang takes the mode as an int instead, where 0 picks the
        /// concentrated-load column set.
        /// </summary>
        public static List<ValueName> lstCachQuyDoiTaiTrongGioTinh = new List<ValueName>()
        {
            new ValueName("Tải tập trung","Tải tập trung"),
            new ValueName("Tải phân bố","Tải phân bố"),
        };
        // Vùng áp lực gió (Value) và Wo daN/m2 (Name), TCVN 2737 Bảng 4
        public static List<ValueName> lstVungApLucGio = new List<ValueName>()
        {
            new ValueName("I.A","55"),
            new ValueName("I.B","65"),
            new ValueName("II.A","83"),
            new ValueName("II.B","95"),
            new ValueName("III.A","110"),
            new ValueName("III.B","125"),
            new ValueName("IV.B","155"),
            new ValueName("V.B","185"),
        };

        #region TẢI GIÓ ĐỘNG
        /// <summary>
        /// Applies the colGioDong layout to an already populated grid, rewrites its numeric cells
        /// as culture-formatted strings, right-aligns them, then passes the grid to
        /// StyleGridAutoSizeRow and returns the same object. Every column named in colGioDong and
        /// in the loops below must already exist, or the lookup stops the method with an exception.
        /// </summary>
        public static DataGridView GridGioDong(DataGridView grid)
        {
            // Light grey background for read-only columns; this one instance is assigned to every
            // read-only column in the layout loop.
            var stylereadonly = new DataGridViewCellStyle { BackColor = Color.FromArgb(226,226,226) };
            DataGridViewCellStyle white = new DataGridViewCellStyle { BackColor = Color.White };
            // The shared static column list is only read here, never changed.
            List<Column> colHienTay = ListColumn.colGioDong;

            foreach (Column col in colHienTay)
            {
                // Columns are matched by Name, so a Column entry whose Name the grid lacks stops
                // the method here with an exception.
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                // Only read-only columns get the grey style; editable columns keep the style they
                // already had.
                if (col.ReadOnly == true)
                    grid.Columns[col.Name].DefaultCellStyle = stylereadonly;
            }

            // lam tron
            for (int i = 0; i < grid.RowCount; i++)
            {
                // A null cell is turned into an empty string before parsing, so Getdouble never
                // receives null. Each value is parsed first and written back as text below, so the
                // cell Value ends up a string whatever it held before.
                double K = MyExtension.Getdouble(grid.Rows[i].Cells["K"].Value?.ToString() ?? "");
                double Wd = MyExtension.Getdouble(grid.Rows[i].Cells["Wd"].Value?.ToString() ?? "");
                double Wh = MyExtension.Getdouble(grid.Rows[i].Cells["Wh"].Value?.ToString() ?? "");
                double ChieuCaoTang = MyExtension.Getdouble(grid.Rows[i].Cells["ChieuCaoTang"].Value?.ToString() ?? "");
                double CaoDo = MyExtension.Getdouble(grid.Rows[i].Cells["CaoDo"].Value?.ToString() ?? "");
                double H = MyExtension.Getdouble(grid.Rows[i].Cells["H"].Value?.ToString() ?? "");
                double Lx = MyExtension.Getdouble(grid.Rows[i].Cells["Lx"].Value?.ToString() ?? "");
                double Ly = MyExtension.Getdouble(grid.Rows[i].Cells["Ly"].Value?.ToString() ?? "");
                double Tx = MyExtension.Getdouble(grid.Rows[i].Cells["Tx"].Value?.ToString() ?? "");
                double Ty = MyExtension.Getdouble(grid.Rows[i].Cells["Ty"].Value?.ToString() ?? "");
                double Wpjx = MyExtension.Getdouble(grid.Rows[i].Cells["Wpjx"].Value?.ToString() ?? "");
                double Wpjy = MyExtension.Getdouble(grid.Rows[i].Cells["Wpjy"].Value?.ToString() ?? "");
                double Wpj = MyExtension.Getdouble(grid.Rows[i].Cells["Wpj"].Value?.ToString() ?? "");

                // The n2 and n3 specifiers round to 2 or 3 decimals and insert group separators
                // for the current culture; for example, 1234.5 becomes "1,234.50" under en-US.
                // Later readers of these cells therefore get text, not a double.
                grid.Rows[i].Cells["ChieuCaoTang"].Value = String.Format("{0:n2}", ChieuCaoTang);
                grid.Rows[i].Cells["CaoDo"].Value = String.Format("{0:n2}", CaoDo);
                grid.Rows[i].Cells["H"].Value = String.Format("{0:n2}", H);

                grid.Rows[i].Cells["K"].Value = String.Format("{0:n3}", K);
                grid.Rows[i].Cells["Wd"].Value = String.Format("{0:n3}", Wd);
                grid.Rows[i].Cells["Wh"].Value = String.Format("{0:n3}", Wh);

                grid.Rows[i].Cells["Lx"].Value = String.Format("{0:n2}", Lx);
                grid.Rows[i].Cells["Ly"].Value = String.Format("{0:n2}", Ly);

                grid.Rows[i].Cells["Tx"].Value = String.Format("{0:n3}", Tx);
                grid.Rows[i].Cells["Ty"].Value = String.Format("{0:n3}", Ty);

                grid.Rows[i].Cells["Wpjx"].Value = String.Format("{0:n3}", Wpjx);
                grid.Rows[i].Cells["Wpjy"].Value = String.Format("{0:n3}", Wpjy);
                grid.Rows[i].Cells["Wpj"].Value = String.Format("{0:n3}", Wpj);
            }

            // Alignment is set after the layout loop, so it lands on whichever DefaultCellStyle
            // object each column holds at that point.
            grid.Columns["ChieuCaoTang"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["CaoDo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["K"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wd"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wh"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Lx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ly"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Tx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // M is right-aligned here but never parsed or reformatted by this method.
            grid.Columns["M"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wpjx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wpjy"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wpj"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Called only after every cell holds its final text.
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }


        // GRID CHỨA KÍCH THƯỚC TẦNG
        public static DataGridView FormatGridKichThuocTang(DataGridView grid, int CachQuyDoiTaiTrong)
        {
            // Same three stages as GridGioDong: apply the layout, reformat each row, then align.
            // Here the layout comes from one of two column lists, and Z is formatted as well.
            var stylereadonly = new DataGridViewCellStyle { BackColor = Color.FromArgb(226, 226, 226) };
            DataGridViewCellStyle white = new DataGridViewCellStyle { BackColor = Color.White };
            List<Column> colHienTay = new List<Column>();
            // 0 selects the concentrated-load layout; every other value, negatives included,
            // selects the distributed-load layout. The grid must hold the columns of whichever
            // list is chosen.
            if (CachQuyDoiTaiTrong == 0)
            {
                colHienTay = ListColumn.colGioTinhTaiTapTrung;
            }
            else
            {
                colHienTay = ListColumn.colGioTinhTaiPhanBo;
            }
            foreach (Column col in colHienTay)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly == true)
                    grid.Columns[col.Name].DefaultCellStyle = stylereadonly;
            }

            // lam tron
            for (int i = 0; i < grid.RowCount; i++)
            {
                // This method also reads and writes Z, so the grid must have a Z column, unlike
                // the grid passed to GridGioDong.
                double Z = MyExtension.Getdouble(grid.Rows[i].Cells["Z"].Value?.ToString() ?? "");
                double K = MyExtension.Getdouble(grid.Rows[i].Cells["K"].Value?.ToString() ?? "");
                double Wd = MyExtension.Getdouble(grid.Rows[i].Cells["Wd"].Value?.ToString() ?? "");
                double Wh = MyExtension.Getdouble(grid.Rows[i].Cells["Wh"].Value?.ToString() ?? "");
                double ChieuCaoTang = MyExtension.Getdouble(grid.Rows[i].Cells["ChieuCaoTang"].Value?.ToString() ?? "");
                double CaoDo = MyExtension.Getdouble(grid.Rows[i].Cells["CaoDo"].Value?.ToString() ?? "");
                double H = MyExtension.Getdouble(grid.Rows[i].Cells["H"].Value?.ToString() ?? "");
                double Lx = MyExtension.Getdouble(grid.Rows[i].Cells["Lx"].Value?.ToString() ?? "");
                double Ly = MyExtension.Getdouble(grid.Rows[i].Cells["Ly"].Value?.ToString() ?? "");
                double Tx = MyExtension.Getdouble(grid.Rows[i].Cells["Tx"].Value?.ToString() ?? "");
                double Ty = MyExtension.Getdouble(grid.Rows[i].Cells["Ty"].Value?.ToString() ?? "");
                double Wpjx = MyExtension.Getdouble(grid.Rows[i].Cells["Wpjx"].Value?.ToString() ?? "");
                double Wpjy = MyExtension.Getdouble(grid.Rows[i].Cells["Wpjy"].Value?.ToString() ?? "");
                double Wpj = MyExtension.Getdouble(grid.Rows[i].Cells["Wpj"].Value?.ToString() ?? "");

                // "{0:n}" uses the culture's default decimal count, two under en-US and the
                // invariant culture. These two columns can therefore differ from the fixed n2 used
                // for H under a culture with another default.
                grid.Rows[i].Cells["ChieuCaoTang"].Value = String.Format("{0:n}", ChieuCaoTang);
                grid.Rows[i].Cells["CaoDo"].Value = String.Format("{0:n}", CaoDo);
                grid.Rows[i].Cells["H"].Value = String.Format("{0:n2}", H);

                grid.Rows[i].Cells["Z"].Value = String.Format("{0:n2}", Z);
                grid.Rows[i].Cells["K"].Value = String.Format("{0:n3}", K);
                grid.Rows[i].Cells["Wd"].Value = String.Format("{0:n3}", Wd);
                grid.Rows[i].Cells["Wh"].Value = String.Format("{0:n3}", Wh);

                grid.Rows[i].Cells["Lx"].Value = String.Format("{0:n2}", Lx);
                grid.Rows[i].Cells["Ly"].Value = String.Format("{0:n2}", Ly);

                grid.Rows[i].Cells["Tx"].Value = String.Format("{0:n3}", Tx);
                grid.Rows[i].Cells["Ty"].Value = String.Format("{0:n3}", Ty);

                // Wpjx, Wpjy and Wpj are reformatted, but the alignment block below leaves their
                // alignment as it was.
                grid.Rows[i].Cells["Wpjx"].Value = String.Format("{0:n3}", Wpjx);
                grid.Rows[i].Cells["Wpjy"].Value = String.Format("{0:n3}", Wpjy);
                grid.Rows[i].Cells["Wpj"].Value = String.Format("{0:n3}", Wpj);
            }

            grid.Columns["ChieuCaoTang"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["CaoDo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Z"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["K"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wd"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wh"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Lx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ly"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Tx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["M"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }


        // GRID THÔNG TIN TOÀN BỘ CÁC TẦNG
        public static DataGridView FormatGridThongTinCacTang(DataGridView grid)
        {
            // Formats the grid of every story from colThongTinCacTang. Besides the columns the
            // other grids share, it covers M, the Xcm/Ycm and Xcr/Ycr pairs and HeSoApLucDong, and
            // it has no H or Wp columns.
            var stylereadonly = new DataGridViewCellStyle { BackColor = Color.FromArgb(226,226,226) };
            foreach (Column col in ListColumn.colThongTinCacTang)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly == true)
                    grid.Columns[col.Name].DefaultCellStyle = stylereadonly;
            }

            // lam tron
            for (int i = 0; i < grid.RowCount; i++)
            {
                double Z = MyExtension.Getdouble(grid.Rows[i].Cells["Z"].Value?.ToString() ?? "");
                double K = MyExtension.Getdouble(grid.Rows[i].Cells["K"].Value?.ToString() ?? "");
                double Wd = MyExtension.Getdouble(grid.Rows[i].Cells["Wd"].Value?.ToString() ?? "");
                double Wh = MyExtension.Getdouble(grid.Rows[i].Cells["Wh"].Value?.ToString() ?? "");
                double ChieuCaoTang = MyExtension.Getdouble(grid.Rows[i].Cells["ChieuCaoTang"].Value?.ToString() ?? "");
                double CaoDo = MyExtension.Getdouble(grid.Rows[i].Cells["CaoDo"].Value?.ToString() ?? "");
                double Lx = MyExtension.Getdouble(grid.Rows[i].Cells["Lx"].Value?.ToString() ?? "");
                double Ly = MyExtension.Getdouble(grid.Rows[i].Cells["Ly"].Value?.ToString() ?? "");
                double Tx = MyExtension.Getdouble(grid.Rows[i].Cells["Tx"].Value?.ToString() ?? "");
                double Ty = MyExtension.Getdouble(grid.Rows[i].Cells["Ty"].Value?.ToString() ?? "");
                double M = MyExtension.Getdouble(grid.Rows[i].Cells["M"].Value?.ToString() ?? "");
                double Xcm = MyExtension.Getdouble(grid.Rows[i].Cells["Xcm"].Value?.ToString() ?? "");
                double Ycm = MyExtension.Getdouble(grid.Rows[i].Cells["Ycm"].Value?.ToString() ?? "");
                double Xcr = MyExtension.Getdouble(grid.Rows[i].Cells["Xcr"].Value?.ToString() ?? "");
                double Ycr = MyExtension.Getdouble(grid.Rows[i].Cells["Ycr"].Value?.ToString() ?? "");
                double Za = MyExtension.Getdouble(grid.Rows[i].Cells["Z"].Value?.ToString() ?? "");
                double HeSo = MyExtension.Getdouble(grid.Rows[i].Cells["HeSoApLucDong"].Value?.ToString() ?? "");

                // Decimal counts differ by column: M keeps four, Xcm and Ycm three, Xcr and Ycr
                // the culture default, and HeSoApLucDong three. Three is also the count
                // ChangeTaiGio passes when it stores that coefficient.
                grid.Rows[i].Cells["M"].Value = String.Format("{0:n4}", M);
                grid.Rows[i].Cells["Xcm"].Value = String.Format("{0:n3}", Xcm);
                grid.Rows[i].Cells["Ycm"].Value = String.Format("{0:n3}", Ycm);
                grid.Rows[i].Cells["Xcr"].Value = String.Format("{0:n}", Xcr);
                grid.Rows[i].Cells["Ycr"].Value = String.Format("{0:n}", Ycr);
                grid.Rows[i].Cells["Z"].Value = String.Format("{0:n3}", Za);
                grid.Rows[i].Cells["HeSoApLucDong"].Value = String.Format("{0:n3}", HeSo);
                grid.Rows[i].Cells["ChieuCaoTang"].Value = String.Format("{0:n2}", ChieuCaoTang);
                grid.Rows[i].Cells["CaoDo"].Value = String.Format("{0:n2}", CaoDo);

                grid.Rows[i].Cells["Z"].Value = String.Format("{0:n2}", Z);
                grid.Rows[i].Cells["K"].Value = String.Format("{0:n3}", K);
                grid.Rows[i].Cells["Wd"].Value = String.Format("{0:n3}", Wd);
                grid.Rows[i].Cells["Wh"].Value = String.Format("{0:n3}", Wh);

                grid.Rows[i].Cells["Lx"].Value = String.Format("{0:n2}", Lx);
                grid.Rows[i].Cells["Ly"].Value = String.Format("{0:n2}", Ly);

                grid.Rows[i].Cells["Tx"].Value = String.Format("{0:n3}", Tx);
                grid.Rows[i].Cells["Ty"].Value = String.Format("{0:n3}", Ty);

            }

            grid.Columns["ChieuCaoTang"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["CaoDo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Z"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["K"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wd"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Wh"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Lx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ly"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["Tx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Ty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["M"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }

        // trả về giá trị K theo thuyết minh TCVN 229 
        public static double getK(double Z, string DangDiaHinh)
        {
            // Seventeen ascending Z breakpoints. The three K lists below must keep the same length
            // and order, because an index found against this list is used directly in them.
            List<double> lstZ = new List<double>() { 3, 5, 10, 15, 20, 30, 40, 50, 60, 80, 100, 150, 200, 250, 300, 350, 400 };
            List<double> lstK1 = new List<double>() { 1.0, 1.07, 1.18, 1.24, 1.29, 1.37, 1.43, 1.47, 1.51, 1.57, 1.62, 1.72, 1.79, 1.84, 1.84, 1.84, 1.84 };
            List<double> lstKA = new List<double>() { 0.8, 0.88, 1.0, 1.08, 1.13, 1.22, 1.28, 1.34, 1.38, 1.45, 1.51, 1.63, 1.71, 1.78, 1.84, 1.84, 1.84 };
            List<double> lstKB = new List<double>() { 0.47, 0.54, 0.66, 0.74, 0.8, 0.89, 0.97, 1.03, 1.08, 1.18, 1.25, 1.4, 1.52, 1.62, 1.7, 1.78, 1.84 };
            // Zj and Zi bracket Z. Both stay 0 when Z is 3 or below and both become the last index
            // at 400 or above; otherwise Zj is the largest breakpoint not above Z and Zi the next
            // one.
            int Zj=0, Zi=0;
            if (Z >= lstZ[lstZ.Count - 1])
            {
                Zj = lstZ.Count - 1; Zi = lstZ.Count - 1;
            }
            else if (Z < lstZ[lstZ.Count - 1] && Z > lstZ[0])
            {
                // The scan runs only for Z strictly between 3 and 400, so a bracket is always
                // found. A Z equal to a breakpoint lands on it as Zj and gets that breakpoint's K
                // exactly.
                for (int j = 0; j < lstZ.Count - 1; j++)
                {
                    if (Z >= lstZ[j] && Z < lstZ[j + 1])
                    {
                        Zj = j; Zi = j + 1;
                        break;
                    }
                }
            }

            // nội suy giá trị k từ lst trên 
            double K = 0;
            List<double> lstK;
            // The comparison is exact and case-sensitive, so "a", an empty string or null all fall
            // through to lstKB.
            if (DangDiaHinh == "A")
            {
                lstK = lstK1;
            }
            else if (DangDiaHinh == "B")
            {
                lstK = lstKA;
            }
            else
            {
                lstK = lstKB;
            }
            // && binds tighter than ||, so this reads (0 ≤ Z ≤ 3) or (Z ≥ 400). Below the first
            // breakpoint K is clamped to the Z = 3 value rather than scaled down, so Z = 0 also
            // returns the first entry; callers that want zero at ground level must override it.
            if (Z >= 0 && Z <= lstZ[0] || Z >= lstZ[lstZ.Count - 1])
            {
                K = lstK[Zj];
            }
            else if (Z < 0)
            {
                K = 0;
            }
            else
            {
                // Linear interpolation between the bracketing breakpoints. For terrain A and Z =
                // 12: Zj = 2 (Z = 10), Zi = 3 (Z = 15), and K = 1.18 + (1.24 − 1.18)·(12 − 10)/(15
                // − 10) = 1.204.
                K = lstK[Zj] + ((lstK[Zi] - lstK[Zj]) * (Z - lstZ[Zj]) / (lstZ[Zi] - lstZ[Zj]));
            }

            return K;
        }
        /// <summary>
        /// Recomputes each row in place and in list order: CaoDo, then Z (CaoDo minus
        /// CotMatDatTuNhien, floored at 0), then K and HeSoApLucDong. For rows above Z = 0 with
        /// nonzero M it then fills H, Wd, Wh, Tx and Ty. Row 0 acts as the base: it gets CaoDo, Z,
        /// K and the coefficient but none of the load fields.
        /// </summary>
        public static BindingList<KichThuocTang> ChangeTaiGio(BindingList<KichThuocTang> lstKichThuocTang, string DangiaHinh, double CDay, double CHut,
                                                                double ApLucGio, double HeSoDoTinCay, double CotMatDatTuNhien, double CotMatMong, double ChieuCaoMai)
        {
            // cap nhat cao do tang 1
            if (lstKichThuocTang.Count > 0)
            {
                // Row 0 is pinned to CotMatMong and every later CaoDo is built from it, so a
                // change here shifts every story.
                lstKichThuocTang[0].CaoDo = CotMatMong;
                lstKichThuocTang[0].Z = Math.Max(lstKichThuocTang[0].CaoDo - CotMatDatTuNhien, 0);
                lstKichThuocTang[0].K = getK(lstKichThuocTang[0].Z, DangiaHinh);
                lstKichThuocTang[0].HeSoApLucDong = MyExtension.LamTronDenSoThapPhanThu_i(HeSoApLucDong(lstKichThuocTang[0].Z, DangiaHinh), 3);
                // getK returns the first table entry for Z = 0, not zero, so K is forced to 0
                // here. HeSoApLucDong needs no such override because it already returns 0 for Z ≤
                // 0.
                if (lstKichThuocTang[0].Z == 0)
                {
                    lstKichThuocTang[0].K = 0;
                }
            }

            // tinh cao do tang 2
            if (lstKichThuocTang.Count > 1)
            {
                // first marks the lowest loaded story. It stays true past rows skipped for Z = 0
                // or M = 0, so the special H formula goes to the first row that reaches the load
                // step.
                bool first = true;
                for (int i = 1; i < lstKichThuocTang.Count; i++)
                {
                    // Elevations accumulate: each row's ChieuCaoTang is its rise above the
                    // previous row, so the list must run from the base upward. For example,
                    // CotMatMong = −1.5 with heights 4.5 and 3.3 gives CaoDo 3.0 and 6.3.
                    lstKichThuocTang[i].CaoDo = lstKichThuocTang[i - 1].CaoDo + lstKichThuocTang[i].ChieuCaoTang;
                    lstKichThuocTang[i].Z = Math.Max(lstKichThuocTang[i].CaoDo - CotMatDatTuNhien, 0);
                    lstKichThuocTang[i].K = getK(lstKichThuocTang[i].Z, DangiaHinh);
                    lstKichThuocTang[i].HeSoApLucDong = MyExtension.LamTronDenSoThapPhanThu_i(HeSoApLucDong(lstKichThuocTang[i].Z, DangiaHinh), 3);
                    // Z was floored by Math.Max, so this branch runs only for Z = 0. It zeroes the
                    // loads, H and K, but Tx and Ty keep whatever an earlier run left.
                    if (lstKichThuocTang[i].Z <= 0)
                    {
                        lstKichThuocTang[i].Wd = 0;
                        lstKichThuocTang[i].Wh = 0;
                        lstKichThuocTang[i].H = 0;
                        lstKichThuocTang[i].K = 0;
                    }
                    else
                    {
                        // A row whose M parses to 0 is skipped after its CaoDo, Z, K and
                        // coefficient are updated, so its H, Wd, Wh, Tx and Ty keep their previous
                        // values.
                        if (MyExtension.Getdouble(lstKichThuocTang[i].M) == 0) continue;
                        // tính h
                        double ChieuCaoMaiTiepTheo = 0;
                        // The height taken above this story is the next row's ChieuCaoTang when
                        // that row has positive M, otherwise ChieuCaoMai.
                        if (i < lstKichThuocTang.Count - 1)
                        {
                            if(MyExtension.Getdouble(lstKichThuocTang[i+1].M) > 0)
                            {
                                ChieuCaoMaiTiepTheo = lstKichThuocTang[i+1].ChieuCaoTang;
                            }
                            else
                            {
                                ChieuCaoMaiTiepTheo = ChieuCaoMai;
                            }
                        }
                        else if(i == lstKichThuocTang.Count - 1)
                        {
                            // On the last row the height above is ChieuCaoMai when this row's M is
                            // positive; it stays 0 when M is negative.
                            if(MyExtension.Getdouble(lstKichThuocTang[i].M) > 0)
                            {
                                ChieuCaoMaiTiepTheo = ChieuCaoMai;
                            }
                        }
                        if (first)
                        {
                            // For the first loaded story H = Z + ChieuCaoMaiTiepTheo/2, counted
                            // from ground level. For example, Z = 3.0 with 3.3 above gives (3.3 +
                            // 6.0)/2 = 4.65.
                            lstKichThuocTang[i].H = MyExtension.LamTronDenSoThapPhanThu_i((ChieuCaoMaiTiepTheo + 2 * lstKichThuocTang[i].Z) / 2, 2);
                            first = false;
                        }
                        else
                        {
                            // Higher stories take half their own height plus half the height
                            // above. A story of 3.3 with 3.3 above gives 3.3; a top story of 3.3
                            // with ChieuCaoMai 1.5 gives 2.4.
                            lstKichThuocTang[i].H = MyExtension.LamTronDenSoThapPhanThu_i((lstKichThuocTang[i].ChieuCaoTang + ChieuCaoMaiTiepTheo) / 2, 2);
                        }
                        // Wd and Wh differ only in CDay versus CHut. For example, HeSoDoTinCay
                        // 1.2, ApLucGio 83, K 1.204, CDay 0.8 and H 3.3 give 316.58 here and
                        // 0.3166 after the division by 1000 below, before the three-place call.
                        lstKichThuocTang[i].Wd = HeSoDoTinCay * ApLucGio * lstKichThuocTang[i].K * CDay * lstKichThuocTang[i].H;
                        lstKichThuocTang[i].Wh = HeSoDoTinCay * ApLucGio * lstKichThuocTang[i].K * CHut * lstKichThuocTang[i].H;

                        lstKichThuocTang[i].Wd = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Wd / 1000, 3);
                        lstKichThuocTang[i].Wh = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Wh / 1000, 3);

                        // Tx multiplies by Ly and Ty by Lx, and both use Wd and Wh after their
                        // division and rounding call. For example, Ly = 20 with Wd + Wh = 0.554
                        // gives Tx = 11.08.
                        lstKichThuocTang[i].Tx = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Ly * (lstKichThuocTang[i].Wd + lstKichThuocTang[i].Wh), 3);
                        lstKichThuocTang[i].Ty = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Lx * (lstKichThuocTang[i].Wd + lstKichThuocTang[i].Wh), 3);
                    }
                }
            }

            // Returns the argument itself, not a copy, so the caller's list already holds the
            // results.
            return lstKichThuocTang;
        }

        /// <summary>
        /// Same elevation, K and load walk as ChangeTaiGio, with three differences. HeSoApLucDong
        /// is not touched, no row is skipped for M, and the height above a story is always the next
        /// row's ChieuCaoTang, or ChieuCaoMai on the last row.
        /// </summary>
        public static BindingList<KichThuocTang> ChangeTaiGioTuNhap(BindingList<KichThuocTang> lstKichThuocTang, string DangiaHinh, double CDay, double CHut,
                                                                double ApLucGio, double HeSoDoTinCay, double CotMatDatTuNhien, double CotMatMong, double ChieuCaoMai)
        {
            // cap nhat cao do tang 1
            if (lstKichThuocTang.Count > 0)
            {
                lstKichThuocTang[0].CaoDo = CotMatMong;
                lstKichThuocTang[0].Z = Math.Max(lstKichThuocTang[0].CaoDo - CotMatDatTuNhien, 0);
                lstKichThuocTang[0].K = getK(lstKichThuocTang[0].Z, DangiaHinh);
                // As in ChangeTaiGio, K is zeroed at Z = 0 because getK would return the first
                // table entry there.
                if (lstKichThuocTang[0].Z == 0)
                {
                    lstKichThuocTang[0].K = 0;
                }
            }

            // tinh cao do tang 2
            if (lstKichThuocTang.Count > 1)
            {
                // first goes to the first row from index 1 with Z above 0, since only rows with Z
                // = 0 are passed over.
                bool first = true;
                for (int i = 1; i < lstKichThuocTang.Count; i++)
                {
                    lstKichThuocTang[i].CaoDo = lstKichThuocTang[i - 1].CaoDo + lstKichThuocTang[i].ChieuCaoTang;
                    lstKichThuocTang[i].Z = Math.Max(lstKichThuocTang[i].CaoDo - CotMatDatTuNhien, 0);
                    lstKichThuocTang[i].K = getK(lstKichThuocTang[i].Z, DangiaHinh);
                    if (lstKichThuocTang[i].Z <= 0)
                    {
                        lstKichThuocTang[i].Wd = 0;
                        lstKichThuocTang[i].Wh = 0;
                        lstKichThuocTang[i].H = 0;
                        lstKichThuocTang[i].K = 0;
                    }
                    else
                    {
                        // tính h
                        double ChieuCaoMaiTiepTheo = 0;
                        if (i < lstKichThuocTang.Count - 1)
                        {
                            // There is no M check here, so a next row whose M is 0 still
                            // contributes its full ChieuCaoTang.
                            ChieuCaoMaiTiepTheo = lstKichThuocTang[i + 1].ChieuCaoTang;
                        }
                        else if (i == lstKichThuocTang.Count - 1)
                        {
                            ChieuCaoMaiTiepTheo = ChieuCaoMai;
                        }
                        if (first)
                        {
                            lstKichThuocTang[i].H = MyExtension.LamTronDenSoThapPhanThu_i((ChieuCaoMaiTiepTheo + 2 * lstKichThuocTang[i].Z) / 2, 2);
                            first = false;
                        }
                        else
                        {
                            lstKichThuocTang[i].H = MyExtension.LamTronDenSoThapPhanThu_i((lstKichThuocTang[i].ChieuCaoTang + ChieuCaoMaiTiepTheo) / 2, 2);
                        }
                        // Same formula and same division by 1000 as in ChangeTaiGio; the worked
                        // numbers there apply unchanged.
                        lstKichThuocTang[i].Wd = HeSoDoTinCay * ApLucGio * lstKichThuocTang[i].K * CDay * lstKichThuocTang[i].H;
                        lstKichThuocTang[i].Wh = HeSoDoTinCay * ApLucGio * lstKichThuocTang[i].K * CHut * lstKichThuocTang[i].H;

                        lstKichThuocTang[i].Wd = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Wd / 1000, 3);
                        lstKichThuocTang[i].Wh = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Wh / 1000, 3);

                        lstKichThuocTang[i].Tx = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Ly * (lstKichThuocTang[i].Wd + lstKichThuocTang[i].Wh), 3);
                        lstKichThuocTang[i].Ty = MyExtension.LamTronDenSoThapPhanThu_i(lstKichThuocTang[i].Lx * (lstKichThuocTang[i].Wd + lstKichThuocTang[i].Wh), 3);
                    }
                }
            }

            return lstKichThuocTang;
        }

        // Hệ số động lực , khi Epsilon thuộc [0 ; 0.2] và khi Epxilon > 0.2
        public static double HeSoDongLucGioDong(double DoGiamLoga, double Epsilon)
        {
            // Twenty-one Epsilon breakpoints from 0 to 0.2 in steps of 0.01; both factor lists
            // share this length and indexing.
            List<double> listEps = new List<double>() { 0, 0.01, 0.02, 0.03, 0.04, 0.05, 0.06, 0.07, 0.08, 0.09, 0.1, 0.11, 0.12, 0.13, 0.14, 0.15, 0.16, 0.17, 0.18, 0.19, 0.2 };
            List<double> HeSoDoGiam0_3 = new List<double>() { 1.16, 1.22, 1.30, 1.40, 1.50, 1.58, 1.66, 1.73, 1.8, 1.86, 1.93, 1.98, 2.01, 2.07, 2.11, 2.16, 2.18, 2.20, 2.21, 2.20, 2.2 };
            List<double> HeSoDoGiam0_15 = new List<double>() { 1.16, 1.44, 1.68, 1.84, 1.97, 2.07, 2.16, 2.24, 2.30, 2.36, 2.43, 2.49, 2.58, 2.64, 2.69, 2.72, 2.74, 2.75, 2.78, 2.78, 2.78 };
            // i and j bracket Epsilon. Both stay 0 for Epsilon ≤ 0, giving 1.16 from either table,
            // and both become 20 at 0.2 or above, so larger values are clamped rather than
            // extrapolated.
            int i = 0, j = 0;

            if (Epsilon >= listEps[listEps.Count - 1])
            {
                i = listEps.Count - 1;
                j = listEps.Count - 1;
            }
            else if (Epsilon > 0)
            {
                for (int t = 0; t < listEps.Count - 1; t++)
                {
                    // Both bounds are inclusive, so an Epsilon exactly on a breakpoint such as
                    // 0.05 matches the interval ending there first (t = 4) and interpolates to
                    // that endpoint's value.
                    if (Epsilon >= listEps[t] && Epsilon <= listEps[t + 1])
                    {
                        i = t;
                        j = t + 1;
                        break;
                    }
                }
            }
            else { i = 0; j = 0; }

            double he80 = 0;
            List<double> listhe = HeSoDoGiam0_3;
            // This is an exact double comparison: only a DoGiamLoga equal to 0.15 selects
            // HeSoDoGiam0_15, and 0.3 and every other value use HeSoDoGiam0_3.
            if (DoGiamLoga == 0.15) listhe = HeSoDoGiam0_15;
            if (i == j)
            {
                he80 = listhe[i];
            }
            else
            {
                // Example with DoGiamLoga 0.3 and Epsilon 0.035: i = 3, j = 4, result 1.40 + (1.50
                // − 1.40)·0.005/0.01 = 1.45.
                he80 = listhe[i] + (listhe[j] - listhe[i]) * (Epsilon - listEps[i]) / (listEps[j] - listEps[i]);
            }

            return he80;
        }

        // Grid dạng đao động
        public static DataGridView GridDangDaoDong(DataGridView grid)
        {
            // Applies the colDangDaoDong layout. Unlike the load grids, its numeric cells are
            // written back as parsed doubles with no format string, so this method sets no decimal
            // count.
            var stylereadonly = new DataGridViewCellStyle { BackColor = Color.FromArgb(226,226,226) };
            foreach (Column col in ListColumn.colDangDaoDong)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly == true)
                    grid.Columns[col.Name].DefaultCellStyle = stylereadonly;
            }

            // lam tron
            for (int i = 0; i < grid.RowCount; i++)
            {
                double T = MyExtension.Getdouble(grid.Rows[i].Cells["T"].Value?.ToString() ?? "");
                double f = MyExtension.Getdouble(grid.Rows[i].Cells["f"].Value?.ToString() ?? "");
                double Ux = MyExtension.Getdouble(grid.Rows[i].Cells["UX"].Value?.ToString() ?? "");
                double Uy = MyExtension.Getdouble(grid.Rows[i].Cells["UY"].Value?.ToString() ?? "");
                double Epsilon = MyExtension.Getdouble(grid.Rows[i].Cells["Epsilon"].Value?.ToString() ?? "");
                double HeSoDongLuc = MyExtension.Getdouble(grid.Rows[i].Cells["HeSoDongLuc"].Value?.ToString() ?? "");
                double Psix = MyExtension.Getdouble(grid.Rows[i].Cells["Psi_x"].Value?.ToString() ?? "");
                double Psiy = MyExtension.Getdouble(grid.Rows[i].Cells["Psi_y"].Value?.ToString() ?? "");

                // Writing the double back replaces any text in these cells with a number, so later
                // reads of T through Psi_y get a double.
                grid.Rows[i].Cells["T"].Value = T;
                grid.Rows[i].Cells["f"].Value = f;
                grid.Rows[i].Cells["UX"].Value = Ux;
                grid.Rows[i].Cells["UY"].Value = Uy;
                grid.Rows[i].Cells["Epsilon"].Value = Epsilon;
                grid.Rows[i].Cells["HeSoDongLuc"].Value = HeSoDongLuc;
                grid.Rows[i].Cells["Psi_x"].Value = Psix;
                grid.Rows[i].Cells["Psi_y"].Value = Psiy;
            }

            // Mode and PhuongDaoDong are aligned but never parsed, so they keep their original
            // values.
            grid.Columns["Mode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["T"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["f"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Epsilon"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["HeSoDongLuc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["UX"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["UY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["PhuongDaoDong"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Psi_x"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Psi_y"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            grid.Columns["Mode"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }


        // Hệ số áp lực động
        public static double HeSoApLucDong(double Z, string DangDiaHinh)
        {
            // Z of 0 or less gives 0, so a story at or below CotMatDatTuNhien carries no
            // coefficient. Just above 0 the value jumps to the first table entry, because heights
            // up to 5 are clamped there.
            if (Z <= 0) return 0;
            double HeSo = 0;
            // Thirteen height breakpoints with one coefficient list per terrain. Each list falls
            // as Z rises, and all four lists must stay the same length.
            List<double> Za = new List<double>() { 5, 10, 20, 40, 60, 80, 100, 150, 200, 250, 300, 350, 480 };
            List<double> Aa = new List<double>() { 0.318, 0.303, 0.289, 0.275, 0.267, 0.262, 0.258, 0.251, 0.246, 0.242, 0.239, 0.236, 0.231 };
            List<double> Ba = new List<double>() { 0.517, 0.486, 0.457, 0.429, 0.414, 0.403, 0.395, 0.381, 0.371, 0.364, 0.358, 0.353, 0.343 };
            List<double> Ca = new List<double>() { 0.754, 0.684, 0.621, 0.563, 0.532, 0.511, 0.496, 0.468, 0.450, 0.436, 0.425, 0.416, 0.398 };

            int i = 0, j = 0;
            if (Z >= 480) { i = Za.Count - 1; j = Za.Count - 1; }
            else if (Z <= 5) { i = 0; j = 0; }
            else
            {
                // Z is strictly between 5 and 480 here, so t = 0 never matches the first test and
                // i is never negative. A Z equal to a breakpoint takes that entry directly.
                for (int t = 0; t < Za.Count; t++) {
                    if (Z < Za[t]) {
                        i = t - 1;
                        j = t;
                        break;
                    }
                    else if (Z == Za[t])
                    {
                        i = t;
                        j = t;
                        break;
                    }
                }
            }

            List<double> listAzi;
            // Exact, case-sensitive terrain match as in getK: "A" picks Aa, "B" picks Ba, and
            // anything else picks Ca.
            if (DangDiaHinh == "A") listAzi = Aa;
            else if (DangDiaHinh == "B") listAzi = Ba;
            else listAzi = Ca;

            if (i == j)
            {
                HeSo = listAzi[i];
            }
            else
            {
                // Example for terrain B and Z = 15: i = 1 (10), j = 2 (20), and the coefficient is
                // 0.486 + (0.457 − 0.486)·5/10 = 0.4715.
                HeSo = listAzi[i] + (listAzi[j] - listAzi[i]) * (Z - Za[i]) / (Za[j] - Za[i]);
            }
            return HeSo;
        }

        // ĐỘ DỊCH CHUYỂN NGANG TỈ ĐỐI
        public static DataGridView GridDichChuyenNgangTiDoi(DataGridView grid)
        {
            // Applies the colDichChuyenNgangTiDoi layout and, like GridDangDaoDong, writes each
            // parsed value back as a double rather than as formatted text.
            var stylereadonly = new DataGridViewCellStyle { BackColor = Color.FromArgb(226, 226, 226) };
            foreach (Column col in ListColumn.colDichChuyenNgangTiDoi)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly == true)
                    grid.Columns[col.Name].DefaultCellStyle = stylereadonly;
            }

            // lam tron
            for (int i = 0; i < grid.RowCount; i++)
            {
                double Yx = MyExtension.Getdouble(grid.Rows[i].Cells["Yx"].Value?.ToString() ?? "");
                double Yy = MyExtension.Getdouble(grid.Rows[i].Cells["Yy"].Value?.ToString() ?? "");
                double Wfjx = MyExtension.Getdouble(grid.Rows[i].Cells["Wfjx"].Value?.ToString() ?? "");
                double Wfjy = MyExtension.Getdouble(grid.Rows[i].Cells["Wfjy"].Value?.ToString() ?? "");
                double XjWfj = MyExtension.Getdouble(grid.Rows[i].Cells["XjWfj"].Value?.ToString() ?? "");
                double YjWfj = MyExtension.Getdouble(grid.Rows[i].Cells["YjWfj"].Value?.ToString() ?? "");
                double XXjMj = MyExtension.Getdouble(grid.Rows[i].Cells["XXjMj"].Value?.ToString() ?? "");
                double YYjMj = MyExtension.Getdouble(grid.Rows[i].Cells["YYjMj"].Value?.ToString() ?? "");
                

                grid.Rows[i].Cells["Yx"].Value = Yx;
                grid.Rows[i].Cells["Yy"].Value = Yy;
                grid.Rows[i].Cells["Wfjx"].Value = Wfjx;
                grid.Rows[i].Cells["Wfjy"].Value = Wfjy;
                
                grid.Rows[i].Cells["XjWfj"].Value = XjWfj;
                grid.Rows[i].Cells["YjWfj"].Value = YjWfj;
                grid.Rows[i].Cells["XXjMj"].Value = XXjMj;
                grid.Rows[i].Cells["YYjMj"].Value = YYjMj;
            }

            // Story, Mode and Diaphragm are aligned but never parsed, so their values stay as
            // loaded.
            grid.Columns["Story"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Mode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Diaphragm"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Yx"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns["Yy"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            grid.Columns["Story"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }

        // Hệ số tương quan không gian
        public static double HeSoTuongQuanKhongGian(double p, double x)
        {
            // Seven x breakpoints. Each one selects the inner list of lst_p at the same index, so
            // lst_p must hold exactly seven lists in the order added below.
            List<double> lst_x = new List<double>() { 5, 10, 20, 40, 80, 160, 350 };
            List<List<double>> lst_p = new List<List<double>>();
            // lst_p_0_1 is not a table row: it holds the seven p breakpoints, from 0.1 to 160,
            // used for the inner index.
            List<double> lst_p_0_1 = new List<double>() { 0.1, 5, 10, 20, 40, 80, 160 };
            List<double> lst_p_0_25 = new List<double>() { 0.95, 0.89, 0.85, 0.80, 0.72, 0.63, 0.53 };
            List<double> lst_p_0_20 = new List<double>() { 0.92, 0.87, 0.84, 0.78, 0.72, 0.63, 0.53 };
            List<double> lst_p_0_15 = new List<double>() { 0.88, 0.84, 0.81, 0.76, 0.7, 0.61, 0.52 };
            List<double> lst_p_0_10 = new List<double>() { 0.83,  0.80, 0.77, 0.73, 0.67, 0.59, 0.50 };
            List<double> lst_p_0_05 = new List<double>() { 0.76, 0.73, 0.71, 0.68, 0.63, 0.56, 0.47 };
            List<double> lst_p_0_03 = new List<double>() { 0.67, 0.65, 0.64, 0.61, 0.57, 0.51, 0.44 };
            List<double> lst_p_0_02 = new List<double>() { 0.56, 0.54, 0.53, 0.51, 0.48, 0.44, 0.38 };
            // Insertion order fixes which row serves each x breakpoint, from lst_p_0_25 for x = 5
            // down to lst_p_0_02 for x = 350.
            lst_p.Add(lst_p_0_25);
            lst_p.Add(lst_p_0_20);
            lst_p.Add(lst_p_0_15);
            lst_p.Add(lst_p_0_10);
            lst_p.Add(lst_p_0_05);
            lst_p.Add(lst_p_0_03);
            lst_p.Add(lst_p_0_02);

            int i_x = 0, j_x = 0, i_p = 0, j_p = 0;
            // x at or below 5 clamps to the first row, and 350 or above to the last. In between,
            // the first breakpoint not below x gives j_x and the one before it gives i_x, so x =
            // 10 yields i_x = 0, j_x = 1 and interpolates exactly onto row 1.
            if (x <= 5) { i_x = 0; j_x = 0; }
            else if (x >= 350) { i_x = 6; j_x = 6; }
            else
            {
                for (int i = 0; i < lst_x.Count; i++)
                {
                    if (x <= lst_x[i])
                    {
                        i_x = i - 1;
                        j_x = i;
                        break;
                    }
                }
            }

            i_p = 0; j_p = 0;
            if (p <= 0.1) { i_p = 0; j_p = 0; }
            else if (p >= 160) { i_p = 6; j_p = 6; }
            else
            {
                // The loop bound borrows lst_x.Count, which works because both axes have seven
                // entries. Unlike x, a p equal to a breakpoint sets i_p = j_p directly.
                for (int i = 0; i < lst_x.Count; i++)
                {
                    if (p < lst_p_0_1[i]) { i_p = i - 1; j_p = i; break; }
                    else if (p == lst_p_0_1[i]) { i_p = i; j_p = i; break; }
                }
            }
            double p_ = 0;
            // There are four cases. Both exact reads the table; exact x interpolates along p
            // within row i_x; exact p interpolates along x in column i_p. Otherwise two p
            // interpolations, A in row i_x and B in row j_x, are blended along x.
            if (i_x == j_x)
            {
                if (i_p == j_p)
                {
                    p_ = lst_p[i_x][i_p];
                }
                else
                {
                    p_ = lst_p[i_x][i_p] + ((lst_p[i_x][j_p] - lst_p[i_x][i_p]) / (lst_p_0_1[j_p] - lst_p_0_1[i_p])) * (p - lst_p_0_1[i_p]);
                }
            }
            else
            {
                if (i_p == j_p)
                {
                    p_ = lst_p[i_x][i_p] + ((lst_p[j_x][i_p] - lst_p[i_x][i_p]) / (lst_x[j_x] - lst_x[i_x])) * (x - lst_x[i_x]);
                }
                else
                {
                    double A = lst_p[i_x][i_p] + ((lst_p[i_x][j_p] - lst_p[i_x][i_p]) / (lst_p_0_1[j_p] - lst_p_0_1[i_p])) * (p - lst_p_0_1[i_p]);
                    double B = lst_p[j_x][i_p] + ((lst_p[j_x][j_p] - lst_p[j_x][i_p]) / (lst_p_0_1[j_p] - lst_p_0_1[i_p])) * (p - lst_p_0_1[i_p]);
                    // Example with p = 7.5 and x = 15: i_p = 1, j_p = 2, i_x = 1, j_x = 2. Then A
                    // = 0.87 + (0.84 − 0.87)·2.5/5 = 0.855, B = 0.84 + (0.81 − 0.84)·0.5 = 0.825,
                    // and the result is 0.855 − 0.03·5/10 = 0.84.
                    p_ = A + ((B-A)/(lst_x[j_x] - lst_x[i_x])) * (x - lst_x[i_x]);
                }
            }
            return p_;
        }

        // Giới hạn của tần số dao động riêng f(L)
        public static double GioiHanCuaTanSoDaoDongRieng_fL(string VUngApLucGio, double DoGiamLogaCuaDaoDong)
        {
            double value = 0.0;
            List<ValueName> lstDoGiam0v3 = new List<ValueName>()
            {
                new ValueName("1.1","I"),
                new ValueName("1.3","II"),
                new ValueName("1.6","III"),
                new ValueName("1.7","IV"),
                new ValueName("1.9","V"),
            };
            List<ValueName> lstDoGiam0v15 = new List<ValueName>()
            {
                new ValueName("3.4","I"),
                new ValueName("4.1","II"),
                new ValueName("5.0","III"),
                new ValueName("5.6","IV"),
                new ValueName("5.9","V"),
            };
            // This is an exact double comparison: only 0.3 reads lstDoGiam0v3, and every other
            // DoGiamLoga value reads lstDoGiam0v15.
            if(DoGiamLogaCuaDaoDong == 0.3)
            {
                // Find returns null when no Name matches, and reading Value from it then throws
                // NullReferenceException, so callers must pass one of the listed numerals. For
                // example, "III" with 0.3 gives Getdouble("1.6").
                value = MyExtension.Getdouble(lstDoGiam0v3.Find(x => x.Name ==  VUngApLucGio).Value);
            }
            else
            {
                value = MyExtension.Getdouble(lstDoGiam0v15.Find(x => x.Name ==  VUngApLucGio).Value);
            }

            return value;
        }
        #endregion


    }
}
