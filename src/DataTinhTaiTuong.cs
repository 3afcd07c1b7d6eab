/*
 * Supplies a static, editable list of TinhTaiTuong entries, each with LopVatLieu rows and an empty
 * ChieuCaoTuong list, together with helpers for three grids: TinhTaiTuong rows, ChieuCaoTuong rows
 * and LopVatLieu rows. The layer rule is the same as in DataTinhTaiSan: TaiTrongTieuChuan =
 * ChieuDay × TrongLuongRieng / 1000 when both are positive, and TaiTrongTinhToan =
 * TaiTrongTieuChuan × HeSoVuotTai. EditCellGridCCT scales values passed in by the caller by a
 * row's ChieuCao, once on its own and once also multiplied by that row's HeSoCua. The formatting
 * helpers normalize numeric cells through MyExtension.Getdouble and MyExtension.Format and
 * right-align them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public class DataTinhTaiTuong
    {
        public DataTinhTaiTuong(){}
        /// <summary>
        /// Static and mutable, so the whole process shares it. In each entry, the fourth and fifth
        /// strings equal the sums of its layers' fifth and seventh values, for example 396 + 54 =
        /// 450 and 435.6 + 70.2 = 505.8. Here 220 × 1800 / 1000 = 396 and 396 × 1.1 = 435.6.
        /// </summary>
        public static List<TinhTaiTuong> lstTinhTaiTuong = new List<TinhTaiTuong>()
        {
            new TinhTaiTuong("1",
                             "Tường xây 220 gạch đặc",
                             "",
                             "450",
                             "505.8",
                             new List<LopVatLieu>()
                             {
                                 new LopVatLieu("1", "Khối xây gạch", "220", "1800", "396", "1.1", "435.6"),
                                 new LopVatLieu("2", "Lớp vữa trát", "30", "1800", "54", "1.3", "70.2"),

                             },
                             new List<ChieuCaoTuong>()),
            new TinhTaiTuong("2",
                             "Tường xây 220 gạch rỗng",
                             "",
                             "384",
                             "433.2",
                             new List<LopVatLieu>()
                             {
                                 new LopVatLieu("1", "Khối xây gạch", "220", "1500", "330", "1.1", "363"),
                                 new LopVatLieu("2", "Lớp vữa trát", "30", "1800", "54", "1.3", "70.2"),

                             },
                             new List<ChieuCaoTuong>()),
            new TinhTaiTuong("3",
                             "Tường xây 110 gạch đặc",
                             "",
                             "252",
                             "288",
                             new List<LopVatLieu>()
                             {
                                 new LopVatLieu("1", "Khối xây gạch", "110", "1800", "198", "1.1", "217.8"),
                                 new LopVatLieu("2", "Lớp vữa trát", "30", "1800", "54", "1.3", "70.2"),
                             },
                             new List<ChieuCaoTuong>()),
            new TinhTaiTuong("4",
                             "Tường xây 110 gạch rỗng",
                             "",
                             "219",
                             "251.7",
                             new List<LopVatLieu>()
                             {
                                 new LopVatLieu("1", "Khối xây gạch", "110", "1500", "165", "1.1", "181.5"),
                                 new LopVatLieu("2", "Lớp vữa trát", "30", "1800", "54", "1.3", "70.2"),
                             },
                             new List<ChieuCaoTuong>()),
            new TinhTaiTuong("5",
                             "Vách kính",
                             "",
                             "131.2",
                             "144.32",
                             new List<LopVatLieu>()
                             {
                                 new LopVatLieu("1", "Khung xương kính", "", "", "100", "1.1", "110"),
                                 new LopVatLieu("2", "Kính cường lực", "12", "2600", "31.2", "1.1", "34.32"),
                             },
                             new List<ChieuCaoTuong>())
        };

        /// <summary>
        /// Static, so every form shares one value; it starts as true.
        /// </summary>
        public static bool CoChieuCaoTuong = true;
        /// <summary>
        /// A static 0.8 shared across the process. EditCellGridCCT does not read it; that method
        /// takes HeSoCua from the edited row's cell instead.
        /// </summary>
        public static double HeSoCua = 0.8;

        /// <summary>
        /// Changes and returns the same grid. Only TaiTrongTinhToan and TaiTrongTieuChuan are
        /// re-parsed and re-formatted, and each column named in ListColumn.colTaiTuong must exist
        /// in the grid.
        /// </summary>
        public static DataGridView FormatGridTaiTuong(DataGridView grid)
        {
            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            foreach (Column column in ListColumn.colTaiTuong)
            {
                grid.Columns[column.Name].HeaderText = column.HeaderText;
                grid.Columns[column.Name].Width = column.Width;
                grid.Columns[column.Name].Visible = column.Visible;
                grid.Columns[column.Name].ReadOnly = column.ReadOnly;
                // Read-only columns get the grey default style so that derived values look
                // different from editable ones.
                if (column.ReadOnly)
                {
                    grid.Columns[column.Name].DefaultCellStyle = cellColor;
                }
            }

            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells["TaiTrongTinhToan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTinhToan"].Value + ""));
                row.Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTieuChuan"].Value + ""));
            }
            grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTieuChuan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }
        /// <summary>
        /// Lays out the ChieuCaoTuong grid from ListColumn.colChieuCaoTuong and re-formats its six
        /// numeric columns in every row, including the two KeDenHeSoCua columns. The grid must
        /// contain all six by name.
        /// </summary>
        public static DataGridView GridChieuCaoTuong(DataGridView grid)
        {

            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            foreach (Column column in ListColumn.colChieuCaoTuong)
            {
                grid.Columns[column.Name].HeaderText = column.HeaderText;
                grid.Columns[column.Name].Width = column.Width;
                grid.Columns[column.Name].Visible = column.Visible;
                grid.Columns[column.Name].ReadOnly = column.ReadOnly;
                if (column.ReadOnly)
                {
                    grid.Columns[column.Name].DefaultCellStyle = cellColor;
                }
            }
            // The string concatenation turns a null Value into empty text before
            // MyExtension.Getdouble parses it.
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells["ChieuCao"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["ChieuCao"].Value + ""));
                row.Cells["TaiTrongTinhToan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTinhToan"].Value + ""));
                row.Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTieuChuan"].Value + ""));
                row.Cells["HeSoCua"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["HeSoCua"].Value + ""));

                row.Cells["TaiTrongTieuChuanKeDenHeSoCua"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTieuChuanKeDenHeSoCua"].Value + ""));
                row.Cells["TaiTrongTinhToanKeDenHeSoCua"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTinhToanKeDenHeSoCua"].Value + ""));
            }
            grid.Columns["ChieuCao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTieuChuan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["HeSoCua"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            grid.Columns["TaiTrongTieuChuanKeDenHeSoCua"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTinhToanKeDenHeSoCua"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }

        /// <summary>
        /// Recomputes the edited row from its ChieuCao and HeSoCua cells and the caller's tttc and
        /// tttt. The row's stored TaiTrongTieuChuan and TaiTrongTinhToan are overwritten and never
        /// read. For example, ChieuCao 3, tttc 450, tttt 505.8 and HeSoCua 0.8 give 1350 and
        /// 1517.4, then 1080 and 1213.92.
        /// </summary>
        public static void EditCellGridCCT(Object sender, DataGridViewCellEventArgs e, double tttc, double tttt)
        {
            DataGridView grid = sender as DataGridView;
            int rowIndex = e.RowIndex;
            double chieuCao = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["ChieuCao"].Value + "");
            double hsc = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["HeSoCua"].Value + "");

            // There is no sign or zero check: a ChieuCao of 0 gives 0 in every column, and a
            // HeSoCua of 0 zeroes only the two KeDenHeSoCua results.
            double taiTrongTieuChuan = chieuCao * tttc;
            double taiTrongTinhToan = chieuCao * tttt;

            // Equals the plain result times hsc, so with hsc equal to 1 both pairs of columns show
            // the same numbers.
            double taiTrongTieuChuanKeDenHeSoCua = chieuCao * tttc * hsc;
            double taiTrongTinhToanKeDenHeSoCua = chieuCao * tttt * hsc;
            grid.Rows[rowIndex].Cells["ChieuCao"].Value = MyExtension.Format(chieuCao);
            grid.Rows[rowIndex].Cells["HeSoCua"].Value = MyExtension.Format(hsc);

            grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);

            grid.Rows[rowIndex].Cells["TaiTrongTieuChuanKeDenHeSoCua"].Value = MyExtension.Format(taiTrongTieuChuanKeDenHeSoCua);
            grid.Rows[rowIndex].Cells["TaiTrongTinhToanKeDenHeSoCua"].Value = MyExtension.Format(taiTrongTinhToanKeDenHeSoCua);

        }

        /// <summary>
        /// Does the same layer recomputation as DataTinhTaiSan.EditCellGridLVL, with one
        /// difference: TaiTrongTinhToan is also locked after each edit. For example, 12 × 2600 /
        /// 1000 = 31.2, then 31.2 × 1.1 = 34.32.
        /// </summary>
        public static void EditCellGridLVL(Object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rowIndex = e.RowIndex;
            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle tind = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };

            // Each read appends an empty string, so a null Value is parsed as empty text.
            double chieuDay = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["ChieuDay"].Value + "");
            double trongLuongRieng = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TrongLuongRieng"].Value + "");
            double taiTrongTieuChuan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value + "");
            double heSoVuotTai = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value + "");
            double taiTrongTinhToan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value + "");
            // When both are positive, the value is derived and the cell is locked and grey.
            // Otherwise the typed value is kept, as for the layer seeded with an empty thickness
            // and density and a value of 100, and the cell stays white and editable.
            if (chieuDay > 0 && trongLuongRieng > 0)
            {
                taiTrongTieuChuan = (chieuDay * trongLuongRieng) / 1000;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = true;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Style = cellColor;

            }
            else
            {
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = false;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Style = tind;
            }
            // Runs in both branches without a sign check, so a typed 100 with HeSoVuotTai 1.1
            // gives 110.
            taiTrongTinhToan = taiTrongTieuChuan * heSoVuotTai;
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].ReadOnly = true;

            grid.Rows[rowIndex].Cells["ChieuDay"].Value = MyExtension.Format(chieuDay);
            grid.Rows[rowIndex].Cells["TrongLuongRieng"].Value = MyExtension.Format(trongLuongRieng);
            grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
            grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value = MyExtension.Format(heSoVuotTai);
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);
        }
    }
}
