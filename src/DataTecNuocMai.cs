/*
 * Keeps one static seed entry for the TecNuocMai grid and two static helpers that drive that grid.
 * FormatGrid applies the column layout from ListColumn.colTecNuocMai and re-formats every row,
 * while EditCellGrid recomputes one row after an edit. The five numeric columns form a chain:
 * TaiTrongTieuChuan = TrongLuongNuoc / DienTichSan when both are positive, and TaiTrongTinhToan =
 * TaiTrongTieuChuan × HeSoVuotTai. Whether TaiTrongTieuChuan is typed or derived decides if its
 * cell is locked and grey (226,226,226) or editable and white. Both helpers address columns by
 * name, so the grid must contain all five columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public class DataTecNuocMai
    {

        public DataTecNuocMai(){}

        /// <summary>
        /// Static, so one instance is shared by the whole process. The seeded numbers already obey
        /// the chain used by EditCellGrid: 2000 / 4 = 500, and 500 × 1.2 = 600.
        /// </summary>
        public static TaiTecNuoc TaiTecNuoc = new TaiTecNuoc(new List<TecNuocMai>() { new TecNuocMai(0, "Téc nước dung tích 2000L", "2000", "4", "500", "1.2", "600") }, 0);

        /// <summary>
        /// Changes the given grid in place and returns that same object.
        /// </summary>
        public static DataGridView FormatGrid(DataGridView grid)
        {
            double trongLuongNuoc, dienTichSan, taiTrongTieuChuan, heSoVuotTai, taiTrongTinhToan;
            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };

            //Hien thi cac cot ngoai hien thi
            foreach (Column column in ListColumn.colTecNuocMai)
            {
                // Each column listed in ListColumn.colTecNuocMai must exist in the grid under that
                // Name, because the name indexer returns null for an unknown column and the
                // property set would then fail.
                grid.Columns[column.Name].HeaderText = column.HeaderText;
                grid.Columns[column.Name].Width = column.Width;
                grid.Columns[column.Name].Visible = column.Visible;
                grid.Columns[column.Name].ReadOnly = column.ReadOnly;
                if (column.ReadOnly)
                {
                    grid.Columns[column.Name].DefaultCellStyle = cellColor;
                }
            }

            //Check rowmua = 0
            if (grid.RowCount != 0)
            {
                // Each value is parsed and written back through MyExtension.Format, so every
                // stored value has the same display form. Appending an empty string turns a null
                // Value into empty text before parsing.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    trongLuongNuoc = MyExtension.Getdouble(grid.Rows[i].Cells["TrongLuongNuoc"].Value + "");
                    dienTichSan = MyExtension.Getdouble(grid.Rows[i].Cells["DienTichSan"].Value + "");
                    taiTrongTieuChuan = MyExtension.Getdouble(grid.Rows[i].Cells["TaiTrongTieuChuan"].Value + "");
                    heSoVuotTai = MyExtension.Getdouble(grid.Rows[i].Cells["HeSoVuotTai"].Value + "");
                    taiTrongTinhToan = MyExtension.Getdouble(grid.Rows[i].Cells["TaiTrongTinhToan"].Value + "");

                    grid.Rows[i].Cells["TrongLuongNuoc"].Value = MyExtension.Format(trongLuongNuoc);
                    grid.Rows[i].Cells["DienTichSan"].Value = MyExtension.Format(dienTichSan);
                    grid.Rows[i].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
                    grid.Rows[i].Cells["HeSoVuotTai"].Value = MyExtension.Format(heSoVuotTai);
                    grid.Rows[i].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);
                    // When both inputs are positive, EditCellGrid derives TaiTrongTieuChuan, so
                    // the cell is locked and grey. Otherwise the user must type the value, so the
                    // cell is unlocked and given a new white style, which replaces any earlier
                    // grey.
                    if (trongLuongNuoc > 0 && dienTichSan > 0)
                    {
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].ReadOnly = true;
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].Style = cellColor;
                    }
                    else
                    {
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].ReadOnly = false;

                        DataGridViewCellStyle tind = new DataGridViewCellStyle
                        {
                            BackColor = System.Drawing.Color.White
                        };
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].Style = tind;
                    }

                }
                // Alignment is set only when the grid has rows, so an empty grid keeps the default
                // alignment on these columns.
                grid.Columns["TrongLuongNuoc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["DienTichSan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["TaiTrongTieuChuan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["HeSoVuotTai"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                MyExtension.StyleGridAutoSizeRow(grid);
            }
            return grid;
        }

        /// <summary>
        /// Reads the five values of the edited row, rebuilds the chain and writes all five back
        /// formatted. For example, TrongLuongNuoc 2000, DienTichSan 4 and HeSoVuotTai 1.2 give
        /// TaiTrongTieuChuan 500 and TaiTrongTinhToan 600. With DienTichSan 0, the typed
        /// TaiTrongTieuChuan is kept.
        /// </summary>
        public static void EditCellGrid(Object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            int rowIndex = e.RowIndex;
            double trongLuongNuoc = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TrongLuongNuoc"].Value + "");
            double dienTichSan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["DienTichSan"].Value + "");
            double taiTrongTieuChuan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value + "");
            double heSoVuotTai = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value + "");
            double taiTrongTinhToan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value + "");
            if (trongLuongNuoc > 0 && dienTichSan > 0)
            {
                taiTrongTieuChuan = trongLuongNuoc / dienTichSan;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = true;
            }
            else
            {
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = false;
            }

            //Colour cells
            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ReadOnly == true)
                    {
                        DataGridViewCellStyle cellColor = new DataGridViewCellStyle
                        {
                            BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
                        };
                        cell.Style = cellColor;
                    }
                }
            }
            // A zero or negative HeSoVuotTai gives 0, so a negative factor never produces a
            // negative TaiTrongTinhToan.
            if (heSoVuotTai > 0)
            {
                taiTrongTinhToan = taiTrongTieuChuan * heSoVuotTai;
            }
            else
            {
                taiTrongTinhToan = 0;
            }
            // This method always derives TaiTrongTinhToan, so its cell is locked after every edit.
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].ReadOnly = true;
            grid.Rows[rowIndex].Cells["TrongLuongNuoc"].Value = MyExtension.Format(trongLuongNuoc);
            grid.Rows[rowIndex].Cells["DienTichSan"].Value = MyExtension.Format(dienTichSan);
            grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
            grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value = MyExtension.Format(heSoVuotTai);
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);
        }
    }
}
