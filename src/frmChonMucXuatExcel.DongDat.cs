/*
 * Writes the earthquake-load section of a report into the worksheet wsTaiTrong, starting at the
 * row held in ss and moving ss down as it goes, so the caller can carry on below the section. The
 * section has a heading, a picture of the spectrum formulas loaded from 0.png in the application's
 * base directory, a legend, and two bordered tables of soil and site parameters. It then writes a
 * block of structural behaviour factors, whose rows depend on the ductility class and on several
 * ID fields, and ends with a 25-row table of 100 spectrum points. All values come from
 * DataCongTrinh.CongTrinh.TaiDongDat and the lookup lists in DataDongDat, so these must be filled
 * before the call. ss, Vung and ff are not declared in the method, so they are class state shared
 * with the other export methods.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using OfficeOpenXml.Style;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Emits the whole seismic section in a fixed order, row by row. ss must point at the first
        /// free row when called. On return it points at the last spectrum row written, not the next
        /// empty one, so the next writer has to increment it first. Vung is reused as the current
        /// cell or range for every write and style step, and ff holds the first row of a block that
        /// is framed after its last row is known.
        /// </summary>
        void XuatDongDat()
        {
        #region Tải trọng động đất
            // Section heading in column A. It is left-aligned and bold, like every numbered
            // heading below.
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "IV. TẢI ĐỘNG ĐẤT (TCVN 9386:2012)";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "1. Nguyên lý tính toán phổ thiết kế động đất";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "* Phổ thiết kế động đất Sd(T) được xác định bằng các biểu thức sau:";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            // The image path is built from the application's base directory, not the working
            // directory, so 0.png has to sit beside the executable.
            string AnhToanCanh = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "0.png");
            System.IO.FileInfo hinhanhtoancanh = new System.IO.FileInfo(AnhToanCanh);
            // The picture is added to the worksheet's drawing collection under the name
            // "logotipo", which is the name it carries in the file.
            OfficeOpenXml.Drawing.ExcelPicture anhchuan = wsTaiTrong.Drawings.AddPicture("logotipo", hinhanhtoancanh);
            // EPPlus SetPosition takes zero-based row and column indices with pixel offsets. Row
            // index ss is therefore sheet row ss+1, and column index 1 is column B.
            anhchuan.SetPosition(ss, 0, 1, 0);
            // The size is in pixels. At the default row height of 20 pixels, 180 pixels spans
            // about nine rows, which is what the gap below reserves.
            anhchuan.SetSize(380, 180); 
            // The text skips past the picture. For example, if ss is 20 here, the picture starts
            // at sheet row 21 and the next text goes to row 30, so nothing is written under the
            // image.
            int khoangcach = 9;
            ss = ss+ khoangcach+ 1;


            // Merging a single cell still yields one cell, and "Trong đó:" lands in column A above
            // the indented legend.
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Merge = true;
            Vung.Value = "Trong đó:";


            ss++;
            // Each legend line is merged across B to H so that long explanations read as one line,
            // indented one column from the heading.
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "Sd(T) - là phổ thiết kế";


            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "TB - là giới hạn dưới của chu kỳ, ứng với đoạn nằm ngang của phổ phản ứng gia tốc";


            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "TC - là giới hạn trên của chu kỳ, ứng với đoạn nằm ngang của phổ phản ứng gia tốc";

      

            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "TD - là giá trị xác định điểm bắt đầu của phần phản ứng dịch chuyển không đổi trong phổ phản ứng";
            // Only this legend line wraps, since it is the longest. The merged range keeps the
            // default row height, so wrapped text may need a taller row to show in full.
            Vung.Style.WrapText = true;

            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "S - là hệ số nền";


            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "q - là hệ số ứng xử";

            ss++;
            Vung = wsTaiTrong.Cells[ss, 2, ss, 8];
            Vung.Merge = true;
            Vung.Value = "β - là hệ số ứng với cận dưới của phổ thiết kế theo phương nằm ngang";


            // Two increments here leave one empty row between the legend and heading 2.
            ss++;


            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "2. Các tham số của  công trình";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "2.1 Tham số nền móng";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            // Header row of the soil table in columns C to G. It is filled cell by cell, then
            // styled as one range.
            Vung = wsTaiTrong.Cells[ss, 3];
            Vung.Value = "Loại nền đất";
            Vung = wsTaiTrong.Cells[ss, 4];
            Vung.Value = "S";
            Vung = wsTaiTrong.Cells[ss, 5];
            Vung.Value = "TB (s)";
            Vung = wsTaiTrong.Cells[ss, 6];
            Vung.Value = "TC (s)";
            Vung = wsTaiTrong.Cells[ss, 7];
            Vung.Value = "TD (s)";


            // Borders and alignment are applied to the whole header range after the values are
            // set. Order does not matter here, but the range has to match the five columns written
            // above.
            Vung = wsTaiTrong.Cells[ss, 3, ss, 7];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;


            Vung.Style.WrapText = true;



            ss++;
            Vung = wsTaiTrong.Cells[ss, 3];
            // The data row under the soil header copies soil class, S, TB, TC and TD straight from
            // TaiDongDat, in the same column order as the header.
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.LoaiNenDat;
            Vung = wsTaiTrong.Cells[ss, 4];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.S;
            Vung = wsTaiTrong.Cells[ss, 5];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.TB;
            Vung = wsTaiTrong.Cells[ss, 6];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.TC;
            Vung = wsTaiTrong.Cells[ss, 7];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.TD;

            Vung = wsTaiTrong.Cells[ss, 3, ss, 7];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

            ss++;

            ss++;
            // The site table is one column wider than the soil table. Its location label is merged
            // across A to C, so the header and data rows both span A to G.
            Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
            Vung.Merge = true;
            Vung.Value = "Vị trí";
            Vung = wsTaiTrong.Cells[ss, 4];
            Vung.Value = "Gia tốc nên tham chiếu agR";
            Vung.Style.WrapText = true;

            Vung = wsTaiTrong.Cells[ss, 5];
            Vung.Value = "Cận dưới phổ thiết kế β";
            Vung = wsTaiTrong.Cells[ss, 6];
            Vung.Value = "Hệ số tầm quan trọng γ";
            Vung.Style.WrapText = true;

            Vung = wsTaiTrong.Cells[ss, 7];
            Vung.Value = "Gia tốc nền thiết kế ag";
            Vung.Style.WrapText = true;


            // Styling the full A to G header range at once also applies wrap and centring to the
            // merged location cell.
            Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            ss++;
            Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
            Vung.Merge = true;
            // The location is shown as district and province joined by " - ".
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.Huyen +" - "+ DataCongTrinh.CongTrinh.TaiDongDat.Tinh;
            Vung = wsTaiTrong.Cells[ss, 4];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.DinhGiaTocNenThamChieu_agR;
            Vung = wsTaiTrong.Cells[ss, 5];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.beta;
            Vung = wsTaiTrong.Cells[ss, 6];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoTamQuanTrong;
            Vung = wsTaiTrong.Cells[ss, 7];
            Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.DinhGiaTocNenThietKe_ag;


            Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // Two increments leave one empty row before heading 2.2.
            ss++;
            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "2.2 Tham số kết cấu";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            // Label in A:B, value merged across C:H. This two-part layout repeats for the type
            // rows below.
            Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Value = "Cấp dẻo kết cấu";

            Vung = wsTaiTrong.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            // The shown name is looked up by IDCapDeoKetCau, but the branch below is chosen by the
            // string CapDeoKetCau. Both fields must describe the same class, or the text and the
            // rows that follow will disagree. The index must also be within lstCapDeoKetCau.
            Vung.Value = DataDongDat.lstCapDeoKetCau[DataCongTrinh.CongTrinh.TaiDongDat.IDCapDeoKetCau].Name;
            // The DCL case adds only one row, q, beneath the ductility row.
            if (DataCongTrinh.CongTrinh.TaiDongDat.CapDeoKetCau == "DCL")
            {

                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                Vung.Merge = true;
                Vung.Value = "Hệ số ứng xử q ";
                Vung = wsTaiTrong.Cells[ss, 3, ss, 8];
                Vung.Merge = true;
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoUngXu_q;

                // The frame covers the two rows just written: the ductility row (ss-1) and the q
                // row (ss), across A to H.
                ff = ss - 1;
                Vung = wsTaiTrong.Cells[ff, 1, ss, 8];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            }
            else if (DataCongTrinh.CongTrinh.TaiDongDat.CapDeoKetCau == "DCM")
            {


                // For DCM the next row gives the structure type. Which rows follow depends on
                // IDLoaiKetCauDongDat.
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                Vung.Merge = true;
                Vung.Value = "Loại kết cấu";

                Vung = wsTaiTrong.Cells[ss, 3, ss, 8];
                Vung.Merge = true;
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.LoaiKetCauDongDat;


                // Type ID 0 adds a structural-system row and a building-type row with its α0/α1
                // ratio before the three factor rows.
                if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiKetCauDongDat == 0)
                {

                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    // The system name is taken from lstHeKetCauDongDat1 by IDHeKetCauDongDat,
                    // which must be a valid index there.
                    Vung.Value = DataDongDat.lstHeKetCauDongDat1[DataCongTrinh.CongTrinh.TaiDongDat.IDHeKetCauDongDat].Name;

                    // System ID 0 takes its building types from lstLoaiNhaDongDat1, and any other
                    // system from lstLoaiNhaDongDat2. The same IDLoaiNhaDongDat indexes whichever
                    // list is chosen.
                    if (DataCongTrinh.CongTrinh.TaiDongDat.IDHeKetCauDongDat == 0)
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = DataDongDat.lstLoaiNhaDongDat1[DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat].Name
                             + " α0/α1 = " + DataCongTrinh.CongTrinh.TaiDongDat.TiSoAmpha;
                        // Only this entry of list 1 turns on wrapping, since its name is long
                        // enough to overflow the merged A:H cell.
                        if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat == 2)
                        {
                            Vung.Style.WrapText = true;
                        }
                      
                    }
                    else
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = DataDongDat.lstLoaiNhaDongDat2[DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat].Name
                         + " α0/α1 = " + DataCongTrinh.CongTrinh.TaiDongDat.TiSoAmpha;
                        // In list 2, entry 0 is the one that gets wrapping.
                        if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat == 0)
                        {
                            Vung.Style.WrapText = true;
                        }
                    }

                    // ff is the structure-type row, two rows above the building-type row. The
                    // labels in A:B from there down to ss are centred vertically.
                    ff = ss - 2;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 2];
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số phản ánh dạng phá hoại phổ biến trong hệ kết cấu có tường kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.kw;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Giá trị cơ bản của hệ số ứng xử q0 = 3.0 * α0/α1 ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    // Unlike the other branches, q0 is written to the cell's Formula rather than
                    // its Value, so Excel evaluates its text as a formula when the sheet is
                    // calculated.
                    Vung.Formula = DataCongTrinh.CongTrinh.TaiDongDat.q0;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số ứng xử q = qo * kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoUngXu_q;



                    // ff reaches back to the ductility row. If d is that row, the rows are type
                    // d+1, system d+2, building d+3, kw d+4, q0 d+5 and q d+6 = ss, so ss-6 = d
                    // and the frame covers all seven rows.
                    ff = ss - 6;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                }
                else
                {

                    // Other DCM structure types skip the system and building rows and list kw, q0
                    // and q directly. Their q0 label carries no formula.
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số phản ánh dạng phá hoại phổ biến trong hệ kết cấu có tường kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.kw;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Giá trị cơ bản của hệ số ứng xử q0 ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.q0;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số ứng xử q = qo * kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoUngXu_q;



                    // Five rows are framed here: ductility d, type d+1, kw d+2, q0 d+3 and q d+4 =
                    // ss, so ss-4 = d.
                    ff = ss - 4;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                }
            }
            else
            {

                // Any ductility string other than DCL or DCM ends up here. The layout repeats the
                // DCM branch, except that type IDs 0 and 1 both take the detailed path.
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1, ss, 2];
                Vung.Merge = true;
                Vung.Value = "Loại kết cấu";

                Vung = wsTaiTrong.Cells[ss, 3, ss, 8];
                Vung.Merge = true;
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.LoaiKetCauDongDat;


                if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiKetCauDongDat == 0|| DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiKetCauDongDat == 1)
                {

                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    // The same lookup rules as in the DCM branch apply. IDHeKetCauDongDat picks
                    // the system, and IDLoaiNhaDongDat indexes list 1 or list 2.
                    Vung.Value = DataDongDat.lstHeKetCauDongDat1[DataCongTrinh.CongTrinh.TaiDongDat.IDHeKetCauDongDat].Name;

                    if (DataCongTrinh.CongTrinh.TaiDongDat.IDHeKetCauDongDat == 0)
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = DataDongDat.lstLoaiNhaDongDat1[DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat].Name
                             + " α0/α1 = " + DataCongTrinh.CongTrinh.TaiDongDat.TiSoAmpha;
                        if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat == 2)
                        {
                            Vung.Style.WrapText = true;
                        }

                    }
                    else
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Merge = true;
                        Vung.Value = DataDongDat.lstLoaiNhaDongDat2[DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat].Name
                         + " α0/α1 = " + DataCongTrinh.CongTrinh.TaiDongDat.TiSoAmpha;
                        if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiNhaDongDat == 0)
                        {
                            Vung.Style.WrapText = true;
                        }
                    }

             
                    // As in the DCM branch, the label column is centred vertically from the
                    // structure-type row (ss-2) down to the building row.
                    ff = ss - 2;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 2];
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số phản ánh dạng phá hoại phổ biến trong hệ kết cấu có tường kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.kw;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    // The q0 label text switches on the type ID, showing multiplier 4.5 for ID 0
                    // and 4.0 for ID 1. The number in column H is always the stored q0; nothing is
                    // computed here.
                    if (DataCongTrinh.CongTrinh.TaiDongDat.IDLoaiKetCauDongDat == 0)
                    {
                        Vung.Value = "Giá trị cơ bản của hệ số ứng xử q0 = 4.5 * α0/α1 ";
                    }
                    else
                    {
                        Vung.Value = "Giá trị cơ bản của hệ số ứng xử q0 = 4.0 * α0/α1 ";
                    }
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.q0;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số ứng xử q = qo * kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoUngXu_q;



                    // The row count matches the DCM detailed path, so ss-6 is again the ductility
                    // row and the frame spans seven rows.
                    ff = ss - 6;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                }
                else
                {

                    // Other structure types in this class list the three factor rows without
                    // system details.
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số phản ánh dạng phá hoại phổ biến trong hệ kết cấu có tường kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.kw;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Giá trị cơ bản của hệ số ứng xử q0 ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.q0;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 7];
                    Vung.Merge = true;
                    Vung.Value = "Hệ số ứng xử q = qo * kw ";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Merge = true;
                    Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.HeSoUngXu_q;
               
                    // Here ss-3 is the structure-type row (type d+1, kw d+2, q0 d+3, q d+4 = ss).
                    // The frame therefore starts at the type row and leaves the ductility row
                    // above it outside the frame.
                    ff = ss - 3;
                    Vung = wsTaiTrong.Cells[ff, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                }
            }

            // This increment and the next leave one empty row before heading 3.
            ss++;


            ss++;
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "3. Bảng giá trị của phố phản ứng thiết kế";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

            ss++;
            // The header repeats the pair period/Sd(T) four times, so the 100 spectrum points fit
            // on 25 rows instead of 100.
            Vung = wsTaiTrong.Cells[ss, 1];
            Vung.Value = "Chu kỳ (S)";
            Vung = wsTaiTrong.Cells[ss, 2];
            Vung.Value = "Sd(T) (m/s2)";
            Vung = wsTaiTrong.Cells[ss, 3];
            Vung.Value = "Chu kỳ (S)";
            Vung = wsTaiTrong.Cells[ss, 4];
            Vung.Value = "Sd(T) (m/s2)";
            Vung = wsTaiTrong.Cells[ss, 5];
            Vung.Value = "Chu kỳ (S)";
            Vung = wsTaiTrong.Cells[ss, 6];
            Vung.Value = "Sd(T) (m/s2)";
            Vung = wsTaiTrong.Cells[ss, 7];
            Vung.Value = "Chu kỳ (S)";
            Vung = wsTaiTrong.Cells[ss, 8];
            Vung.Value = "Sd(T) (m/s2)";



            Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

            Vung.Style.WrapText = true;


            // Each row k shows points k, k+25, k+50 and k+75. For example, row k=0 holds points 0,
            // 25, 50 and 75, so each column pair reads top to bottom as one run of 25 points.
            // lstPhoDongDat must hold at least 100 entries in period order.
            for (int k = 0; k<25; k++)
            {
                ss++;
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k].T;
                // Periods are shown to two decimals and Sd(T) to four. Only the display changes;
                // the stored cell value keeps full precision.
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 2];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k].S;
                Vung.Style.Numberformat.Format = "#,##0.0000";


                Vung = wsTaiTrong.Cells[ss, 3];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k+25].T;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k + 25].S;
                Vung.Style.Numberformat.Format = "#,##0.0000";

                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k + 50].T;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 6];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k + 50].S;
                Vung.Style.Numberformat.Format = "#,##0.0000";


                Vung = wsTaiTrong.Cells[ss, 7];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k+75].T;
                Vung.Style.Numberformat.Format = "#,##0.00";
                Vung = wsTaiTrong.Cells[ss, 8];
                Vung.Value = DataCongTrinh.CongTrinh.TaiDongDat.lstPhoDongDat[k + 75].S;
                Vung.Style.Numberformat.Format = "#,##0.0000";

                // Each spectrum row is framed on its own as it is written, which gives a gridded
                // table across A to H.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            }
            #endregion
        }
    }
}
