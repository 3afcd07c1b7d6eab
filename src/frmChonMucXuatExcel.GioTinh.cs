/*
 * Writes the static wind-load part of a load report onto the worksheet wsTaiTrong, using EPPlus
 * ranges. It reads the wind settings and per-floor data from DataCongTrinh.CongTrinh and writes
 * them out as they are. Nothing here computes a load. The row cursor ss and the range field Vung
 * are shared with the rest of the partial form class. Each block first advances ss and then writes
 * its row, so the caller must leave ss on the last row it used. The choice between concentrated
 * floor forces and distributed edge-beam loads depends on IDCachQuyDoiTaiGioTinh.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Emits the heading, the formula, the legend and, if any floors exist, the per-floor
        /// tables. On return ss points at the last row written, so the next section can continue
        /// with its own ss++.
        /// </summary>
        private void XuatGioTinh()
        {
            // Incrementing before writing keeps ss on a used row throughout. If the caller left ss
            // at 10, this heading lands on row 11.
            ss++;
            // Vung is reassigned before every write. Style changes therefore apply only to the
            // cell or range just selected, never to an earlier one.
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "1. Thành phần tĩnh:";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            // The value 0 selects the concentrated-force layout, which has separate Tx and Ty
            // tables for the two directions. Any other value, including negatives, falls to the
            // else branch. That branch writes one table of push and suction line loads.
            if (DataCongTrinh.CongTrinh.TaiTrongGio.IDCachQuyDoiTaiGioTinh == 0)
            {
                ss++;
                // Long text rows are merged across columns 1 to 8, the full width of the tables
                // below, and wrapped so the sentence stays inside that width.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"* Công thức tính giá trị tính toán thành phần tĩnh của tải trọng gió ở độ cao z quy về lực tập trung lên từng tầng:";
                Vung.Style.WrapText = true;

                ss++;
                // Each direction label is merged over columns 1 to 3 and right-aligned. The
                // formula sits in column 4, so label and formula read as one line.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Merge = true;
                Vung.Value = $"- Theo phương X:";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                // The formula text is static; only the legend rows below insert live values.
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = $"   Tx = γ * Wo * K * C * Ly * H";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                Vung.Style.Font.Bold = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Merge = true;
                Vung.Value = $"- Theo phương Y:";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = $"   Ty = γ * Wo * K * C * Lx * H";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                Vung.Style.Font.Bold = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = $" Trong đó:";

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // The interpolations use the default ToString of each property, under the current
                // culture. No rounding is applied here, unlike the table cells, which get explicit
                // number formats.
                Vung.Value = $"+ Wo là giá trị tiêu chuẩn áp lực gió tĩnh vùng {DataCongTrinh.CongTrinh.TaiTrongGio.PhanVungApLucGio}, có: Wo = {DataCongTrinh.CongTrinh.TaiTrongGio.ApLucGio} (kG/m2)";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // DangDiaHinh is shown as stored. This text does not look K up; the per-floor K
                // values come from lstKichThuocTang.
                Vung.Value = $"+ K là hệ số kể đến sự thay đổi của áp lực gió theo độ cao và dạng địa hình lấy theo Bảng 5 TCVN2737:1995, K được tra theo dạng địa hình {DataCongTrinh.CongTrinh.TaiTrongGio.DangDiaHinh}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // CTong is printed as stored. The two rows below show CDay and CHut indented from
                // column 2, so the reader sees both parts of the total.
                Vung.Value = $"+ C là hệ số khí động lấy theo Bảng 6 TCVN2737:1995. Lấy tổng cho mặt đón gió và mặt khuất gió C = {DataCongTrinh.CongTrinh.TaiTrongGio.CTong}";
                Vung.Style.WrapText = true;

                ss++;
                // Starting the merge at column 2 instead of 1 leaves column 1 empty. This indents
                // the two sub-lines under the C entry.
                Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"Mặt đón gió: Cđẩy = {DataCongTrinh.CongTrinh.TaiTrongGio.CDay}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"Mặt khuất gió: Chút = {DataCongTrinh.CongTrinh.TaiTrongGio.CHut}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // HeSoDoTinCay is the γ factor in both formulas above. Its stored value is shown
                // without formatting.
                Vung.Value = $"+ γ là hệ số độ tin cậy của tải trọng gió, lấy bằng: {DataCongTrinh.CongTrinh.TaiTrongGio.HeSoDoTinCay}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ H la chiều cao đón gió của từng tầng.";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ Lx, Ly là kích thước công trình theo phương X, Y.";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // The two elevation rows print CotMatDatTuNhien and CotMatMong in metres, as
                // stored.
                Vung.Value = $"+ Cốt mặt đất tự nhiên: {DataCongTrinh.CongTrinh.TaiTrongGio.CotMatDatTuNhien} (m)";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ Cốt mặt móng công trình: {DataCongTrinh.CongTrinh.TaiTrongGio.CotMatMong} (m)";
                Vung.Style.WrapText = true;

                // Both tables are skipped when the floor list is empty, and so is the closing
                // note. The section then ends after the foundation-level row.
                if (DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang.Count > 0)
                {
                    // Two increments leave one empty row between the legend and the table title.
                    ss++;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = $"* Tổng tải trọng gió tĩnh (đẩy + hút) lên từng tầng, quy về lực tập trung theo phương X:";
                    Vung.Style.WrapText = true;
                    Vung.Style.Font.Bold = true;

                    // Header row for the X-direction table. There is one column per field of a
                    // floor entry, 1 to 8.
                    ss++;

                    Vung = wsTaiTrong.Cells[ss, 1];
                    Vung.Value = "Tầng";

                    Vung = wsTaiTrong.Cells[ss, 2];
                    Vung.Value = "Cao độ (m)";

                    Vung = wsTaiTrong.Cells[ss, 3];
                    Vung.Value = "Chiều cao tầng (m)";

                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = "Zj (m)";

                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = "K (m)";

                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = "H (T)";

                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = "Ly (T)";

                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = "Tx (T)";

                    // After the individual header cells are filled, the whole 1–8 range is
                    // reselected. A single border, centering and wrap setting then covers every
                    // header cell.
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    Vung.Style.WrapText = true;

                    // There is one worksheet row per floor, in list order. With 3 floors and the
                    // header on row 40, data fills rows 41 to 43 and ss ends at 43.
                    for (var i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang.Count; i++)
                    {
                        // Each floor gets its own row. ss is advanced before the cells are filled,
                        // as elsewhere.
                        ss++;

                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Ten;

                        Vung = wsTaiTrong.Cells[ss, 2];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].CaoDo;

                        Vung = wsTaiTrong.Cells[ss, 3];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].ChieuCaoTang;

                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Z;

                        Vung = wsTaiTrong.Cells[ss, 5];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].K;

                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].H;

                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Ly;

                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Tx;
                        // Only Tx gets a number format in this table, with three decimals and
                        // thousands grouping: 1234.5678 shows as 1,234.568. The other columns keep
                        // the default general format.
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        // Borders are set per data row over columns 1 to 8. Together with the
                        // header borders this forms a closed grid.
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    }

                    // The note row goes directly under the last floor row, inside the width of the
                    // table.
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = $"Ghi chú: Zj là cao độ của tầng thứ j so với mặt đất";

                    // Again two increments leave one blank row before the Y-direction table.
                    ss++;
                    ss++;

                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    // The Y table repeats the X layout with two differences. Column 7 holds Lx
                    // instead of Ly, and column 8 holds Ty instead of Tx.
                    Vung.Value = $"'* Tổng tải trọng gió tĩnh (đẩy + hút) lên từng tầng, quy về lực tập trung theo phương Y:";
                    Vung.Style.WrapText = true;
                    Vung.Style.Font.Bold = true;
                    // The header row for the Y table sits directly under its title, with no blank
                    // row between them.
                    ss++;

                    Vung = wsTaiTrong.Cells[ss, 1];
                    Vung.Value = "Tầng";

                    Vung = wsTaiTrong.Cells[ss, 2];
                    Vung.Value = "Cao độ (m)";

                    Vung = wsTaiTrong.Cells[ss, 3];
                    Vung.Value = "Chiều cao tầng (m)";

                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = "Zj (m)";

                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = "K (m)";

                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = "H (T)";

                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = "Lx (T)";

                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = "Ty (T)";

                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];

                    // The 1–8 range is selected once and kept. Borders, alignment and wrap are all
                    // applied to the same header range.
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    Vung.Style.WrapText = true;

                    // This pass walks the same list again, so the Y rows match the X rows one for
                    // one, floor by floor.
                    for (var i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang.Count; i++)
                    {
                        ss++;

                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Ten;

                        Vung = wsTaiTrong.Cells[ss, 2];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].CaoDo;
                        // Lengths and elevations use two decimals, so 3.6 shows as 3.60.
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 3];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].ChieuCaoTang;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Z;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 5];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].K;
                        // K and the resulting force use three decimals. Coefficients and loads
                        // keep more precision than the geometry columns.
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].H;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Lx;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 8];
                        // Ty uses the same three-decimal format as Tx in the table above.
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Ty;
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    }

                    // The same note closes the Y table, placed right after its last floor row.
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = $"Ghi chú: Zj là cao độ của tầng thứ j so với mặt đất";
                }
            }
            else
            {
                // Distributed-load layout: the wind is given as a line load on the edge beams of
                // each floor, split into push and suction.
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"* Công thức tính giá trị tính toán thành phần tĩnh của tải trọng gió ở độ cao z quy về lực phân bố trên dầm biên của từng tầng:";
                Vung.Style.WrapText = true;

                // Push and suction each get one row. The label is merged over columns 1 to 3 and
                // the formula sits in column 4, the same pattern as the X/Y rows.
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Merge = true;
                Vung.Value = $"- Gió đẩy:";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                // Cd and Ch in these formulas are listed in the legend below as Cđẩy and Chút.
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = $"   Wđẩy = γ * Wo * K * Cd * H";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                Vung.Style.Font.Bold = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Merge = true;
                Vung.Value = $"- Gió hút:";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = $"   Whút = γ * Wo * K * Ch * H";
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                Vung.Style.Font.Bold = true;

                ss++;
                // The range covers columns 1 to 3 but is not merged, so the text sits in column 1.
                // It can spill into the empty cells to its right.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Value = $" Trong đó:";

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // District and province are trimmed, and only the first character is capitalized.
                // Take(1) gives the first character upper-cased, and Skip(1) gives the rest
                // lower-cased. For example, "  ba VÌ " becomes "Ba vì". An empty name yields an
                // empty string. Huyen and Tinh must be non-null, because Trim is called on them
                // directly.
                Vung.Value = $"+ Wo là giá trị tiêu chuẩn áp lực gió tĩnh. tại {string.Concat(DataCongTrinh.CongTrinh.ThongTinCongTrinh.Huyen.Trim().Take(1)).ToUpper() + string.Concat(DataCongTrinh.CongTrinh.ThongTinCongTrinh.Huyen.Trim().Skip(1)).ToLower()} - {string.Concat(DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh.Trim().Take(1)).ToUpper() + string.Concat(DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh.Trim().Skip(1)).ToLower()}, vùng {DataCongTrinh.CongTrinh.TaiTrongGio.PhanVungApLucGio}, có: Wo = {DataCongTrinh.CongTrinh.TaiTrongGio.ApLucGio} (kG/m2)";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ K là hệ số kể đến sự thay đổi của áp lực gió theo độ cao và dạng địa hình lấy theo Bảng 5 TCVN2737:1995. K được tra theo dạng địa hình {DataCongTrinh.CongTrinh.TaiTrongGio.DangDiaHinh}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // Both aerodynamic coefficients are in one sentence here, where the other branch
                // gives the total and each side on separate rows.
                Vung.Value = $"+ C là hệ số khí động lấy theo Bảng 6 TCVN2737:1995 với mặt đón gió:  Cđẩy = {DataCongTrinh.CongTrinh.TaiTrongGio.CDay}và mặt khuất gió Chút = {DataCongTrinh.CongTrinh.TaiTrongGio.CHut}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ γ là hệ số độ tin cậy của tải trọng gió, lấy bằng: {DataCongTrinh.CongTrinh.TaiTrongGio.HeSoDoTinCay}";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ H la Chiều cao đón gió của từng tầng.";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ Cốt mặt đất tự nhiên: {DataCongTrinh.CongTrinh.TaiTrongGio.CotMatDatTuNhien} (m)";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = $"+ Cốt mặt móng công trình: {DataCongTrinh.CongTrinh.TaiTrongGio.CotMatMong} (m)";
                Vung.Style.WrapText = true;

                // As in the other branch, an empty floor list skips the table and its note. The
                // section then ends at the foundation-level row.
                if (DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang.Count > 0)
                {
                    // One blank row separates the legend from the table title.
                    ss++;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = $"* Tải trọng gió tĩnh quy về lực phân bố trên dầm biên của từng tầng:";
                    Vung.Style.WrapText = true;
                    Vung.Style.Font.Bold = true;

                    ss++;

                    Vung = wsTaiTrong.Cells[ss, 1];
                    Vung.Value = "Tầng";

                    Vung = wsTaiTrong.Cells[ss, 2];
                    Vung.Value = "Cao độ";

                    Vung = wsTaiTrong.Cells[ss, 3];
                    Vung.Value = "Chiều cao tầng (m)";

                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = "Zj (m)";

                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = "K";

                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = "H (m)";

                    Vung = wsTaiTrong.Cells[ss, 7];
                    // Columns 7 and 8 hold the push and suction line loads, read from each floor's
                    // Wd and Wh. This branch has no separate X and Y tables.
                    Vung.Value = "Wđẩy (T/m)";

                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = "Whút (T/m)";


                    // Styling is applied to the whole header range at once, after its eight cells
                    // are filled.
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    Vung.Style.WrapText = true;

                    // There is one row per floor, in list order. ss finishes on the last floor row
                    // before the note.
                    for (var i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang.Count; i++)
                    {
                        ss++;

                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Ten;

                        Vung = wsTaiTrong.Cells[ss, 2];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].CaoDo;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 3];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].ChieuCaoTang;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Z;
                        Vung.Style.Numberformat.Format = "#,##0.00";


                        Vung = wsTaiTrong.Cells[ss, 5];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].K;
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].H;
                        Vung.Style.Numberformat.Format = "#,##0.00";

                        Vung = wsTaiTrong.Cells[ss, 7];
                        // Wd and Wh are written as stored, with three decimals: 0.12345 shows as
                        // 0.123.
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Wd;
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang[i].Wh;
                        Vung.Style.Numberformat.Format = "#,##0.000";

                        // Borders are added per row, so the grid grows with the number of floors.
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    }

                    // The closing note leaves ss on its own row. The caller's next section starts
                    // below it.
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = $"Ghi chú: Zj là cao độ của tầng thứ j so với mặt đất";

                }
            }
        }
    }
}
