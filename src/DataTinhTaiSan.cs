/*
 * Supplies a static, editable list of TinhTaiSan entries, each with its LopVatLieu rows, plus
 * helpers for two grids: one of TinhTaiSan rows and one of LopVatLieu rows. FormatGridTaiSan and
 * GridLVL apply column layouts from ListColumn and normalize numeric cells through
 * MyExtension.Getdouble and MyExtension.Format. EditCellGridLVL recomputes a single LopVatLieu row
 * after an edit. For each row, TaiTrongTieuChuan = ChieuDay × TrongLuongRieng / 1000 when both are
 * positive, and otherwise the typed value is kept. Then TaiTrongTinhToan = TaiTrongTieuChuan ×
 * HeSoVuotTai.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public class DataTinhTaiSan
    {

        public DataTinhTaiSan(){}

        /// <summary>
        /// Static and mutable, so every reader in the process sees the same list and any change
        /// made to it. In each entry, the fourth and fifth strings equal the sums of its layers'
        /// fifth and seventh values: for the first entry, 18 + 30 = 48 and 23.4 + 39 = 62.4. Layers
        /// with a thickness and density follow the row rule, for example 10 × 1800 / 1000 = 18 and
        /// 18 × 1.3 = 23.4. Layers with both left empty carry only a typed 30.
        /// </summary>
        public static List<TinhTaiSan> lstTinhTaiSan = new List<TinhTaiSan>()
        {
            new TinhTaiSan("1",
                           "Sàn tầng hầm 1",
                           "",
                           "48",
                           "62.4",
                           new List<LopVatLieu>()
                           {
                               new LopVatLieu("1", "Lớp tăng cứng bề mặt", "10", "1800", "18", "1.3", "23.4"),
                               new LopVatLieu("2", "Trần và hệ thống kỹ thuật", "", "", "30", "1.3", "39"),
                           }),
            new TinhTaiSan("2",
                           "Sàn các tầng",
                           "",
                           "160",
                           "200",
                           new List<LopVatLieu>()
                           {
                               new LopVatLieu("1", "Gạch Granit 600x600", "20", "2000", "40", "1.1", "44"),
                               new LopVatLieu("2", "Vữa xi măng mác 75", "10", "1800", "18", "1.3", "23.4"),
                               new LopVatLieu("3", "Lớp cán phẳng và tạo cốt", "40", "1800", "72", "1.3", "93.6"),
                               new LopVatLieu("4", "Trần và hệ thống kỹ thuật", "", "", "30", "1.3", "39"),
                           }),
            new TinhTaiSan("3",
                           "Sàn khu vực sảnh, hành lang",
                           "",
                           "130",
                           "161",
                           new List<LopVatLieu>()
                           {
                               new LopVatLieu("1", "Gạch Granit 600x600", "20", "2000", "40", "1.1", "44"),
                               new LopVatLieu("2", "Vữa xi măng mác 75", "10", "1800", "18", "1.3", "23.4"),
                               new LopVatLieu("3", "Lớp cán phẳng và tạo cốt", "40", "1800", "72", "1.3", "93.6"),
                           }),
            new TinhTaiSan("4",
                           "Sàn vệ sinh",
                           "",
                           "170",
                           "213",
                           new List<LopVatLieu>()
                           {
                               new LopVatLieu("1", "Gạch Granit 300x300", "20", "2000", "40", "1.1", "44"),
                               new LopVatLieu("2", "Vữa xi măng mác 75", "10", "1800", "18", "1.3", "23.4"),
                               new LopVatLieu("3", "Lớp cán phẳng và tạo cốt", "40", "1800", "72", "1.3", "93.6"),
                               new LopVatLieu("4", "Lớp chống thấm", "5", "2000", "10", "1.3", "13"),
                               new LopVatLieu("5", "Trần và hệ thống kỹ thuật", "", "", "30", "1.3", "39"),
                           }),
            new TinhTaiSan("5",
                           "Sàn cầu thang bộ",
                           "",
                           "351.4",
                           "402.74",
                           new List<LopVatLieu>()
                           {
                               new LopVatLieu("1", "Mặt bậc ốp đá Granito", "20", "2000", "40", "1.1", "44"),
                               new LopVatLieu("2", "Lớp vữa lót", "30", "1800", "54", "1.3", "70.2"),
                               new LopVatLieu("3", "Bậc gạch xây", "128", "1800", "230.4", "1.1", "253.44"),
                               new LopVatLieu("4", "Lớp vữa trát", "15", "1800", "27", "1.3", "35.1"),
                           }),
        };


        /// <summary>
        /// Changes the given grid in place and returns it. Only TaiTrongTinhToan and
        /// TaiTrongTieuChuan are re-parsed and re-formatted; the other columns keep their values.
        /// </summary>
        public static DataGridView FormatGridTaiSan(DataGridView grid)
        {
            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            // Each column named in ListColumn.colTinhTaiSan must exist in the grid, because the
            // name indexer is used without a check. Read-only columns get the grey default style.
            foreach (Column column in ListColumn.colTinhTaiSan)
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

            // Iterates the rows directly, so an empty grid simply skips this step. A null Value
            // becomes empty text before parsing.
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells["TaiTrongTinhToan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTinhToan"].Value + ""));
                row.Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(MyExtension.Getdouble(row.Cells["TaiTrongTieuChuan"].Value + ""));
            }
            grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTieuChuan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // WrapMode is set before MyExtension.StyleGridAutoSizeRow runs, so any row sizing it
            // applies sees wrapped TenTT text.
            grid.Columns["TenTT"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            MyExtension.StyleGridAutoSizeRow(grid);
            return grid;
        }

        /// <summary>
        /// Lays out the LopVatLieu grid, decides for each row whether TaiTrongTieuChuan is typed or
        /// derived, and returns the same grid.
        /// </summary>
        public static DataGridView GridLVL(DataGridView grid)
        {
            double chieuDay, trongLuongRieng, taiTrongTieuChuan, heSoVuotTai, taiTrongTinhToan;
            // Two styles are used: grey marks cells whose value the code derives, and white marks
            // cells the user must fill.
            DataGridViewCellStyle cellColor = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226)
            };
            DataGridViewCellStyle tind = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.White
            };
            foreach (Column column in ListColumn.colLopVatLieu)
            {
                grid.Columns[column.Name].HeaderText = column.HeaderText;
                grid.Columns[column.Name].Width = column.Width;
                grid.Columns[column.Name].Visible = column.Visible;
                grid.Columns[column.Name].ReadOnly = column.ReadOnly;
                if (column.ReadOnly) grid.Columns[column.Name].DefaultCellStyle = cellColor;
            }
            grid.Columns["TenLVL"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            MyExtension.StyleGridAutoSizeRow(grid);

            if (grid.RowCount != 0)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    chieuDay = MyExtension.Getdouble(grid.Rows[i].Cells["ChieuDay"].Value + "");
                    trongLuongRieng = MyExtension.Getdouble(grid.Rows[i].Cells["TrongLuongRieng"].Value + "");
                    heSoVuotTai = MyExtension.Getdouble(grid.Rows[i].Cells["HeSoVuotTai"].Value + "");
                    taiTrongTieuChuan = MyExtension.Getdouble(grid.Rows[i].Cells["TaiTrongTieuChuan"].Value + "");
                    taiTrongTinhToan = MyExtension.Getdouble(grid.Rows[i].Cells["TaiTrongTinhToan"].Value + "");

                    grid.Rows[i].Cells["ChieuDay"].Value = MyExtension.Format(chieuDay);
                    grid.Rows[i].Cells["TrongLuongRieng"].Value = MyExtension.Format(trongLuongRieng);
                    grid.Rows[i].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
                    grid.Rows[i].Cells["HeSoVuotTai"].Value = MyExtension.Format(heSoVuotTai);
                    grid.Rows[i].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);

                    // When ChieuDay and TrongLuongRieng are both positive, EditCellGridLVL derives
                    // TaiTrongTieuChuan, so the cell is locked and grey. A layer seeded with an
                    // empty thickness and density keeps an editable white cell for a typed value
                    // such as 30.
                    if (chieuDay > 0 && trongLuongRieng > 0)
                    {
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].ReadOnly = true;
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].Style = cellColor;

                    }
                    else
                    {
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].ReadOnly = false;
                        grid.Rows[i].Cells["TaiTrongTieuChuan"].Style = tind;
                    }
                }
                // Alignment is applied only when rows exist.
                grid.Columns["ChieuDay"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["TrongLuongRieng"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["HeSoVuotTai"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns["TaiTrongTieuChuan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return grid;
        }

        /// <summary>
        /// Recomputes only the edited row from its current cell text and writes all five numbers
        /// back formatted. For example, ChieuDay 40, TrongLuongRieng 1800 and HeSoVuotTai 1.3 give
        /// 40 × 1800 / 1000 = 72, and 72 × 1.3 = 93.6.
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

            // Appending an empty string turns a null Value into empty text before
            // MyExtension.Getdouble parses it.
            double chieuDay = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["ChieuDay"].Value + "");
            double trongLuongRieng = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TrongLuongRieng"].Value + "");
            double taiTrongTieuChuan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value + "");
            double heSoVuotTai = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value + "");
            double taiTrongTinhToan = MyExtension.Getdouble(grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value + "");
            if (chieuDay > 0 && trongLuongRieng > 0)
            {
                // Dividing by 1000 puts the product on the same scale as the seeded values, for
                // example 20 × 2000 / 1000 = 40.
                taiTrongTieuChuan = (chieuDay * trongLuongRieng) / 1000;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = true;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Style = cellColor;

            }
            else
            {
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].ReadOnly = false;
                grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Style = tind;
            }
            // Runs in both branches without a sign check. A HeSoVuotTai of 0 gives 0, and a typed
            // TaiTrongTieuChuan is multiplied as well, for example a typed 30 × 1.3 = 39.
            taiTrongTinhToan = taiTrongTieuChuan * heSoVuotTai;

            grid.Rows[rowIndex].Cells["ChieuDay"].Value = MyExtension.Format(chieuDay);
            grid.Rows[rowIndex].Cells["TrongLuongRieng"].Value = MyExtension.Format(trongLuongRieng);
            grid.Rows[rowIndex].Cells["TaiTrongTieuChuan"].Value = MyExtension.Format(taiTrongTieuChuan);
            grid.Rows[rowIndex].Cells["HeSoVuotTai"].Value = MyExtension.Format(heSoVuotTai);
            grid.Rows[rowIndex].Cells["TaiTrongTinhToan"].Value = MyExtension.Format(taiTrongTinhToan);
        }
    }
}
