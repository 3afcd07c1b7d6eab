using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Load
{
    public class DataMongDon
    {
        #region Fields

        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCot = new BindingList<NoiLucTinhToanChanCot>();
        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCotChon = new BindingList<NoiLucTinhToanChanCot>();
        public static BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCotShow = new BindingList<NoiLucTinhToanChanCot>();
        public static List<PointMongDon> lstPointMongDon = new List<PointMongDon>();
        public static BindingList<TenMongDon> lstTenMongDon = new BindingList<TenMongDon>();
        public static List<ToHop> lstToHop = new List<ToHop>();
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

        #endregion Fields

        #region Methods

        public static DataGridView FormatGridDiaChat(DataGridView grid)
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

        public static void EditCellGridLVL(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rowindex = e.RowIndex;

            double _ChieuDay = MyExtension.Getdouble(grid.Rows[rowindex].Cells["ChieuDay"].Value?.ToString() ?? "");
            double _DoSau = MyExtension.Getdouble(grid.Rows[rowindex].Cells["DoSau"].Value?.ToString() ?? "");
            if (_ChieuDay > 0)
            {
                if (rowindex > 0)
                {
                    _DoSau = _ChieuDay + MyExtension.Getdouble(grid.Rows[rowindex - 1].Cells["DoSau"].Value?.ToString() ?? "");

                }
                else
                {
                    _DoSau = _ChieuDay;
                }

            }
            grid.Rows[rowindex].Cells["DoSau"].Value = _DoSau;
        }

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
