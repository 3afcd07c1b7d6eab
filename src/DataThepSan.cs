/*
 * Holds static settings for ThepSan rows: one concrete set, two parallel steel sets, and grid
 * helpers. EditCellGridThepSan turns a spacing a1 and diameter D1 into the area provided per 1000
 * of width. It computes the required area from M with the rectangular-section bending steps
 * (alpha, then zeta, then M / (Rs·zeta·Ho)) and writes an OK or NOT OK Check. The diameter decides
 * which steel set applies. H from the edited row is copied to every later row, and each of those
 * rows is then recomputed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Load
{
    public class DataThepSan
    {
        #region Fields

        /// <summary>
        /// BindingList raises ListChanged on add and remove, so a grid bound to lstSan refreshes
        /// without being rebound.
        /// </summary>
        public static BindingList<San> lstSan = new BindingList<San>();
        public static List<ThepSan> lstThepSanChon = new List<ThepSan>();
        /// <summary>
        /// This steel set (IDThep, HamLuongCotThepMax, Rs, Es) is used when D1 is 10 or more.
        /// </summary>
        public static int IDBetong = 6;
        public static double abv = 15.0;
        public static double Rb = 1150;
        public static double Eb = 2750000;
        public static double HamLuongCotThepMin = 0.1;
        public static int IDThep = 2;
        public static double HamLuongCotThepMax = 2.58;
        public static double XiR = 0.0;
        public static double Rs = 26000;
        public static double Es = 20000000;
        /// <summary>
        /// The 10-suffixed set is used when D1 is below 10.
        /// </summary>
        public static int IDThep10 = 0;
        public static double HamLuongCotThepMax10 = 3.37;
        public static double XiR10 = 0.0;
        public static double Rs10 = 21000;
        public static double Es10 = 20000000;
        public static string pathLuu = "";
        public static string TangXuatExcel = "";

        #endregion Fields

        #region Methods

        /// <summary>
        /// Same by-name column-styling pass as the other data classes, driven by
        /// ListColumn.colThepSan.
        /// </summary>
        public static DataGridView FormatGridThepSan(DataGridView grid)
        {
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colThepSan;
            foreach (Column col in lstColumnMau)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = cellStyleReadonly;
                }
            }
            return grid;
        }

        /// <summary>
        /// Same column-styling pass, driven by ListColumn.colTenSan.
        /// </summary>
        public static DataGridView FormatGridTenSan(DataGridView grid)
        {

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colTenSan;
            foreach (Column col in lstColumnMau)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = cellStyleReadonly;
                }
            }
            return grid;

        }

        /// <summary>
        /// Cell-edit handler. It recomputes the edited row, then loops from that row to the end,
        /// giving each row the edited H and recomputing the row from its own a1, D1 and M.
        /// </summary>
        public static void EditCellGridThepSan(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rowindex = e.RowIndex;

            double a = MyExtension.Getdouble(grid.Rows[rowindex].Cells["a1"].Value?.ToString() ?? "");
            double D = MyExtension.Getdouble(grid.Rows[rowindex].Cells["D1"].Value?.ToString() ?? "");
            double Atk = 0;
            int n = 0;
            // n is the number of whole spacings in 1000, truncated. For example, a = 150 gives
            // 6.67, which becomes 6. If a or D is 0 or less, n and Atk stay 0.
            if (a > 0 && D > 0)
            {
                n = (int)(1000 / a);
                Atk = n * Math.PI * D * D / 4;
            }
            double h = MyExtension.Getdouble(grid.Rows[rowindex].Cells["H"].Value?.ToString() ?? "");
            double M = MyExtension.Getdouble(grid.Rows[rowindex].Cells["M"].Value?.ToString() ?? "");
            M = Math.Abs(M);
            double a_ = 20;
            if (Atk != 0)
            {
                // The numerator is the same product as Atk, so a_ works out to abv + D/2. For
                // example, D = 10 gives 20.
                a_ = n * Math.PI * D * D / 4 * (abv + D / 2) / Atk;
            }
            else
            {
                a_ = 20;
            }
            a_ = MyExtension.LamTron(a_, true, 2);
            double Ho = h - a_;

            double ampha = 0;
            double zeta = 0;
            double Att = 0;
            double Att10 = 0;
            double AttHienThi = 0;
            double hamluongcotthep = 0;
            // When M is 0, ampha, zeta, Att, Att10 and the ratio all stay 0. A row with positive
            // area then passes the area test but fails the minimum ratio.
            if (M > 0)
            {
                // Example with M = 1, h = 100, a1 = 200 and D = 10: n = 5, Atk ≈ 392.7 and Ho =
                // 80. ampha ≈ 1e9/(1150·1000·6400) ≈ 0.136 and zeta ≈ 0.927. Att ≈
                // 1e9/(26000·0.927·80) ≈ 518.6, which exceeds 392.7, so the row is NOT OK. The
                // ratio is about 0.49.
                ampha = M * 1000000000 / (Rb * 1000 * Ho * Ho);
                ampha = MyExtension.LamTronDenSoThapPhanThu_i(ampha, 3);
                // If ampha exceeds 0.5, the argument of the square root is negative and Math.Sqrt
                // returns NaN.
                zeta = 0.5 * (1 + Math.Sqrt(1 - 2 * ampha));
                zeta = MyExtension.LamTronDenSoThapPhanThu_i(zeta, 3);
                Att = M * 1000 * 1000000 / (Rs * zeta * Ho);
                Att10 = M * 1000 * 1000000 / (Rs10 * zeta * Ho);
                hamluongcotthep = Atk * 100 / (1000 * Ho);
            }

            string check = "NOT OK";
            if (D >= 10)
            {
                // The area test is strict: an Atk exactly equal to Att fails.
                if (Atk > Att && hamluongcotthep >= HamLuongCotThepMin && hamluongcotthep <= HamLuongCotThepMax)
                {
                    check = "OK";
                }
                AttHienThi = Att;
            }
            else
            {
                if (Atk > Att10 && hamluongcotthep >= HamLuongCotThepMin && hamluongcotthep <= HamLuongCotThepMax10)
                {
                    check = "OK";
                }
                AttHienThi = Att10;
            }
            grid.Rows[rowindex].Cells["ampha"].Value = MyExtension.Format1(ampha);
            grid.Rows[rowindex].Cells["Ho"].Value = MyExtension.Format1(Ho);
            grid.Rows[rowindex].Cells["zeta"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(zeta, 3));
            grid.Rows[rowindex].Cells["Ho"].Value = MyExtension.Format1(Ho);
            grid.Rows[rowindex].Cells["a"].Value = MyExtension.Format1(a_);
            grid.Rows[rowindex].Cells["Att"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(AttHienThi, 2));
            grid.Rows[rowindex].Cells["D1"].Value = MyExtension.Format1(D);
            grid.Rows[rowindex].Cells["a1"].Value = MyExtension.Format1(a);
            grid.Rows[rowindex].Cells["Atk"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(Atk, 2));
            grid.Rows[rowindex].Cells["HamLuongCotThep"].Value = MyExtension.Format1(MyExtension.LamTron(hamluongcotthep, true, 2));
            grid.Rows[rowindex].Cells["Check"].Value = check;
            // Starts at the edited row, so that row is computed a second time with the same
            // inputs.
            for (int i = rowindex; i < grid.Rows.Count; i++)
            {
                // H is written as text, so every later row takes the edited row's height.
                grid.Rows[i].Cells["H"].Value = h + "";
                a = MyExtension.Getdouble(grid.Rows[i].Cells["a1"].Value?.ToString() ?? "");
                D = MyExtension.Getdouble(grid.Rows[i].Cells["D1"].Value?.ToString() ?? "");
                n = a > 0 && D > 0 ? (int)(1000 / a) : 0;
                Atk = n * Math.PI * D * D / 4;
                M = MyExtension.Getdouble(grid.Rows[i].Cells["M"].Value?.ToString() ?? "");
                M = Math.Abs(M);
                a_ = 20;
                if (Atk != 0)
                {
                    a_ = n * Math.PI * D * D / 4 * (abv + D / 2) / Atk;
                }
                else
                {
                    a_ = 20;
                }
                a_ = MyExtension.LamTron(a_, true, 2);
                Ho = h - a_;
                if (M > 0)
                {
                    ampha = M * 1000000000 / (Rb * 1000 * Ho * Ho);
                    ampha = MyExtension.LamTronDenSoThapPhanThu_i(ampha, 3);
                    zeta = 0.5 * (1 + Math.Sqrt(1 - 2 * ampha));
                    zeta = MyExtension.LamTronDenSoThapPhanThu_i(zeta, 3);
                    Att = M * 1000 * 1000000 / (Rs * zeta * Ho);
                    Att10 = M * 1000 * 1000000 / (Rs10 * zeta * Ho);
                    hamluongcotthep = Atk * 100 / (1000 * Ho);
                }
                else
                {
                    ampha = 0;
                    zeta = 0;
                    Att = 0;
                    Att10 = 0;
                    hamluongcotthep = 0;
                }

                check = "NOT OK";
                if (D >= 10)
                {
                    if (Atk > Att && hamluongcotthep >= HamLuongCotThepMin && hamluongcotthep <= HamLuongCotThepMax)
                    {
                        check = "OK";
                    }
                    AttHienThi = Att;
                }
                else
                {
                    if (Atk > Att10 && hamluongcotthep >= HamLuongCotThepMin && hamluongcotthep <= HamLuongCotThepMax10)
                    {
                        check = "OK";
                    }
                    AttHienThi = Att10;
                }
                grid.Rows[i].Cells["ampha"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(ampha, 3));
                grid.Rows[i].Cells["Ho"].Value = MyExtension.Format1(Ho);
                grid.Rows[i].Cells["zeta"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(zeta, 3));
                grid.Rows[i].Cells["Ho"].Value = MyExtension.Format1(Ho);
                grid.Rows[i].Cells["a"].Value = MyExtension.Format1(a_);
                grid.Rows[i].Cells["Att"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(AttHienThi, 2));
                grid.Rows[i].Cells["D1"].Value = MyExtension.Format1(D);
                grid.Rows[i].Cells["a1"].Value = MyExtension.Format1(a);
                grid.Rows[i].Cells["Atk"].Value = MyExtension.Format1(MyExtension.LamTronDenSoThapPhanThu_i(Atk, 2));
                grid.Rows[i].Cells["HamLuongCotThep"].Value = MyExtension.Format1(MyExtension.LamTron(hamluongcotthep, true, 2));
                grid.Rows[i].Cells["Check"].Value = check;

            }

        }

        #endregion Methods

    }
}
