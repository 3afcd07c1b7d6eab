/*
 * Holds process-wide static lists and numeric settings, plus the routines that style and recompute
 * DataGridViews. Each FormatGrid method applies a Column list from ListColumn to the grid's
 * existing columns and greys the read-only ones. FormatGridThepDam also shades the CheckThepDoc
 * and CheckThepDai cells by row group. EditCellGridThepDam is a cell event handler: it reads the
 * edited row's input cells, writes derived values and OK/NOT OK flags back, then copies the edited
 * inputs to later rows of the same group and recomputes them. Groups are by index: indices 1, 4,
 * 7… form one group and all other rows the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public class DataThepDam
    {
        /// <summary>
        /// Static, so every caller in the process shares these same list instances and their
        /// contents persist between calls.
        /// </summary>
        public static List<ThepDam> lstThepDam = new List<ThepDam>();
        public static List<ThepDam> lstThepDamTinhToan = new List<ThepDam>();
        public static List<ThepDam> lstThepDamChon = new List<ThepDam>();
        public static List<ToHop> lstToHop = new List<ToHop>();
        public static List<string> lstTang = new List<string>();
        public static List<PhanTu> lstPhanTu = new List<PhanTu>();
        /// <summary>
        /// Unlike the List fields, a BindingList raises ListChanged on add and remove, so controls
        /// bound to it refresh.
        /// </summary>
        public static BindingList<TenDam> lstTenDam = new BindingList<TenDam>();
        public static List<FrameAssignmentsSummary> lstFrameSectionAssignments = new List<FrameAssignmentsSummary>();
        public static List<FrameSectionProperties> lstFrameSectionProperties = new List<FrameSectionProperties>();
        /// <summary>
        /// Inclusive bounds on the rounded HamLuong percentage in the CheckThepDoc test; with both
        /// left at 0.1, only a rounded value of exactly 0.1 passes.
        /// </summary>
        public static double HamLuongCotThepMin = 0.1;
        public static double HamLuongCotThepMax = 0.1;
        public static double XiR = 0;
        /// <summary>
        /// Added to each group's half diameter when EditCellGridThepDam computes the weighted
        /// offset a.
        /// </summary>
        public static double abv =35;
        /// <summary>
        /// Rb feeds the hb spacing limit and Qbt, Rbt feeds dh, and Rsw10 feeds dt in
        /// EditCellGridThepDam, so changing them affects the next recomputed row.
        /// </summary>
        public static double Rb = 1450.0;
        public static double Rbt = 105.0;
        public static double Eb = 3000000.0;
        public static double Rs10 = 21000.0;
        public static double Rsw10 = 17000.0;
        public static double Rs = 35000.0;
        public static double Rsc = 35000.0;
        public static double Es = 20000000.0;
        public static int IDBetong = 8;
        public static int IDThep = 3;
        public static int IDThep10 = 0;
        public static int IDTang = 0;
        public static int IDTenDam = 0;
        public static bool LocTenDam = false;
        public static string pathLuu = "";
        public static string TangXuatExcel = "";
        public static string DamXuatExcel = "";
        /// <summary>
        /// Applies ListColumn.colThepDam to the grid's columns, then shades the two check columns:
        /// grey by default, and pink for the whole row group that holds any NOT OK.
        /// </summary>
        public static DataGridView FormatGridThepDam(DataGridView grid)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle style2 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };
            DataGridViewCellStyle style3 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.Pink
            };

            // Each Column.Name must match a column already in the grid, since it indexes
            // grid.Columns directly.
            List<Column> lstColumn = ListColumn.colThepDam;

            foreach (Column col in lstColumn)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                // Read-only columns take the grey style as their default, so they look different
                // from editable ones.
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = style;
                }
            }

            // check1/check2 go false when any row's CheckThepDai/CheckThepDoc is NOT OK. The a
            // flags record a failure in a non-middle row and the b flags one in a middle row.
            bool check1 = true, check2 = true, check1a = false, check1b = false, check2a = false, check2b = false;

            // Both check cells are reset to grey first, which clears pink shading left by an
            // earlier call before it is recomputed.
            for (int m = 0; m < grid.Rows.Count; m++)
            {
                grid.Rows[m].Cells["CheckThepDoc"].Style = style;
                grid.Rows[m].Cells["CheckThepDai"].Style = style;
            }

            if (grid.Rows.Count > 0)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if ((grid.Rows[i].Cells["CheckThepDai"].Value?.ToString() ?? "") == "NOT OK")
                    {
                        check1 = false;
                        // (i + 1) % 3 == 2 is the same as i % 3 == 1, which picks indices 1, 4, 7…
                        // as middle rows.
                        if ((i + 1) % 3 == 2)
                        {
                            check1b = true;
                        }
                        else
                        {
                            check1a = true;
                        }
                    }
                    if ((grid.Rows[i].Cells["CheckThepDoc"].Value?.ToString() ?? "") == "NOT OK")
                    {
                        check2 = false;
                        if ((i + 1) % 3 == 2)
                        {
                            check2b = true;
                        }
                        else
                        {
                            check2a = true;
                        }
                    }
                }

                // A failure colours its whole group. For example, with six rows and only index 4
                // failing CheckThepDai, indices 1 and 4 turn pink while 0, 2, 3 and 5 stay grey. A
                // column with no failure keeps the grey reset.
                for (int j = 0; j < grid.Rows.Count; j++)
                {
                    if ((j + 1) % 3 == 2)
                    {
                        if (check2 == false)
                        {
                            if (check2b)
                            {
                                grid.Rows[j].Cells["CheckThepDoc"].Style = style3;
                            }
                            else
                            {
                                grid.Rows[j].Cells["CheckThepDoc"].Style = style;
                            }
                        }
                        if (check1 == false)
                        {
                            if (check1b)
                            {
                                grid.Rows[j].Cells["CheckThepDai"].Style = style3;
                            }
                            else
                            {
                                grid.Rows[j].Cells["CheckThepDai"].Style = style;
                            }
                        }
                    }
                    if ((j + 1) % 3 != 2)
                    {
                        if (check2 == false)
                        {
                            if (check2a)
                            {
                                grid.Rows[j].Cells["CheckThepDoc"].Style = style3;
                            }
                            else
                            {
                                grid.Rows[j].Cells["CheckThepDoc"].Style = style;
                            }
                        }
                        if (check1 == false)
                        {
                            if (check1a)
                            {
                                grid.Rows[j].Cells["CheckThepDai"].Style = style3;
                            }
                            else
                            {
                                grid.Rows[j].Cells["CheckThepDai"].Style = style;
                            }
                        }
                    }
                }
            }
            // Returns the same grid that was passed in, so calls can be chained.
            return grid;
        }

        /// <summary>
        /// Applies ListColumn.colPhanTu in the same way as the column loop above, with no cell
        /// shading.
        /// </summary>
        public static DataGridView FormatGridPhanTu(DataGridView grid)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle style2 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };
            List<Column> lstColumn = ListColumn.colPhanTu;

            foreach (Column col in lstColumn)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = style;
                }
            }

            return grid;
        }

        /// <summary>
        /// Same column application, driven by ListColumn.colPhanTuCuaDam.
        /// </summary>
        public static DataGridView FormatGridPhanTuCuaDam(DataGridView grid)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle style2 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };
            List<Column> lstColumn = ListColumn.colPhanTuCuaDam;
      
            foreach(Column col in lstColumn)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = style;
                }
            }    
            return grid;
        }
        /// <summary>
        /// Same column application, driven by ListColumn.colTenDam.
        /// </summary>
        public static DataGridView FormatGridTenDam(DataGridView grid)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle style2 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };
            List<Column> lstColumn = ListColumn.colTenDam;

            foreach (Column col in lstColumn)
            {
                grid.Columns[col.Name].HeaderText = col.HeaderText;
                grid.Columns[col.Name].Width = col.Width;
                grid.Columns[col.Name].Visible = col.Visible;
                grid.Columns[col.Name].ReadOnly = col.ReadOnly;
                if (col.ReadOnly)
                {
                    grid.Columns[col.Name].DefaultCellStyle = style;
                }
            }
            return grid;
        }

        /// <summary>
        /// Recomputes row e.RowIndex from its input cells and writes the results back, then pushes
        /// the edited inputs to later rows of the same group. Cells are read and written by name,
        /// so the grid must contain every column named here.
        /// </summary>
        public static void EditCellGridThepDam(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rIdx = e.RowIndex;
            // Each input is read as text, and a null cell becomes an empty string before Getdouble
            // parses it.
            double n1 = (grid.Rows[rIdx].Cells["n1"].Value?.ToString() ?? "").Getdouble(), D1 = (grid.Rows[rIdx].Cells["D1"].Value?.ToString() ?? "").Getdouble();
            double n2 = (grid.Rows[rIdx].Cells["n2"].Value?.ToString() ?? "").Getdouble(), D2 = (grid.Rows[rIdx].Cells["D2"].Value?.ToString() ?? "").Getdouble();
            double n3 = (grid.Rows[rIdx].Cells["n3"].Value?.ToString() ?? "").Getdouble(), D3 = (grid.Rows[rIdx].Cells["D3"].Value?.ToString() ?? "").Getdouble();
            // Sums the circular area n·π·D²/4 over the three n/D pairs; for example, n1 = 2, D1 =
            // 20 and the rest 0 give about 628.3.
            double dientichthep = n1 * Math.PI * D1 * D1 / 4 + n2 * Math.PI * D2 * D2 / 4 + n3 * Math.PI * D3 * D3 / 4;
            double Atdam = (grid.Rows[rIdx].Cells["Att"].Value?.ToString() ?? "").Getdouble();
            double B = (grid.Rows[rIdx].Cells["B"].Value?.ToString() ?? "").Getdouble();
            double H = (grid.Rows[rIdx].Cells["H"].Value?.ToString() ?? "").Getdouble();
            double a = 50;
            // a is the area-weighted mean of each group's offset: abv + D/2 for the first two
            // pairs, with the third pair adding 0.2·max(D1, D2). With only n1 = 2, D1 = 20 this
            // gives 35 + 10 = 45. With no area the default 50 is kept, which also avoids dividing
            // by zero.
            if (dientichthep != 0)
            {
                a = (n1 * Math.PI * D1 * D1 / 4 * (abv + D1 / 2) 
                    + n2 * Math.PI * D2 * D2 / 4 * (abv + D2 / 2) 
                    + n3 * Math.PI * D3 * D3 / 4 * (abv + Math.Max(D1, D2) * 2/10 + D3 / 2)) / dientichthep;
            }
            else
            {
                a = 50;
            }
            a = a.LamTron(true);
            // Ab is H less the offset a; it scales Qbt, the dh bounds and the lstSc points below.
            double Ab = H - a;
            double Atp = B * H;
            // Percentage of the area over B·H; 628.3 over 200·500 gives about 0.63. If B or H is
            // zero the division yields infinity or NaN, and the range test below then gives NOT
            // OK.
            double HamLuong = dientichthep * 100 / Atp;
            double Q = (grid.Rows[rIdx].Cells["Q"].Value?.ToString() ?? "").Getdouble();
            // hb falls as |Q| rises: B = 200, H = 500, Q = 100 gives 1450·200·500²/10⁸ = 725. When
            // Q is 0 the double division yields positive infinity, so the Min below keeps the
            // position-based limit.
            double hb = (Rb * B * H * H) / (Math.Abs(Q) * 1000000);
            double sbt = hb;
            // Rows with ViTri "Gối" use min(H/2, 150) when H ≤ 450 and min(H/3, 500) above that.
            // Other rows use min(3H/4, 500). For H = 500 that is 166.67 or 375.
            if (grid.Rows[rIdx].Cells["ViTri"].Value.ToString() == "Gối")
            {
                if (H <= 450)
                {
                    sbt = Math.Min(H / 2, 150);
                }
                else
                {
                    sbt = Math.Min(H / 3, 500);
                }
            }
            else
            {
                sbt = Math.Min(H * 3 / 4, 500);
            }


            // Sct is the smaller of hb and the position limit (166.67 in the example above),
            // passed through LamTronDenSoThapPhanThu_i(0).
            sbt = (Math.Min(hb, sbt)).LamTronDenSoThapPhanThu_i(0);
            grid.Rows[rIdx].Cells["Sct"].Value = sbt;
            // Qbt = 0.3·Rb·B·Ab/10⁶. With B = 200 and Ab = 450 it is 39.15, so Q = 100 gives NOT
            // OK. The Abs means the sign of Q plays no part.
            double Qbt = (0.3 * Rb * B * Ab) / 1000000;
            grid.Rows[rIdx].Cells["Qbt"].Value = Qbt;
            // These working values are reset for each row in the propagation loop below.
            double QbQsw = 0, dh = 0, dt = 0; //1
            List<double> lstSc = new List<double>(); //1
            List<double> lstQbQsw = new List<double>(); //1
            if (Math.Abs(Q) <= Qbt) //1
            {
                grid.Rows[rIdx].Cells["KhaNangChiuCatBeTong"].Value = "OK";
            }
            else
            {
                grid.Rows[rIdx].Cells["KhaNangChiuCatBeTong"].Value = "NOT OK";
            }
            // The percentage is rounded before the bound test, so the bounds are checked against
            // the same value that is written to HamLuongCotThep.
            HamLuong = HamLuong.LamTronDenSoThapPhanThu_i(2);
            // CheckThepDoc needs the summed area to reach Att and the rounded percentage to lie
            // within the inclusive min/max bounds.
            if (dientichthep >= Atdam && HamLuong >= HamLuongCotThepMin && HamLuong <= HamLuongCotThepMax)
            {
                grid.Rows[rIdx].Cells["CheckThepDoc"].Value = "OK";
            }
            else
            {
                grid.Rows[rIdx].Cells["CheckThepDoc"].Value = "NOT OK";
            }
            // These results are stored as Format1 text, while Sct, Qbt and QbQsw are stored as raw
            // doubles.
            grid.Rows[rIdx].Cells["Atk"].Value = dientichthep.LamTronDenSoThapPhanThu_i(2).Format1();
            grid.Rows[rIdx].Cells["HamLuongCotThep"].Value = HamLuong.Format1();
            grid.Rows[rIdx].Cells["a"].Value = a.Format1();
            // lstSc holds 11 evenly spaced points from Ab/1000 to 2·Ab/1000 in steps of
            // 0.1·Ab/1000. Ab = 450 gives 0.45, 0.495, … 0.9.
            lstSc.Add(Ab / 1000);
            for (int i = 1; i < 11; i++)
            {
                lstSc.Add(lstSc[i - 1] + 0.1 * Ab / 1000);
            }
            // These two n/D pairs are read once here and later copied to every propagated row.
            double n1dai = (grid.Rows[rIdx].Cells["n1dai"].Value?.ToString() ?? "").Getdouble(), D1dai = (grid.Rows[rIdx].Cells["D1dai"].Value?.ToString() ?? "").Getdouble();
            double n2dai = (grid.Rows[rIdx].Cells["n2dai"].Value?.ToString() ?? "").Getdouble(), D2dai = (grid.Rows[rIdx].Cells["D2dai"].Value?.ToString() ?? "").Getdouble();
            // sct is the entered Schon value. It is compared with the computed limit sbt and
            // divides dt below.
            double sct = (grid.Rows[rIdx].Cells["Schon"].Value?.ToString() ?? "").Getdouble();
            double dientichthepdai = n1dai * Math.PI * D1dai * D1dai / 4 + n2dai * Math.PI * D2dai * D2dai / 4;
            // For each point c, dh is 1.5·Rbt·B·Ab²/(c·10⁹) clamped to between 0.5 and 2.5 times
            // Rbt·B·Ab/10⁶. Because c runs from Ab/1000 to 2·Ab/1000, the unclamped value runs
            // from 1.5 down to 0.75 times that base, so the clamp does not change it. With Rbt =
            // 105, B = 200 and Ab = 450 the base is 9.45, and dh falls from 14.175 to 7.0875.
            for (int i = 0; i < 11; i++) //1
            {
                dh = Math.Max(0.5 * Rbt * B * Ab / 1000000, Math.Min(1.5 * Rbt * B * Ab * Ab / (lstSc[i] * 1000000000), 2.5 * Rbt * B * Ab / 1000000)); //1
                // dt grows linearly with c. It is forced to 0 when sct or the area is zero, so the
                // division by sct never sees zero.
                if (sct == 0 || dientichthepdai == 0)
                {
                   dt = 0;
                }
                else
                {
                    dt = 0.75 * lstSc[i] * Rsw10 * dientichthepdai / (sct * 1000); //1
                }                    
                lstQbQsw.Add(dh + dt); //1
            }
            // QbQsw is the smallest dh + dt over the 11 points, since dh falls and dt rises with
            // c. TietDienNghiengChiuCat passes when |Q| does not exceed it.
            QbQsw = lstQbQsw.Min(); //1
            grid.Rows[rIdx].Cells["QbQsw"].Value = QbQsw; //1
            if (Math.Abs(Q) <= QbQsw) //1
            {
                grid.Rows[rIdx].Cells["TietDienNghiengChiuCat"].Value = "OK"; //1
            }
            else
            {
                grid.Rows[rIdx].Cells["TietDienNghiengChiuCat"].Value = "NOT OK"; //1
            }
            // When B is over 150, n1dai + n2dai must be at least 2; otherwise at least 1 is
            // enough. Both cases also need sct ≤ sbt and D1dai + D2dai ≥ 6.
            if (B > 150)
            {
                if (sct <= sbt && n1dai + n2dai >= 2 && D1dai + D2dai >= 6)
                {
                    grid.Rows[rIdx].Cells["DieuKienCauTao"].Value = "OK";
                }
                else
                {
                    grid.Rows[rIdx].Cells["DieuKienCauTao"].Value = "NOT OK";
                }
            }
            else
            {
                if (sct <= sbt && n1dai + n2dai >= 1 && D1dai + D2dai >= 6)
                {
                    grid.Rows[rIdx].Cells["DieuKienCauTao"].Value = "OK";
                }
                else
                {
                    grid.Rows[rIdx].Cells["DieuKienCauTao"].Value = "NOT OK";
                }
            }
            // CheckThepDai is OK only when all three sub-checks just written are OK. The flags are
            // read back from the cells, so they must be written before this line.
            if (grid.Rows[rIdx].Cells["KhaNangChiuCatBeTong"].Value.ToString() == "OK" && grid.Rows[rIdx].Cells["TietDienNghiengChiuCat"].Value.ToString() == "OK" && grid.Rows[rIdx].Cells["DieuKienCauTao"].Value.ToString() == "OK")
            {
                grid.Rows[rIdx].Cells["CheckThepDai"].Value = "OK";
            }
            else
            {
                grid.Rows[rIdx].Cells["CheckThepDai"].Value = "NOT OK";
            }

            //Thép đai gối
            for (int i = rIdx; i < grid.Rows.Count; i++) //2
            {
                // For a middle-row edit, every later middle row receives the edited n/D pairs, the
                // second set of n/D pairs and Schon, then is recomputed from its own Att, B, H, Q
                // and ViTri.
                if ((i - 1) % 3 == 0 && (rIdx - 1) % 3 == 0) //2
                {
                    grid.Rows[i].Cells["n1"].Value = n1.Format1();
                    grid.Rows[i].Cells["D1"].Value = D1.Format1();
                    grid.Rows[i].Cells["n2"].Value = n2.Format1();
                    grid.Rows[i].Cells["D2"].Value = D2.Format1();
                    grid.Rows[i].Cells["n3"].Value = n3.Format1();
                    grid.Rows[i].Cells["D3"].Value = D3.Format1();
                    grid.Rows[i].Cells["Schon"].Value = sct.Format1();
                    // Att, B, H and Q come from the target row, not the edited one, so only the
                    // copied inputs are shared.
                    Atdam = (grid.Rows[i].Cells["Att"].Value?.ToString() ?? "").Getdouble();
                    B = (grid.Rows[i].Cells["B"].Value?.ToString() ?? "").Getdouble();
                    H = (grid.Rows[i].Cells["H"].Value?.ToString() ?? "").Getdouble();

                    // dientichthep is not recomputed. It and the offset use the edited row's n/D,
                    // which equal the values just copied into row i.
                    if (dientichthep != 0)
                    {
                        a = (n1 * Math.PI * D1 * D1 / 4 * (abv + D1 / 2)
                            + n2 * Math.PI * D2 * D2 / 4 * (abv + D2 / 2)
                            + n3 * Math.PI * D3 * D3 / 4 * (abv + Math.Max(D1, D2) * 2 / 10 + D3 / 2)) / dientichthep;
                    }
                    else
                    {
                        a = 50;
                    }
                    a = a.LamTron(true);
                    Ab = H - a;
                    Atp = B * H;
                    HamLuong = dientichthep * 100 / Atp;
                    Q = (grid.Rows[i].Cells["Q"].Value?.ToString() ?? "").Getdouble();
                    // Same hb and position limit as for the edited row, using row i's H, Q and
                    // ViTri.
                    hb = (Rb * B * H * H) / (Math.Abs(Q) * 1000000);
                    sbt = hb;
                    if (grid.Rows[i].Cells["ViTri"].Value.ToString() == "Gối")
                    {
                        if (H <= 450)
                        {
                            sbt = Math.Min(H / 2, 150);
                        }
                        else
                        {
                            sbt = Math.Min(H / 3, 500);
                        }
                    }
                    else
                    {
                        sbt = Math.Min(H * 3 / 4, 500);
                    }
                    sbt = (Math.Min(hb, sbt)).LamTronDenSoThapPhanThu_i(0);
                    grid.Rows[i].Cells["Sct"].Value = sbt;
                    // Qbt uses row i's own B and Ab, so rows of different size can give different
                    // results for the same copied inputs.
                    Qbt = (0.3 * Rb * B * Ab) / 1000000;
                    grid.Rows[i].Cells["Qbt"].Value = Qbt;
                    QbQsw = 0; dh = 0; dt = 0; //2
                    lstSc = new List<double>(); //2
                    lstQbQsw = new List<double>(); //2
                    if (Math.Abs(Q) <= Qbt) //2
                    {
                        grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "OK";
                    }
                    else
                    {
                        grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "NOT OK";
                    }
                    HamLuong = HamLuong.LamTronDenSoThapPhanThu_i(2);
                    if (dientichthep >= Atdam && HamLuong >= HamLuongCotThepMin && HamLuong <= HamLuongCotThepMax) 
                    {
                        grid.Rows[i].Cells["CheckThepDoc"].Value = "OK";
                    }
                    else
                    {
                        grid.Rows[i].Cells["CheckThepDoc"].Value = "NOT OK";
                    }
                    grid.Rows[i].Cells["Atk"].Value = dientichthep.LamTronDenSoThapPhanThu_i(2).Format1();
                    grid.Rows[i].Cells["HamLuongCotThep"].Value = HamLuong.Format1();
                    grid.Rows[i].Cells["a"].Value = a.Format1();
                    // Ab/1000 plus nine steps of Ab/10000, then 2·Ab/1000, gives the same 11
                    // points as the edited-row list.
                    lstSc.Add(Ab / 1000); //2
                    for (int j = 1; j < 10; j++) //2
                    {
                        lstSc.Add(lstSc[j - 1] + Ab / 10000); //2
                    }
                    lstSc.Add(Ab * 2 / 1000); //2
                    grid.Rows[i].Cells["n1dai"].Value = n1dai.Format1();
                    grid.Rows[i].Cells["D1dai"].Value = D1dai.Format1();
                    grid.Rows[i].Cells["n2dai"].Value = n2dai.Format1();
                    grid.Rows[i].Cells["D2dai"].Value = D2dai.Format1();
                    // Within this branch the first condition holds, so Schon is set to sct here.
                    if ((i - 1) % 3 == 0 && (rIdx - 1) % 3 == 0)
                    {
                        grid.Rows[i].Cells["Schon"].Value = sct.Format1();
                    }
                    else if ((i - 1) % 3 != 0 && (rIdx - 1) % 3 != 0)
                    {
                        grid.Rows[i].Cells["Schon"].Value = sct.Format1();
                    }
                    dientichthepdai = n1dai * Math.PI * D1dai * D1dai / 4 + n2dai * Math.PI * D2dai * D2dai / 4;
                    // Same dh + dt minimum as for the edited row, computed with row i's B and Ab.
                    for (int j = 0; j < 11; j++) //2
                    {
                        dh = Math.Max(0.5 * Rbt * B * Ab / 1000000, Math.Min(1.5 * Rbt * B * Ab * Ab / (lstSc[j] * 1000000000), 2.5 * Rbt * B * Ab / 1000000)); //2
                        if (sct == 0 || dientichthepdai == 0)
                        {
                            dt = 0;
                        }
                        else
                        {
                            dt = 0.75 * lstSc[j] * Rsw10 * dientichthepdai / (sct * 1000); //2
                        }                            
                        lstQbQsw.Add(dh + dt); //2
                    }
                    QbQsw = lstQbQsw.Min(); //2
                    grid.Rows[i].Cells["QbQsw"].Value = QbQsw; //2
                    if (Math.Abs(Q) <= QbQsw) //2
                    {
                        grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "OK"; //2
                    }
                    else
                    {
                        grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "NOT OK"; //2
                    }
                    // Same count rule as above, applied to row i's width and spacing limit.
                    if (B > 150)
                    {
                        if (sct <= sbt && n1dai + n2dai >= 2 && D1dai + D2dai >= 6)
                        {
                            grid.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                        }
                        else
                        {
                            grid.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                        }
                    }
                    else
                    {
                        if (sct <= sbt && n1dai + n2dai >= 1 && D1dai + D2dai >= 6)
                        {
                            grid.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                        }
                        else
                        {
                            grid.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                        }
                    }
                    // The combined flag for row i is read back from the three cells just written.
                    if (grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value.ToString() == "OK" && grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value.ToString() == "OK" && grid.Rows[i].Cells["DieuKienCauTao"].Value.ToString() == "OK")
                    {
                        grid.Rows[i].Cells["CheckThepDai"].Value = "OK";
                    }
                    else
                    {
                        grid.Rows[i].Cells["CheckThepDai"].Value = "NOT OK";
                    }
                }
                else
                {
                    // For a non-middle edit, later non-middle rows get the same copies, with Schon
                    // set only at the else-if below. In either branch, rows of the other group are
                    // left untouched.
                    if ((i - 1) % 3 != 0 && (rIdx - 1) % 3 != 0) //2
                    {
                        grid.Rows[i].Cells["n1"].Value = n1.Format1();
                        grid.Rows[i].Cells["D1"].Value = D1.Format1();
                        grid.Rows[i].Cells["n2"].Value = n2.Format1();
                        grid.Rows[i].Cells["D2"].Value = D2.Format1();
                        grid.Rows[i].Cells["n3"].Value = n3.Format1();
                        grid.Rows[i].Cells["D3"].Value = D3.Format1();
                        Atdam = (grid.Rows[i].Cells["Att"].Value?.ToString() ?? "").Getdouble();
                        B = (grid.Rows[i].Cells["B"].Value?.ToString() ?? "").Getdouble();
                        H = (grid.Rows[i].Cells["H"].Value?.ToString() ?? "").Getdouble();

                        if (dientichthep != 0)
                        {
                            a = (n1 * Math.PI * D1 * D1 / 4 * (abv + D1 / 2)
                                + n2 * Math.PI * D2 * D2 / 4 * (abv + D2 / 2)
                                + n3 * Math.PI * D3 * D3 / 4 * (abv + Math.Max(D1, D2) * 2 / 10 + D3 / 2)) / dientichthep;
                        }
                        else
                        {
                            a = 50;
                        }
                        // The offset is computed as in the middle-row branch, from the copied n/D
                        // pairs.
                        a = a.LamTron(true);
                        Ab = H - a;
                        Atp = B * H;
                        HamLuong = dientichthep * 100 / Atp;
                        Q = (grid.Rows[i].Cells["Q"].Value?.ToString() ?? "").Getdouble();
                        hb = (Rb * B * H * H) / (Math.Abs(Q) * 1000000);
                        sbt = hb;
                        if (grid.Rows[i].Cells["ViTri"].Value.ToString() == "Gối")
                        {
                            if (H <= 450)
                            {
                                sbt = Math.Min(H / 2, 150);
                            }
                            else
                            {
                                sbt = Math.Min(H / 3, 500);
                            }
                        }
                        else
                        {
                            sbt = Math.Min(H * 3 / 4, 500);
                        }
                        // The position limit again depends on row i's ViTri and H, not the edited
                        // row's.
                        sbt = Math.Min(hb, sbt).LamTronDenSoThapPhanThu_i(0);
                        grid.Rows[i].Cells["Sct"].Value = sbt;
                        Qbt = (0.3 * Rb * B * Ab) / 1000000;
                        grid.Rows[i].Cells["Qbt"].Value = Qbt;
                        QbQsw = 0; dh = 0; dt = 0; //2
                        lstSc = new List<double>(); //2
                        lstQbQsw = new List<double>(); //2
                        if (Math.Abs(Q) <= Qbt)  //2
                        {
                            grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "OK";
                        }
                        else
                        {
                            grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value = "NOT OK";
                        }
                        HamLuong = HamLuong.LamTronDenSoThapPhanThu_i(2);
                        if (dientichthep >= Atdam && HamLuong >= HamLuongCotThepMin && HamLuong <= HamLuongCotThepMax)
                        {
                            grid.Rows[i].Cells["CheckThepDoc"].Value = "OK";
                        }
                        else
                        {
                            grid.Rows[i].Cells["CheckThepDoc"].Value = "NOT OK";
                        }
                        grid.Rows[i].Cells["Atk"].Value = dientichthep.LamTronDenSoThapPhanThu_i(2).Format1();
                        grid.Rows[i].Cells["HamLuongCotThep"].Value = HamLuong.Format1();
                        grid.Rows[i].Cells["a"].Value = a.Format1();
                        // The point list is built the same way as in the middle-row branch, giving
                        // 11 points from Ab/1000 to 2·Ab/1000.
                        lstSc.Add(Ab / 1000); //2
                        for (int j = 1; j < 10; j++) //2
                        {
                            lstSc.Add(lstSc[j - 1] + Ab / 10000); //2
                        }
                        lstSc.Add(Ab * 2 / 1000); //2
                        grid.Rows[i].Cells["n1dai"].Value = n1dai.Format1();
                        grid.Rows[i].Cells["D1dai"].Value = D1dai.Format1();
                        grid.Rows[i].Cells["n2dai"].Value = n2dai.Format1();
                        grid.Rows[i].Cells["D2dai"].Value = D2dai.Format1();
                        // Here the first condition is false and the else-if applies, so Schon
                        // receives sct.
                        if ((i - 1) % 3 == 0 && (rIdx - 1) % 3 == 0)
                        {
                            grid.Rows[i].Cells["Schon"].Value = sct.Format1();
                        }
                        else if ((i - 1) % 3 != 0 && (rIdx - 1) % 3 != 0)
                        {
                            grid.Rows[i].Cells["Schon"].Value = sct.Format1();
                        }
                        // The area of the n1dai/D1dai and n2dai/D2dai pairs and QbQsw are
                        // recomputed exactly as for the edited row.
                        dientichthepdai = n1dai * Math.PI * D1dai * D1dai / 4 + n2dai * Math.PI * D2dai * D2dai / 4;
                        for (int j = 0; j < 11; j++) //2
                        {
                            dh = Math.Max(0.5 * Rbt * B * Ab / 1000000, Math.Min(1.5 * Rbt * B * Ab * Ab / (lstSc[j] * 1000000000), 2.5 * Rbt * B * Ab / 1000000)); //2
                            if (sct == 0 || dientichthepdai == 0)
                            {
                                dt = 0;
                            }
                            else
                            {
                                dt = 0.75 * lstSc[j] * Rsw10 * dientichthepdai / (sct * 1000); //2
                            }
                            lstQbQsw.Add(dh + dt); //2
                        }
                        QbQsw = lstQbQsw.Min(); //2
                        grid.Rows[i].Cells["QbQsw"].Value = QbQsw; //2
                        if (Math.Abs(Q) <= QbQsw) //2
                        {
                            grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "OK"; //2
                        }
                        else
                        {
                            grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value = "NOT OK"; //2
                        }
                        // Width-dependent count rule, as for the edited row.
                        if (B > 150)
                        {
                            if (sct <= sbt && n1dai + n2dai >= 2 && D1dai + D2dai >= 6)
                            {
                                grid.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                            }
                            else
                            {
                                grid.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                            }
                        }
                        else
                        {
                            if (sct <= sbt && n1dai + n2dai >= 1 && D1dai + D2dai >= 6)
                            {
                                grid.Rows[i].Cells["DieuKienCauTao"].Value = "OK";
                            }
                            else
                            {
                                grid.Rows[i].Cells["DieuKienCauTao"].Value = "NOT OK";
                            }
                        }
                        if (grid.Rows[i].Cells["KhaNangChiuCatBeTong"].Value.ToString() == "OK" && grid.Rows[i].Cells["TietDienNghiengChiuCat"].Value.ToString() == "OK" && grid.Rows[i].Cells["DieuKienCauTao"].Value.ToString() == "OK")
                        {
                            grid.Rows[i].Cells["CheckThepDai"].Value = "OK";
                        }
                        else
                        {
                            grid.Rows[i].Cells["CheckThepDai"].Value = "NOT OK";
                        }
                    }
                }
            }
        }
    }
}
