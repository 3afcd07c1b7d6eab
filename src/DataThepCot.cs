/*
 * Holds static, process-wide inputs, lookup tables and result lists for ThepCot rows, plus grid
 * helpers. EditCellGridThepCot reads n1, D1, Cx, Cy, Att and CxChiaCy from cells. It writes Atk,
 * HamLuongCotThep, a and Test back, then pushes the edited n1 and D1 down to every later row and
 * recomputes each of them. FormatGridThepCot colors the Test column from the Test strings, so it
 * gives a current picture only after those strings are filled. All state is shared by every form
 * in the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Load
{
    public class DataThepCot
    {

        #region Fields

        /// <summary>
        /// Three separate lists of the same row type. Filling one does not fill the others.
        /// </summary>
        public static List<ThepCot> lstThepCot = new List<ThepCot>();
        public static List<ThepCot> lstThepCotTinhToan = new List<ThepCot>();
        public static List<ThepCot> lstThepCotChon = new List<ThepCot>();
        public static List<ToHop> lstToHop = new List<ToHop>();
        public static List<string> lstTang = new List<string>();
        public static List<PhanTuCot> lstPhanTu = new List<PhanTuCot>();
        /// <summary>
        /// BindingList raises ListChanged on add and remove, so a grid bound to lstTenCot refreshes
        /// by itself; the plain List fields above do not.
        /// </summary>
        public static BindingList<TenCot> lstTenCot = new BindingList<TenCot>();
        public static List<FrameAssignmentsSummary> lstFrameAssignmentsSummary = new List<FrameAssignmentsSummary>();
        public static List<FrameSectionProperties> lstFrameSectionProperties = new List<FrameSectionProperties>();


        /// <summary>
        /// These are percent values. EditCellGridThepCot compares its computed ratio against
        /// HamLuongCotThepMax.
        /// </summary>
        public static double HamLuongCotThepMin = 1;
        public static double HamLuongCotThepMax = 4;
        public static double XiR = 0.0;
        /// <summary>
        /// Sets the offset a = abv + D/2 in EditCellGridThepCot. With the default 30 and D = 20, a
        /// is 40 before LamTron.
        /// </summary>
        public static double abv = 30;

        /// <summary>
        /// These are separate copies of the same-named fields in DataMongDon, so changing one
        /// class's value leaves the other's unchanged.
        /// </summary>
        public static double Rb = 1450;
        public static double Eb = 3000000;
        public static double Rs = 35000;
        public static double Rsc = 35000;
        public static double Es = 20000000;
        public static int IDBetong = 8;
        public static int IDThep = 3;

        public static int IDTang = 0;
        public static int IDTenCot = 0;
        public static int IDPhanTu = 0;

        public static bool LocTenCot = false;
        public static bool LocTang = false;
        public static bool LocPhanTu = false;
        public static string pathLuu = "";
        public static string TangXuatExcel = "";
        public static string CotXuatExcel = "";

        /// <summary>
        /// Five rows and ten columns, matching the lengths of lstRs (5) and lstRb (10). For
        /// example, [2,3] holds 0.558.
        /// </summary>
        public static double[,] lstXiR = new double[,] { { 0.677, 0.658, 0.64, 0.613, 0.596, 0.570, 0.553, 0.532, 0.503, 0.487 }
                                        , { 0.655, 0.636, 0.617, 0.590, 0.573, 0.547, 0.530, 0.510, 0.480, 0.465 }
                                        , { 0.623, 0.604, 0.585, 0.558, 0.540, 0.510, 0.498, 0.479, 0.449, 0.433 }
                                        , { 0.611, 0.592, 0.573, 0.546, 0.528, 0.502, 0.485, 0.467, 0.437, 0.422 }
                                        , { 0.576, 0.556, 0.538, 0.510, 0.493, 0.467, 0.433, 0.433, 0.404, 0.390 }
        };

        /// <summary>
        /// Ten entries, one for each column of lstXiR.
        /// </summary>
        public static List<double> lstRb = new List<double> { (double)800, (double)1000, (double)1200, (double)1500, (double)1700, (double)2000, (double)2200, (double)2500, (double)2800, (double)3000 };

        /// <summary>
        /// Five entries, one for each row of lstXiR.
        /// </summary>
        public static List<double> lstRs = new List<double> { (double)22500, (double)28000, (double)36500, (double)40000, (double)51000 };
        #endregion Fields

        #region Methods
        /// <summary>
        /// Same by-name column-styling pass as in DataMongDon, driven by
        /// ListColumn.colPhanTuCuaCot. Every listed name must exist in the grid.
        /// </summary>
        public static DataGridView FormatGridPhanTuCuaCot(DataGridView grid)
        {

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colPhanTuCuaCot;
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
        /// Same column-styling pass, driven by ListColumn.colPhanTuCot.
        /// </summary>
        public static DataGridView FormatGridPhanTu(DataGridView grid)
        {

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colPhanTuCot;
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
        /// Same column-styling pass, driven by ListColumn.colTenCot.
        /// </summary>
        public static DataGridView FormatGridTenCot(DataGridView grid)
        {

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colTenCot;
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
        /// Styles the columns from ListColumn.colThepCot, then colors the whole Test column as one
        /// verdict for the grid. A "Test" column must exist whenever the grid has rows.
        /// </summary>
        public static DataGridView FormatGridThepCot(DataGridView grid)
        {

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White,
            };

            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.Pink,
            };


            List<Column> lstColumnMau = ListColumn.colThepCot;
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
            // check starts true and flips on the first row whose Test text is exactly "NOT OK". An
            // empty or null cell counts as passing.
            bool check = true;
            if (grid.Rows.Count > 0)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if ((grid.Rows[i].Cells["Test"].Value?.ToString() ?? "") == "NOT OK")
                    {
                        check = false;
                        break;
                    }
                }
                // The column turns pink if any row failed and grey otherwise. With no rows, its
                // style is left as it was.
                if (!check)
                {
                    grid.Columns["Test"].DefaultCellStyle = cellStyleXanh;
                }
                else
                {
                    grid.Columns["Test"].DefaultCellStyle = cellStyleReadonly;
                }
            }
            return grid;
        }
        /// <summary>
        /// Cell-edit handler. It recomputes the edited row and then walks every later row, giving
        /// each the edited row's n1, D1 and total area Atk while reading that row's own Cx, Cy, Att
        /// and CxChiaCy. The edited row is computed twice, once before the loop and again as the
        /// loop's first pass, with the same inputs.
        /// </summary>
        public static void EditCellGridThepCot(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.Pink,
            };

            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };


            DataGridView grid = sender as DataGridView;
            int rowindex = e.RowIndex;
            double n = MyExtension.Getdouble(grid.Rows[rowindex].Cells["n1"].Value?.ToString() ?? "");
            double _D = MyExtension.Getdouble(grid.Rows[rowindex].Cells["D1"].Value?.ToString() ?? "");
            // Total area of n circles of diameter D. For example, n = 8 and D = 20 gives 8·π·400/4
            // ≈ 2513.27.
            double Atk = n * Math.PI * _D * _D / 4;
            double _Att = MyExtension.Getdouble(grid.Rows[rowindex].Cells["Att"].Value?.ToString() ?? "");
            double _Cx = MyExtension.Getdouble(grid.Rows[rowindex].Cells["Cx"].Value?.ToString() ?? "");
            double _Cy = MyExtension.Getdouble(grid.Rows[rowindex].Cells["Cy"].Value?.ToString() ?? "");
            string _CxChiaCy = grid.Rows[rowindex].Cells["CxChiaCy"].Value?.ToString() ?? "";
            double a = 50;
            // With no area, a falls back to 50 instead of depending on D.
            if (Atk != 0)
            {
                a = abv + _D / 2;
            }
            else
            {
                a = 50;
            }
            a = MyExtension.LamTron(a, true, 2);

            double C = _Cx * _Cy;
            // Area as a percent of Cx·Cy. For example, 2513.27·100/(300·400) ≈ 2.094 before the
            // LamTronDenSoThapPhanThu_i call with 2.
            double hamluongcotthep = Atk * 100 / C;
            hamluongcotthep = MyExtension.LamTronDenSoThapPhanThu_i(hamluongcotthep, 2);
            // A row passes only if all three hold: the area reaches Att, the ratio is within
            // HamLuongCotThepMax, and CxChiaCy is exactly "OK".
            if (Atk >= _Att && hamluongcotthep <= HamLuongCotThepMax && _CxChiaCy == "OK")
            {
                grid.Rows[rowindex].Cells["Test"].Value = "OK";
            }
            else
            {
                grid.Rows[rowindex].Cells["Test"].Value = "NOT OK";
            }
            grid.Rows[rowindex].Cells["Atk"].Value = MyExtension.LamTronDenSoThapPhanThu_i(Atk, 0);
            grid.Rows[rowindex].Cells["HamLuongCotThep"].Value = hamluongcotthep;
            grid.Rows[rowindex].Cells["a"].Value = MyExtension.Format1(a);

            // The loop starts at the edited row, not the next one, so that row's cells are written
            // again.
            for (int i = rowindex; i < grid.Rows.Count; i++)
            {
                // The read-only test looks at the edited row's Cx and Cy cells. It decides once
                // for all rows whether the edited Cx and Cy overwrite theirs.
                if (!grid.Rows[rowindex].Cells["Cx"].ReadOnly && !grid.Rows[rowindex].Cells["Cy"].ReadOnly)
                {
                    grid.Rows[i].Cells["Cx"].Value = _Cx;
                    grid.Rows[i].Cells["Cy"].Value = _Cy;

                }
                grid.Rows[i].Cells["n1"].Value = MyExtension.Format1(n);
                grid.Rows[i].Cells["D1"].Value = MyExtension.Format1(_D);
                // Each row is re-read after the optional overwrite, so rows whose Cx and Cy were
                // not replaced are checked with their own dimensions.
                _Cx = MyExtension.Getdouble(grid.Rows[i].Cells["Cx"].Value?.ToString() ?? "");
                _Cy = MyExtension.Getdouble(grid.Rows[i].Cells["Cy"].Value?.ToString() ?? "");
                _CxChiaCy = grid.Rows[i].Cells["CxChiaCy"].Value?.ToString() ?? "";
                a = 50;
                if (Atk != 0)
                {
                    a = abv + _D / 2;
                }
                else
                {
                    a = 50;
                }
                a = MyExtension.LamTron(a, true, 2);

                C = _Cx * _Cy;
                hamluongcotthep = Atk * 100 / C;
                hamluongcotthep = MyExtension.LamTronDenSoThapPhanThu_i(hamluongcotthep, 2);
                // Att comes from each row itself, while Atk stays the value computed from the
                // edited row's n1 and D1.
                _Att = MyExtension.Getdouble(grid.Rows[i].Cells["Att"].Value?.ToString() ?? "");
                if (Atk >= _Att && hamluongcotthep <= HamLuongCotThepMax && _CxChiaCy == "OK")
                {
                    grid.Rows[i].Cells["Test"].Value = "OK";
                }
                else
                {
                    grid.Rows[i].Cells["Test"].Value = "NOT OK";
                }
                grid.Rows[i].Cells["Atk"].Value = MyExtension.LamTronDenSoThapPhanThu_i(Atk, 0);
                grid.Rows[i].Cells["HamLuongCotThep"].Value = hamluongcotthep;
                grid.Rows[i].Cells["a"].Value = MyExtension.Format1(a);

            }




        }

        #endregion Methods


    }
}
