/*
 * Writes the dynamic wind-load part of the wind report into the worksheet wsTaiTrong, and only
 * when the wind data was entered in the "NhapEtabs" input mode. Every block is placed at the
 * class-level row cursor ss, which the method reads on entry and keeps advancing, so the next
 * writer carries on from the final ss. Vung is reused as a scratch handle for whichever cell or
 * range is being filled next. The output runs in a fixed order: explanatory text and formulas, the
 * ρ/χ/ν1 table, the fL sentence, the X and Y mode tables, the counts of modes to compute, and
 * then, per direction, either one load table or a Ψ table plus a load table for each computed
 * mode. Most numbers are read ready-made from DataCongTrinh.CongTrinh.TaiTrongGio; the method
 * itself works out the ν used for each mode and the Ψ ratio printed under each Ψ table.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Expects wsTaiTrong to be the target sheet and ss to hold the last row already used; the
        /// first heading lands two rows below it. The method returns nothing. If a lookup below
        /// finds no matching record, it throws partway through, and the rows written up to that
        /// point stay in the worksheet object.
        /// </summary>
        private void XuatGioDong()
        {
            // With any other input mode the method does nothing at all: neither the sheet nor ss
            // changes, so the caller's next block follows directly on its own last row.
            if (DataCongTrinh.CongTrinh.TaiTrongGio.TrangThaiNhapDuLieu == "NhapEtabs")
            {
                // Two increments leave one empty row between the preceding content and the "2."
                // heading.
                ss++;
                ss++;
                // A single-cell write in column 1 is not merged. Its text shows across the empty
                // cells to its right instead of wrapping, which suits the short lines. Longer
                // sentences use the merged A:H ranges further down.
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "2. Thành phần động:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "fL là giá trị giới hạn của tần số dao động riêng quy định trong điều 4.1 của TCVN229:1999";
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                // One blank row separates the fL definition from the first case, which is the one
                // the TruongHopTinhGioDong == 1 tables below correspond to.
                ss++;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "* Trường hợp f1 > fL:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "f1 là tần số dao động riêng thứ nhất của công trình";
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                // Cells[ss, 1, ss, 8] addresses columns A to H of one row. Merging that range and
                // setting WrapText lets a long sentence wrap inside the eight-column width, so it
                // grows downward instead of running past column H.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Giá trị tiêu chuẩn thành phần động của tải trọng gió Wpj tác dụng lên phần thứ j của công trình được xác định theo công thức:";
                Vung.Style.WrapText = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // The formula is written as plain text for the reader. Nothing on the sheet is
                // calculated from it, and the numbers in the load tables further down are read
                // from stored data.
                Vung.Value = "Wpj = Tj * ζj * ν";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Trong đó:";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "- Tj là giá trị tính toán thành phần tĩnh của tải trọng gió tác dụng lên tầng thứ j";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "- ζj là hệ số áp lực động của tải trọng gió, thay đổi theo độ cao. Tra theo bảng 3 TCXD 229:1999";
                Vung.Style.WrapText = true;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // This sentence is long enough to need more than one line inside A:H, which is why
                // the row height is raised right after it.
                Vung.Value = "- ν là hệ số tương quan không gian ứng với dạng dao động của tải trọng gió ứng với các dạng dao động khác nhau của công trình. Với dạng dao động thứ nhất ν = ν1";
                Vung.Style.WrapText = true;


                // Excel does not auto-fit the height of merged cells, so this row is set
                // explicitly to twice heightRow so that the wrapped ν definition stays visible. It
                // must come after the text is written, while ss still points at this row.
                wsTaiTrong.Row(ss).Height = 2 * heightRow;

                // One blank row before the second case, fs < fL < fs+1, whose multi-mode procedure
                // matches the tables produced when TruongHopTinhGioDong is not 1.
                ss++;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "* Trường hợp fs < fL < fs+1:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "fs, fs+1 lần lượt là tần số dao động riêng cơ bản thứ nhất s và s+1 của công trình";
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Cần tính toán thành phần động của tải trọng gió với s dạng dao động đầu tiên.";

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Giá trị tiêu chuẩn thành phần động của tải trọng gió tác dụng lên phần thứ j ứng với dạng dao động thứ i được xác định theo công thức:";
                Vung.Style.WrapText = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // Display text for the per-mode formula. The load table for mode i further down
                // shows its result per floor in the "Wpjix"/"Wpjiy" column.
                Vung.Value = "Wp(ji) = Mj * ξi *  Ψi * Yji";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Trong đó:";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "- Mj: Khối lượng tập trung của phần công trình thứ j, (T)";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "- ξi: Hệ số động lực ứng với dạng dao động thứ i";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "- Yji: Dịch chuyển ngang tỉ đối của trọng tâm phần công trình thứ j ứng với dạng dao động thứ i";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // This line and the Ψ formula after it describe the ratio that the method itself
                // recomputes per mode in the "Xác định Ψi" tables, from the per-floor products in
                // their last two columns.
                Vung.Value = "- Ψi: Hệ số được xác định bằng cách chia công trình thành n phần, trọng phạm vi mỗi phần tải trọng gió có thể coi như là không đổi.";
                Vung.Style.WrapText = true;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Xác định Ψi theo công thức (4.5) TCXD229:1999:";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Ψi = Σ(Yji *WFi)/Σ(Yji^2 * Mj)";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // WFj here has the same form as Wpj in the first case. That is why the
                // single-table layout can show the stored WF values in its "Wpj(T)" column.
                Vung.Value = "- WFj là giá trị tiêu chuẩn thành phần động của tải trọng gió tác dụng lên phần thứ j của công trình, ứng với các dạng dao động khác nhau khi chỉ kể đến ảnh hưởng của xung vận tóc gió, có thứ nguyên là lực, xác định theo công thức (4.6) TCXD229:1999:";
                Vung.Style.WrapText = true;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "WFj = Tj * ζj * ν";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "- Tj là giá trị tính toán thành phần tĩnh của tải trọng gió tác dụng lên tầng thứ j";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "- ζj là hệ số áp lực động của tải trọng gió, thay đổi theo độ cao. Tra theo bảng 3 TCXD 229:1999";
                Vung.Style.WrapText = true;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // This states the rule the loops below follow: the first computed mode takes ν1
                // (NuX or NuY), and every later mode takes ν = 1.
                Vung.Value = "- ν là hệ số tương quan không gian ứng với dạng dao động của tải trọng gió ứng với các dạng dao động khác nhau của công trình. Với dạng dao động thứ nhất ν = ν1, với các dạng dao động còn lại lấy ν = 1.";
                Vung.Style.WrapText = true;

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "- ν1 lấy theo bảng 4 TCXD229:1999, các tham số ρ và χ xác đinh theo bảng 5 TCXD229:1999.";

                // The ρ/χ/ν1 header starts at column 3. Columns 1 and 2 of the next two rows hold
                // the merged direction label, so the header row has borders on C:E only.
                ss++;

                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = "ρ";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = "χ";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = "ν1";
                Vung = wsTaiTrong.Cells[ss, 3, ss, 5];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;


                // X row of the small table: ρ and χ are shown with two decimals and ν1 with five.
                // For example, a ν1 of 0.6543219 displays as 0.65432, while the cell keeps the
                // full value.
                ss++;

                Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                Vung.Merge = true;
                Vung.Value = "Phương X:";
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.RhoX;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.ChiX;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.NuX;
                Vung.Style.Numberformat.Format = "#,##0.00000";
                // The border spans A:E, so the merged label cell and the three values are boxed
                // together, under the C:E header above.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 5];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                // Y row, same layout as the X row. Rows follow each other with no gap, so the
                // table reads as one block.
                ss++;

                Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                Vung.Merge = true;
                Vung.Value = "Phương Y:";
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.RhoY;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.ChiY;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.NuY;
                Vung.Style.Numberformat.Format = "#,##0.00000";
                Vung = wsTaiTrong.Cells[ss, 1, ss, 5];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;


                // Two increments here leave one blank row under the ρ/χ/ν1 table before the fL
                // sentence.
                ss++;


                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                // Split('.')[0] keeps the text of PhanVungApLucGio before the first '.', or the
                // whole string if it has none. DoGiamLoga and fL are formatted by the
                // interpolation with the current culture, so a value such as 1.3 can appear as
                // "1,3" under a culture that uses a comma as decimal separator.
                Vung.Value = $"Giá trị giới hạn tần số dao động riêng, ứng với vùng áp lực gió {DataCongTrinh.CongTrinh.TaiTrongGio.PhanVungApLucGio.Split('.')[0]} và độ giảm loga dao động của kết cấu {DataCongTrinh.CongTrinh.TaiTrongGio.DoGiamLoga} là: fL = {DataCongTrinh.CongTrinh.TaiTrongGio.fL}";
                Vung.Style.WrapText = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Các dạng dao động riêng cơ bản của công trình theo phương X:";
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;

                // Header for the X mode table, in columns B to G. Column A is left empty so the
                // table is indented under the sentence above it.
                Vung = wsTaiTrong.Cells[ss, 2];
                Vung.Value = "Dao động";
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = "Mode";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = "Chu kỳ (giây)";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = "Tần số (Hz)";
                Vung = wsTaiTrong.Cells[ss, 6];
                Vung.Value = "εix";
                Vung = wsTaiTrong.Cells[ss, 7];
                Vung.Value = "ξix";
                // Centering and wrapping apply to the whole header band. Long titles such as "Chu
                // kỳ (giây)" wrap inside their cells instead of widening the columns.
                Vung = wsTaiTrong.Cells[ss, 2, ss, 7];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                Vung.Style.WrapText = true;

                // Each entry of lstIDModeX is a position in lstDangDaoDong, not a mode number. For
                // example, lstIDModeX = [0, 3] gives two rows, numbered 1 and 2, showing the modes
                // stored at positions 0 and 3. An empty list leaves just the header row.
                for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeX.Count; i++)
                {
                    int IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeX[i];

                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 2];
                    // The first column is the running row number i + 1. The second column shows
                    // the stored Mode of the referenced entry, so the two can differ.
                    Vung.Value = i + 1;
                    Vung = wsTaiTrong.Cells[ss, 3];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;
                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].T;
                    Vung.Style.Numberformat.Format = "#,##0.00";
                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].f;
                    Vung.Style.Numberformat.Format = "#,##0.00";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Epsilon;
                    Vung.Style.Numberformat.Format = "#,##0.00000";
                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].HeSoDongLuc;
                    Vung.Style.Numberformat.Format = "#,##0.00000";
                    // Each data row is boxed and wrapped separately. No row gets a height set, so
                    // wrapped values keep whatever height the row already has.
                    Vung = wsTaiTrong.Cells[ss, 2, ss, 7];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.WrapText = true;
                }
                // The two increments leave one blank row under the X mode table, which ends on its
                // last data row (or on its header if lstIDModeX is empty).
                ss++;
                ss++;

                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Các dạng dao động riêng cơ bản của công trình theo phương Y:";
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;

                Vung = wsTaiTrong.Cells[ss, 2];
                Vung.Value = "Dao động";
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = "Mode";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = "Chu kỳ (giây)";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = "Tần số (Hz)";
                Vung = wsTaiTrong.Cells[ss, 6];
                Vung.Value = "εiy";
                Vung = wsTaiTrong.Cells[ss, 7];
                Vung.Value = "ξiy";

                Vung = wsTaiTrong.Cells[ss, 2, ss, 7];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                Vung.Style.WrapText = true;

                // Same table for Y, driven by lstIDModeY. That list also holds positions in
                // lstDangDaoDong, so one stored mode can appear in both the X and the Y table.
                for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeY.Count; i++)
                {
                    int IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeY[i];

                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 2];
                    Vung.Value = i + 1;
                    Vung = wsTaiTrong.Cells[ss, 3];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;
                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].T;
                    Vung.Style.Numberformat.Format = "#,##0.00";
                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].f;
                    Vung.Style.Numberformat.Format = "#,##0.00";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Epsilon;
                    Vung.Style.Numberformat.Format = "#,##0.00000";
                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].HeSoDongLuc;
                    Vung.Style.Numberformat.Format = "#,##0.00000";
                    Vung = wsTaiTrong.Cells[ss, 2, ss, 7];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.WrapText = true;
                }
                // The ξ note goes on the row directly under the last Y mode row, with no blank
                // line in between.
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "ξi - Hệ số động lực ứng với dạng dao động riêng thứ i, phụ thuộc thông số εi và độ giảm lôga của dao động. Tra theo Hình 2 TCXD229:1999";
                Vung.Style.WrapText = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Thông số εi xác định theo công thức 4.4 TCXD229:1999";
                Vung.Style.WrapText = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                ss++;

                // Two increments above put one blank row between the ε note and this heading. The
                // two count rows under it have no blank row between them.
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Style.Font.Bold = true;
                Vung.Value = "* Số dao động cần tính toán:";
                ss++;
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = "Phương X ";
                Vung = wsTaiTrong.Cells[ss, 4];
                // The count of lstIDModeTinhToanX is what the branches below depend on. When it is
                // 0, no X load table is written at all, and the table shows 0.
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX.Count;
                Vung = wsTaiTrong.Cells[ss,3, ss, 4];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                ss++;
                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = "Phương Y ";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY.Count;
                Vung = wsTaiTrong.Cells[ss, 3, ss, 4];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                // This guard is also what makes the [0] index at the start of the single-table
                // case below safe. With an empty list that index would throw.
                if (DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX.Count > 0)
                {
                    // A value of 1 selects the single-table layout, which uses only the first
                    // computed mode. Any other value, whatever it is, selects the per-mode layout
                    // with Ψ tables followed by load tables.
                    if (DataCongTrinh.CongTrinh.TaiTrongGio.TruongHopTinhGioDongX == 1)
                    {
                        // Two increments put one blank row between the Y count row and this
                        // heading.
                        ss++;
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Value = "* Thành phần động của tải trọng gió theo phương X (đẩy + hút) lên từng tầng qui về lực tập trung:";
                        Vung.Merge = true;
                        Vung.Style.WrapText = true;
                        Vung.Style.Font.Bold = true;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = "Dao động 1:";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = "ν1x = ";
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        // NuX is written with no number format here, so Excel shows it in the
                        // cell's general format, unlike the five-decimal format used for ν
                        // elsewhere.
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.NuX;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                        Vung.Merge = true;
                        Vung.Value = "Tầng";
                        Vung = wsTaiTrong.Cells[ss, 3];
                        Vung.Value = "Cao độ (m)";
                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = "Chiều cao tầng (m)";
                        Vung = wsTaiTrong.Cells[ss, 5];
                        Vung.Value = "Zj";
                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = "ζj";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = "Tjx (T)";
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = "Wpj(T)";

                        // The header is boxed and centred across A:H. The merged "Tầng" cell in
                        // A:B is what the floor rows below also merge, so the columns line up.
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        Vung.Style.WrapText = true;

                        // The first computed X mode serves every floor row. Its stored Mode
                        // number, not its position, is what the displacement records are matched
                        // on below.
                        var IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX[0];

                        // Rows come out in the order of lstKichThuocTang. This method does not
                        // sort them.
                        foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                        {
                            // Floors whose M gives 0 through Getdouble get no row. Every floor
                            // table in this method applies the same filter, so each table lists
                            // the same set of floors.
                            if (floor.M.Getdouble() == 0)
                                continue;

                            var story = floor.Story;

                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                            Vung.Merge = true;
                            Vung.Value = floor.Ten;
                            Vung = wsTaiTrong.Cells[ss, 3];
                            Vung.Value = floor.CaoDo;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = floor.ChieuCaoTang;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = floor.Z;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = floor.HeSoApLucDong;
                            Vung.Style.Numberformat.Format = "#,##0.000";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = floor.Tx;
                            Vung.Style.Numberformat.Format = "#,##0.000";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            // This picks the record whose Mode and Story both match. First()
                            // throws InvalidOperationException when nothing matches. Where scans
                            // the whole list again for every floor, so the cost grows with floors
                            // times records.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode && x.Story == story).First().Wfjx;
                            Vung.Style.Numberformat.Format = "#,##0.000";

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        }
                        // The note sits directly under the last floor row, with no blank row
                        // between them.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = "Ghi chú: Zj là cao độ của tầng thứ j so với mặt đất";
                    }
                    else
                    {
                        // Per-mode layout, first pass: one Ψ table per computed X mode. The loads
                        // themselves follow in a second pass after all the Ψ tables.
                        ss++;
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Value = "* Xác định Ψix theo phương X của các dao động được tính toán thành phần động";
                        Vung.Merge = true;
                        Vung.Style.Font.Bold = true;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;

                        ss++;

                        // NuXz is reset on every pass. For example, with NuX = 0.65 and three
                        // computed modes, the header rows show 0.65000, 1.00000 and 1.00000.
                        double NuXz = 1;

                        for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX.Count; i++)
                        {
                            NuXz = 1;
                            if (i == 0)
                            {
                                NuXz = DataCongTrinh.CongTrinh.TaiTrongGio.NuX;
                            }


                            // IDModeVung is a position in lstDangDaoDong. ModeVung is the stored
                            // mode number used to match displacement records, and z is only the
                            // 1-based label for the heading.
                            var IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX[i];
                            var ModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;
                            var z = i + 1;

                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "Dao động " + z + ":";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "ν" + z + "x = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = NuXz;
                            Vung.Style.Numberformat.Format = "#,##0.00000";
                            ss++;

                            // Header columns for the X Ψ table. The last two columns are the
                            // products whose column sums form the numerator and denominator of
                            // Ψix.
                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "Tầng";
                            Vung = wsTaiTrong.Cells[ss, 2];
                            Vung.Value = "Mj (T.s2/m)";
                            Vung = wsTaiTrong.Cells[ss, 3];
                            Vung.Value = "Yjix";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = "Tjx (T)";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "ζj";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = "WFj(T)";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Yjix*WFj";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = "Yjix^2*Mj";

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            Vung.Style.WrapText = true;

                            // Both sums start at zero for each mode, so each Ψ is built only from
                            // the floors listed in its own table.
                            double TuSo = 0;
                            double MauSo = 0;

                            foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                            {
                                // Skipping zero-mass floors here also keeps them out of both sums.
                                // If every floor is skipped, MauSo stays 0 and the double division
                                // below gives infinity or NaN instead of throwing.
                                if (floor.M.Getdouble() == 0)
                                    continue;
                                var story = floor.Story;
                                ss++;

                                Vung = wsTaiTrong.Cells[ss, 1];
                                Vung.Value = floor.Ten;
                                Vung = wsTaiTrong.Cells[ss, 2];
                                // M is written as a cell formula, not a value. Excel shows its
                                // result only after the workbook is calculated, while the sums
                                // below use the products already stored in the displacement
                                // records.
                                Vung.Formula = floor.M;
                                Vung.Style.Numberformat.Format = "#,##0.0000";
                                Vung = wsTaiTrong.Cells[ss, 3];
                                // Yx is read from the record matching this mode and floor. The
                                // same Where/First lookup is repeated for each column below, and
                                // each repetition throws if the record is missing.
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Yx;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 4];
                                Vung.Value = floor.Tx;
                                Vung.Style.Numberformat.Format = "#,##0.000";
                                Vung = wsTaiTrong.Cells[ss, 5];
                                Vung.Value = floor.HeSoApLucDong;
                                Vung.Style.Numberformat.Format = "#,##0.000";
                                Vung = wsTaiTrong.Cells[ss, 6];
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Wfjx;
                                Vung = wsTaiTrong.Cells[ss, 7];
                                // The stored product XjWfj is shown and added to TuSo. The sum
                                // uses stored products, not the displayed Yx and WFj multiplied
                                // again, so rounding in the display does not change it.
                                var demo = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().XjWfj;
                                Vung.Value = demo;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 8];


                                TuSo += demo;
                                // The stored product XXjMj goes into column 8 and into MauSo, the
                                // denominator of Ψix.
                                var demo2 = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().XXjMj;
                                Vung.Value = demo2;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                MauSo += demo2;

                                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            }
                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 6];
                            Vung.Merge = true;
                            // Summary row: the label fills A:F and the value fills the merged G:H
                            // range, so the value appears under the last two product columns.
                            Vung.Value = "Ψix = Σ(Yjix * WFj) / Σ(Yjix^2 * Mj)  = ";
                            Vung.Style.Font.Bold = true;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 7, ss, 8];
                            Vung.Merge = true;
                            // The ratio of the two sums, passed with 5 to
                            // MyExtension.LamTronDenSoThapPhanThu_i and shown with five decimals.
                            // For example, products 0.2 and 0.5 in column 7 and 0.1 and 0.4 in
                            // column 8 give 0.7 / 0.5 = 1.4, shown as 1.40000.
                            Vung.Value = MyExtension.LamTronDenSoThapPhanThu_i(TuSo / MauSo, 5);
                            Vung.Style.Numberformat.Format = "#,##0.00000";
                            Vung.Style.Font.Bold = true;

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                            // After this step ss is on the row just below the summary, where the
                            // next mode's "Dao động" label is written. So consecutive mode blocks
                            // touch, with no blank row.
                            ss++;

                        }
                        // This second increment leaves the row under the last summary blank before
                        // the load heading.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Value = "* Thành phần động của tải trọng gió theo phương X (đẩy + hút) lên từng tầng qui về lực tập trung:";
                        Vung.Merge = true;
                        Vung.Style.WrapText = true;
                        Vung.Style.Font.Bold = true;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                        ss++;

                        // Second pass: one load table per computed X mode. It is in the same order
                        // as the Ψ tables, because i indexes both lstIDModeTinhToanX and each
                        // floor's lstWpjX.
                        for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX.Count; i++)
                        {
                            NuXz = 1;
                            if (i == 0)
                            {
                                NuXz = DataCongTrinh.CongTrinh.TaiTrongGio.NuX;
                            }

                            var IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanX[i];
                            var ModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;

                            var z = i + 1;
                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "- Dao động " + z + ":";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "ξ" + z + "x = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 6];
                            // This reads the entry at position ModeVung − 1, not at IDModeVung. It
                            // matches the computed mode only when lstDangDaoDong stores mode k at
                            // position k − 1.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[ModeVung - 1].HeSoDongLuc;
                            Vung.Style.Numberformat.Format = "#,##0.00000";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Ψix = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 8];
                            // This is the stored Psi_x read back, not the ratio computed in the
                            // first pass. The sheet therefore shows Ψ from both sources.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[ModeVung - 1].Psi_x;
                            Vung.Style.Numberformat.Format = "#,##0.00000";

                            ss++;
                            // In this table "Tầng" merges A:C, one column wider than in the
                            // single-table layout, because the Zj and ζj columns are not shown
                            // here.
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                            Vung.Merge = true;
                            Vung.Value = "Tầng";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = "Cao độ (m)";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "Chiều cao tầng (m)";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = "Mj (T.s2/m)";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Yjix";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = "Wpjix (T)";

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            Vung.Style.WrapText = true;


                            foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                            {
                                if (floor.M.Getdouble() == 0)
                                    continue;

                                var story = floor.Story;

                                ss++;
                                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                                Vung.Merge = true;
                                Vung.Value = floor.Ten;
                                Vung = wsTaiTrong.Cells[ss, 4];
                                Vung.Value = floor.CaoDo;
                                Vung.Style.Numberformat.Format = "#,##0.00";
                                Vung = wsTaiTrong.Cells[ss, 5];
                                Vung.Value = floor.ChieuCaoTang;
                                Vung.Style.Numberformat.Format = "#,##0.00";
                                Vung = wsTaiTrong.Cells[ss, 6];
                                // M is written as a formula again, so this column matches the Mj
                                // column of the Ψ table for the same floors once Excel calculates
                                // the workbook.
                                Vung.Formula = floor.M;
                                Vung.Style.Numberformat.Format = "#,##0.0000";
                                Vung = wsTaiTrong.Cells[ss, 7];
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Yx;
                                Vung.Style.Numberformat.Format = "#,##0.00000";

                                Vung = wsTaiTrong.Cells[ss, 8];
                                // lstWpjX is indexed by i, the position among the computed modes.
                                // Each floor with non-zero mass must have at least as many entries
                                // as lstIDModeTinhToanX, or this throws
                                // ArgumentOutOfRangeException.
                                Vung.Value = floor.lstWpjX[i];
                                Vung.Style.Numberformat.Format = "#,##0.000";


                                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            }
                            // Moves past the last floor row, so the next mode's label row comes
                            // immediately after it.
                            ss++;
                        }
                    }
                }

                // Y mirrors X. This guard keeps the lstIDModeTinhToanY[0] lookup in the floor loop
                // below from running on an empty list.
                if (DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY.Count > 0)
                {
                    if (DataCongTrinh.CongTrinh.TaiTrongGio.TruongHopTinhGioDongY == 1)
                    {
                        // Only one increment here. The heading lands on the row right after the
                        // previous content (the Y count row, or the end of the X output), with no
                        // blank row in between.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Value = "* Thành phần động của tải trọng gió theo phương Y (đẩy + hút) lên từng tầng qui về lực tập trung:";
                        Vung.Merge = true;
                        Vung.Style.WrapText = true;
                        Vung.Style.Font.Bold = true;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = "Dao động 1:";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = "ν1y = ";
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                        Vung = wsTaiTrong.Cells[ss, 8];
                        // Unlike the X single-table case, ν1y gets a five-decimal number format.
                        Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.NuY;
                        Vung.Style.Numberformat.Format = "#,##0.00000";
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                        Vung.Merge = true;
                        Vung.Value = "Tầng";
                        Vung = wsTaiTrong.Cells[ss, 3];
                        Vung.Value = "Cao độ (m)";
                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = "Chiều cao tầng (m)";
                        Vung = wsTaiTrong.Cells[ss, 5];
                        Vung.Value = "Zj";
                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = "ζj";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = "Tjy (T)";
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = "Wpj(T)";

                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        Vung.Style.WrapText = true;

                        // The same zero-mass filter as the X table, so the Y table lists the same
                        // floors in the same order.
                        foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                        {
                            if (floor.M.Getdouble() == 0)
                                continue;

                            var story = floor.Story;

                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                            Vung.Merge = true;
                            Vung.Value = floor.Ten;
                            Vung = wsTaiTrong.Cells[ss, 3];
                            Vung.Value = floor.CaoDo;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = floor.ChieuCaoTang;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = floor.Z;
                            Vung.Style.Numberformat.Format = "#,##0.00";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = floor.HeSoApLucDong;
                            Vung.Style.Numberformat.Format = "#,##0.000";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = floor.Ty;
                            Vung.Style.Numberformat.Format = "#,##0.000";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            // The first computed Y mode is resolved through lstDangDaoDong inside
                            // the lambda. That means the index and the mode lookup are repeated
                            // for every record tested, and First() throws if no record has that
                            // Mode and this Story.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY[0]].Mode && x.Story == story).First().Wfjy;
                            Vung.Style.Numberformat.Format = "#,##0.000";
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        }
                        // The note directly follows the last floor row.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = "Ghi chú: Zj là cao độ của tầng thứ j so với mặt đất";
                    }
                    else
                    {
                        // Unlike the X heading, this one is not merged, so its text overflows
                        // across the empty cells to its right.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = "* Xác định Ψi theo phương Y của các dao động được tính toán thành phần động";
                        Vung.Style.Font.Bold = true;

                        ss++;

                        for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY.Count; i++)
                        {
                            // Nu is declared inside the loop, so each mode starts at 1. Only i ==
                            // 0 gets NuY, in line with the ν rule printed in the explanation.
                            double Nu = 1;
                            if (i == 0)
                            {
                                Nu = DataCongTrinh.CongTrinh.TaiTrongGio.NuY;
                            }

                            // As in X, IDModeVung selects the entry in lstDangDaoDong, and its
                            // Mode number is then used to match the displacement records by Mode
                            // and Story.
                            var IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY[i];
                            var ModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;
                            var z = i + 1;

                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "Dao động " + z + ":";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "ν" + z + "y = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = Nu;
                            Vung.Style.Numberformat.Format = "#,##0.00000";
                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "Tầng";
                            Vung = wsTaiTrong.Cells[ss, 2];
                            Vung.Value = "Mj (T.s2/m)";
                            Vung = wsTaiTrong.Cells[ss, 3];
                            Vung.Value = "Yjiy";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = "Tjy (T)";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "ζj";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = "WFj(T)";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Yjiy*WFj";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = "Yjiy^2*Mj";

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            Vung.Style.WrapText = true;

                            // The sums are per mode, reset here, and cover only floors with
                            // non-zero mass.
                            double TuSo = 0;
                            double MauSo = 0;

                            foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                            {
                                if (floor.M.Getdouble() == 0)
                                    continue;
                                var story = floor.Story;
                                ss++;

                                Vung = wsTaiTrong.Cells[ss, 1];
                                Vung.Value = floor.Ten;
                                Vung = wsTaiTrong.Cells[ss, 2];
                                Vung.Formula = floor.M;
                                Vung.Style.Numberformat.Format = "#,##0.0000";
                                Vung = wsTaiTrong.Cells[ss, 3];
                                // Yy is the Y-direction displacement from the record matching this
                                // mode and floor.
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Yy;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 4];
                                Vung.Value = floor.Ty;
                                Vung.Style.Numberformat.Format = "#,##0.000";
                                Vung = wsTaiTrong.Cells[ss, 5];
                                Vung.Value = floor.HeSoApLucDong;
                                Vung.Style.Numberformat.Format = "#,##0.000";
                                Vung = wsTaiTrong.Cells[ss, 6];
                                // Wfjy gets a five-decimal format here, while the Y single-table
                                // layout shows the same field with three.
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Wfjy;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 7];
                                // The stored product YjWfj is displayed and accumulated into TuSo,
                                // the numerator of Ψiy.
                                var demo = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().YjWfj;
                                Vung.Value = demo;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 8];


                                TuSo += demo;
                                // The stored product YYjMj is displayed and accumulated into
                                // MauSo. A zero total leads to a non-finite ratio below, not an
                                // exception.
                                var demo2 = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().YYjMj;
                                Vung.Value = demo2;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                MauSo += demo2;

                                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            }
                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 6];
                            Vung.Merge = true;
                            Vung.Value = "Ψiy = Σ(Yjiy * WFj) / Σ(Yjiy^2 * Mj)= ";
                            Vung.Style.Font.Bold = true;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 7, ss, 8];
                            Vung.Merge = true;
                            // Same rounding and five-decimal display as for X. For example, sums
                            // of 0.9 and 0.6 give 1.50000.
                            Vung.Value = MyExtension.LamTronDenSoThapPhanThu_i(TuSo / MauSo, 5);
                            Vung.Style.Numberformat.Format = "#,##0.00000";
                            Vung.Style.Font.Bold = true;

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            // Like X, this leaves ss on the row right after the summary, so the
                            // next mode's label follows with no gap.
                            ss++;
                        }
                        // This increment makes the row after the last Ψ summary blank before the Y
                        // load heading.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Value = "* Thành phần động của tải trọng gió theo phương Y (đẩy + hút) lên từng tầng qui về lực tập trung:";
                        Vung.Merge = true;
                        Vung.Style.WrapText = true;
                        Vung.Style.Font.Bold = true;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                        ss++;
                        // Second pass over the computed Y modes. Nu is set here but not written in
                        // this loop.
                        for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY.Count; i++)
                        {
                            double Nu = 1;
                            if (i == 0)
                            {
                                Nu = DataCongTrinh.CongTrinh.TaiTrongGio.NuY;
                            }

                            var IDModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstIDModeTinhToanY[i];
                            var ModeVung = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[IDModeVung].Mode;
                            var z = i + 1;

                            Vung = wsTaiTrong.Cells[ss, 1];
                            Vung.Value = "- Dao động " + z + ":";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "ξiy = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 6];
                            // ξ is read from position ModeVung − 1, under the same ordering
                            // precondition as in the X branch.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[ModeVung - 1].HeSoDongLuc;
                            Vung.Style.Numberformat.Format = "#,##0.00000";

                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Ψiy = ";
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            Vung = wsTaiTrong.Cells[ss, 8];
                            // Shows the stored Psi_y, which is independent of the ratio computed
                            // earlier in this branch.
                            Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDangDaoDong[ModeVung - 1].Psi_y;
                            Vung.Style.Numberformat.Format = "#,##0.00000";

                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                            Vung.Merge = true;
                            Vung.Value = "Tầng";
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = "Cao độ (m)";
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = "Chiều cao tầng (m)";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = "Mj (T.s2/m)";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = "Yjiy";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = "Wpjiy (T)";

                            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            Vung.Style.WrapText = true;

                            foreach (var floor in DataCongTrinh.CongTrinh.TaiTrongGio.lstKichThuocTang)
                            {
                                if (floor.M.Getdouble() == 0)
                                    continue;

                                var story = floor.Story;

                                ss++;
                                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                                Vung.Merge = true;
                                Vung.Value = floor.Ten;
                                Vung = wsTaiTrong.Cells[ss, 4];
                                Vung.Value = floor.CaoDo;
                                Vung.Style.Numberformat.Format = "#,##0.00";
                                Vung = wsTaiTrong.Cells[ss, 5];
                                Vung.Value = floor.ChieuCaoTang;
                                Vung.Style.Numberformat.Format = "#,##0.00";
                                Vung = wsTaiTrong.Cells[ss, 6];
                                Vung.Formula = floor.M;
                                Vung.Style.Numberformat.Format = "#,##0.0000";
                                Vung = wsTaiTrong.Cells[ss, 7];
                                Vung.Value = DataCongTrinh.CongTrinh.TaiTrongGio.lstDichChuyenNgangTiDoi.Where(x => x.Mode == ModeVung && x.Story == story).First().Yy;
                                Vung.Style.Numberformat.Format = "#,##0.00000";
                                Vung = wsTaiTrong.Cells[ss, 8];
                                // lstWpjY[i] depends on the same position alignment as lstWpjX.
                                // Entry i belongs to the i-th computed Y mode, and a shorter list
                                // throws.
                                Vung.Value = floor.lstWpjY[i];
                                Vung.Style.Numberformat.Format = "#,##0.000";

                                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            }
                            // Ends each mode block on the row after its last floor. The method
                            // finishes with ss there, which is where any following output
                            // continues.
                            ss++;
                        }
                    }

                }
            }
        }


    }
}
