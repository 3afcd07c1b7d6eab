/*
 * Holds static, process-wide inputs, lookup tables and result lists, plus helpers that style
 * DataGridView columns from ListColumn definitions and rebuild a cumulative depth column after a
 * cell edit. Every member is static, so any form that reads or writes these fields shares one
 * copy. Defaults such as lstDiaChat and the material values stay in force until other code
 * overwrites them. The FormatGrid methods look columns up by name, so they must run after the
 * grid's columns exist. EditCellGridLVL is shaped as a DataGridView cell event handler and works
 * only on cell values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Load
{
    public class DataMongDon
    {
        #region Fields

        /// <summary>
        /// These three lists share one item type. BindingList raises ListChanged on add and remove,
        /// so grids bound to them refresh without being rebound.
        /// </summary>
        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCot = new BindingList<NoiLucTinhToanChanCot>();
        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCotChon = new BindingList<NoiLucTinhToanChanCot>();
        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCotShow = new BindingList<NoiLucTinhToanChanCot>();
        /// <summary>
        /// Plain List fields raise no change events, so a control bound to one does not see later
        /// adds or removes on its own.
        /// </summary>
        public static List<PointMongDon> lstPointMongDon = new List<PointMongDon>();
        public static BindingList<TenMongDon> lstTenMongDon = new BindingList<TenMongDon>();
        public static List<ToHop> lstToHop = new List<ToHop>();
        /// <summary>
        /// Default layers in table order. Each DoSau is the running total of ChieuDay (0.75, then
        /// 0.75+3.7=4.45, 4.45+0.6=5.05, 5.05+24.0=29.05), the same rule EditCellGridLVL keeps. The
        /// 8-argument constructor also sets DatThamNuoc true and DungTrongBaoHoa 2.5 for every
        /// layer.
        /// </summary>
        public static List<DiaChat> lstDiaChat = new List<DiaChat>()
        {
            new DiaChat(1,"Lớp đất tôn nền từ cốt sân đến nền nhà", 0.75, 0.75, 1.8,0,0,0),
            new DiaChat(2,"Lớp sét pha màu xám nâu, nâu vàng - trang trạng thái nữa cứng", 3.7, 4.45, 1.8,17.13,2.4,1070),
            new DiaChat(3,"Lớp sét pha màu xám vàng, nâu vàng - trang thái cứng", 0.6, 5.05, 1.83,19.07,2.59,1370),
            new DiaChat(4,"Lớp đá vôi màu xám xanh", 24.0, 29.05, 1.83,20,2.7,1500),
        };

        public static int IDTenMong = 0;
        public static double CuongDoDatNenGiaThiet = 10.0;
        public static double Egt = 800.0;
        public static double DungTrongTuNhienGiaThiet = 1.8;
        public static bool CoKSDC = true;
        public static bool CoNuocNgam = false;
        public static double DoSauNuocNgam = 1.0;

        /// <summary>
        /// These material values are separate fields from the same-named ones in DataThepCot and
        /// DataThepSan, so setting Rb here leaves the other classes' Rb unchanged.
        /// </summary>
        public static double m1 = 1.2;
        public static double m2 = 1.1;
        public static double k = 1.0;
        public static double n = 1.15;
        public static double Rb = 1450;
        public static double Rbt = 105;
        public static double Eb = 3000000;
        public static double Rs = 35000;
        public static double Rsc = 35000;
        public static double Es = 20000000;
        public static int IDBetong = 8;
        public static int IDThep = 3;
        public static double Sgh = 8.0;

        public static string pathLuu = "";

        // TCVN 9362:2012 Bảng 14: hệ số A, B, D theo góc ma sát trong φ (độ)
        public static List<double> lstGocMaSat = new List<double> { 0, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 45 };
        /// <summary>
        /// Parallel to lstGocMaSat: index i of lstA, lstB and lstD belongs to the angle at
        /// lstGocMaSat[i]. All four lists have 24 entries and step by 2 except for the last step,
        /// 44 to 45. For example, angle 20 is index 10, which gives A 0.51, B 3.06 and D 5.66.
        /// </summary>
        public static List<double> lstA = new List<double> { 0, 0.03, 0.06, 0.10, 0.14, 0.18, 0.23, 0.29, 0.36, 0.43, 0.51, 0.61, 0.72, 0.84, 0.98, 1.15, 1.34, 1.55, 1.81, 2.11, 2.46, 2.88, 3.38, 3.66 };
        public static List<double> lstB = new List<double> { 1.00, 1.12, 1.25, 1.39, 1.55, 1.73, 1.94, 2.17, 2.43, 2.72, 3.06, 3.44, 3.87, 4.37, 4.93, 5.59, 6.35, 7.21, 8.25, 9.44, 10.84, 12.50, 14.48, 15.64 };
        public static List<double> lstD = new List<double> { 3.14, 3.32, 3.51, 3.71, 3.93, 4.17, 4.42, 4.69, 5.00, 5.31, 5.66, 6.04, 6.45, 6.90, 7.40, 7.95, 8.55, 9.21, 9.98, 10.80, 11.73, 12.77, 13.96, 14.64 };

        // TCVN 9362:2012 Phụ lục: hệ số ko tại tâm móng chữ nhật theo L/B (cột) và 2z/B (hàng); L/B ≥ 10 là móng băng
        public static List<double> lstLchiaB = new List<double> { 1, 1.4, 1.8, 2.4, 3.2, 5, 10 };
        /// <summary>
        /// 31 entries, stepping by 0.4 from 0 to 12.0, one for each row of lstKo.
        /// </summary>
        public static List<double> lst2ZchiaB = new List<double> { 0, 0.4, 0.8, 1.2, 1.6, 2.0, 2.4, 2.8, 3.2, 3.6, 4.0, 4.4, 4.8, 5.2, 5.6, 6.0, 6.4, 6.8, 7.2, 7.6, 8.0, 8.4, 8.8, 9.2, 9.6, 10.0, 10.4, 10.8, 11.2, 11.6, 12.0 };
        /// <summary>
        /// Read as lstKo[row, column], with the row taken from lst2ZchiaB and the column from
        /// lstLchiaB, for a size of 31 by 7. Row 0 is 1.000 everywhere. For 2z/B = 0.8 (row 2), L/B
        /// = 1 (column 0) gives 0.800 and L/B = 10 (column 6) gives 0.881. Values between the
        /// listed entries are not stored.
        /// </summary>
        public static double[,] lstKo = new double[,] { { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000 }
                                        , { 0.960, 0.972, 0.975, 0.976, 0.977, 0.977, 0.977 }
                                        , { 0.800, 0.848, 0.866, 0.876, 0.879, 0.881, 0.881 }
                                        , { 0.606, 0.682, 0.717, 0.739, 0.749, 0.754, 0.755 }
                                        , { 0.449, 0.532, 0.578, 0.612, 0.629, 0.639, 0.642 }
                                        , { 0.336, 0.414, 0.463, 0.505, 0.530, 0.545, 0.550 }
                                        , { 0.257, 0.325, 0.374, 0.419, 0.449, 0.470, 0.477 }
                                        , { 0.201, 0.260, 0.304, 0.349, 0.383, 0.410, 0.420 }
                                        , { 0.160, 0.210, 0.251, 0.294, 0.329, 0.360, 0.374 }
                                        , { 0.131, 0.173, 0.209, 0.250, 0.285, 0.319, 0.337 }
                                        , { 0.108, 0.145, 0.176, 0.214, 0.248, 0.285, 0.306 }
                                        , { 0.091, 0.123, 0.150, 0.185, 0.218, 0.255, 0.280 }
                                        , { 0.077, 0.105, 0.130, 0.161, 0.192, 0.230, 0.258 }
                                        , { 0.067, 0.091, 0.113, 0.141, 0.170, 0.208, 0.239 }
                                        , { 0.058, 0.079, 0.099, 0.124, 0.152, 0.189, 0.223 }
                                        , { 0.051, 0.070, 0.087, 0.110, 0.136, 0.173, 0.208 }
                                        , { 0.045, 0.062, 0.077, 0.099, 0.122, 0.158, 0.196 }
                                        , { 0.040, 0.055, 0.069, 0.088, 0.110, 0.145, 0.185 }
                                        , { 0.036, 0.049, 0.062, 0.080, 0.100, 0.133, 0.175 }
                                        , { 0.032, 0.044, 0.056, 0.072, 0.091, 0.123, 0.166 }
                                        , { 0.029, 0.040, 0.051, 0.066, 0.084, 0.113, 0.158 }
                                        , { 0.026, 0.037, 0.046, 0.060, 0.077, 0.105, 0.150 }
                                        , { 0.024, 0.033, 0.042, 0.055, 0.071, 0.098, 0.143 }
                                        , { 0.022, 0.031, 0.039, 0.051, 0.065, 0.091, 0.137 }
                                        , { 0.020, 0.028, 0.036, 0.047, 0.060, 0.085, 0.132 }
                                        , { 0.019, 0.026, 0.033, 0.043, 0.056, 0.079, 0.126 }
                                        , { 0.017, 0.024, 0.031, 0.040, 0.052, 0.074, 0.122 }
                                        , { 0.016, 0.022, 0.029, 0.037, 0.049, 0.069, 0.117 }
                                        , { 0.015, 0.021, 0.027, 0.035, 0.045, 0.065, 0.113 }
                                        , { 0.014, 0.020, 0.025, 0.033, 0.042, 0.061, 0.109 }
                                        , { 0.013, 0.018, 0.023, 0.031, 0.040, 0.058, 0.106 }
        };

        #endregion Fields

        #region Methods

        /// <summary>
        /// Applies ListColumn.colDiaChat to the grid by column name: header text, width, visibility
        /// and read-only flag. Every name in that list must exist in grid.Columns, because the
        /// lookup result is used directly for the property sets. Returns the same grid instance, so
        /// calls can be chained.
        /// </summary>
        public static DataGridView FormatGridDiaChat(DataGridView grid)
        {
            // Read-only columns get this grey style. The loop never resets DefaultCellStyle on
            // editable columns, so a column that was grey before keeps its grey.
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.White,
            };

            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = Color.Pink,
            };

            List<Column> lstColumnMau = ListColumn.colDiaChat;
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
        /// Same column-styling pass as FormatGridDiaChat, driven by ListColumn.colMongDon.
        /// </summary>
        public static DataGridView FormatGridMongDon(DataGridView grid)
        {
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.White,
            };

            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = Color.Pink,
            };

            List<Column> lstColumnMau = ListColumn.colMongDon;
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
        /// Same column-styling pass, driven by ListColumn.colMongDonNoiLucTieuChuan.
        /// </summary>
        public static DataGridView FormatGridMongDonNoiLucTieuChuan(DataGridView grid)
        {
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.White,
            };

            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = Color.Pink,
            };


            List<Column> lstColumnMau = ListColumn.colMongDonNoiLucTieuChuan;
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
        /// Same column-styling pass, driven by ListColumn.colTinhLun.
        /// </summary>
        public static DataGridView FormatGridTinhLun(DataGridView grid)
        {
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.White,
            };

            DataGridViewCellStyle cellStyleXanh = new DataGridViewCellStyle
            {
                BackColor = Color.Pink,
            };

            List<Column> lstColumnMau = ListColumn.colTinhLun;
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
        /// Cell-edit handler for the layer grid. It rebuilds DoSau for the edited row and then, by
        /// calling itself, for every row below, so depths stay cumulative. With the default layers
        /// 0.75, 3.7, 0.6 and 24.0 it yields 0.75, 4.45, 5.05 and 29.05. The column index from the
        /// event is passed along unchanged and is otherwise ignored.
        /// </summary>
        public static void EditCellGridLVL(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rowindex = e.RowIndex;

            double _ChieuDay = MyExtension.Getdouble(grid.Rows[rowindex].Cells["ChieuDay"].Value?.ToString() ?? "");
            double _DoSau = MyExtension.Getdouble(grid.Rows[rowindex].Cells["DoSau"].Value?.ToString() ?? "");
            // A row with ChieuDay of 0 or less keeps the DoSau already in its cell and writes it
            // back unchanged. The rows below then build on that value.
            if (_ChieuDay > 0)
            {
                if (rowindex > 0)
                {
                    // The row above has already been rewritten earlier in the same cascade, so
                    // this sum uses its updated depth rather than a stale one.
                    _DoSau = _ChieuDay + MyExtension.Getdouble(grid.Rows[rowindex - 1].Cells["DoSau"].Value?.ToString() ?? "");

                }
                else
                {
                    _DoSau = _ChieuDay;
                }

            }
            grid.Rows[rowindex].Cells["DoSau"].Value = _DoSau;
            // Recursion goes one level deeper for each following row, so a grid with many rows
            // builds an equally deep call stack.
            if (rowindex + 1 < grid.Rows.Count) EditCellGridLVL(sender, new DataGridViewCellEventArgs(e.ColumnIndex, rowindex + 1));
        }

        /// <summary>
        /// Same column-styling pass, driven by ListColumn.colPointMongDon.
        /// </summary>
        public static DataGridView FormatGridPoint(DataGridView grid)
        {
            DataGridViewCellStyle cellStyleReadonly = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(226, 226, 226),
            };

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.White,
            };

            List<Column> lstColumnMau = ListColumn.colPointMongDon;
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

        #endregion Methods

    }
}
