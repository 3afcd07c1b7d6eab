/*
 * Writes the dead-load part of a load worksheet through EPPlus: floor build-ups, masonry wall
 * build-ups with optional per-height tables, and roof water tanks, each as a bordered Excel table.
 * The three methods share the partial class's worksheet wsTaiTrong, the row cursor ss and the
 * scratch range Vung. Each method starts at the current ss and leaves ss past what it wrote, so
 * the order in which they are called sets the order of the sections on the sheet. Data comes from
 * DataCongTrinh.CongTrinh, and a section with an empty list writes nothing and leaves ss
 * untouched. In the build-up and tank tables, columns 1 to 3 are merged for the name, column 6
 * holds the standard value, column 7 the overload factor and column 8 the design value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Emits one block per floor type: a name row, a column-header row, one row per material
        /// layer and a bold total row, followed by one blank row. Trace with ss = 10 and a floor of
        /// two layers: title at 10, name at 11, header at 12, layers at 13 and 14, total at 15. Row
        /// 16 stays blank and the next floor starts at 17.
        /// </summary>
        private void XuatTinhTaiSan()
        {
            // With no floor types nothing is written, not even the title, and ss stays where the
            // caller left it.
            if (DataCongTrinh.CongTrinh.lstTinhTaiSan.Count > 0)
            {
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "Các loại sàn:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                // ss now points at the first floor's name row.
                ss++;
                for (int i = 0; i < DataCongTrinh.CongTrinh.lstTinhTaiSan.Count; i++)
                {
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    // The name row spans the same merged columns 1 to 8 as the title and gets no
                    // borders, so it reads as a caption above its bordered table.
                    Vung.Value = "* " + DataCongTrinh.CongTrinh.lstTinhTaiSan[i].TenTT;
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                    Vung.Merge = true;
                    Vung.Value = "Tên lớp vật liệu";
                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = "Chiều dày (mm)";
                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = "TL riêng (kG/m3)";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = "TT tiêu chuẩn (kG/m2)";
                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = "Hệ số vượt tải";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = "TT tính toán (kg/m2)";
                    // Border and alignment styles set on a multi-cell range apply to every cell in
                    // it, which draws the full grid of the header row, not just its outline.
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    Vung.Style.WrapText = true;

                    // ss still points at the header row here. The layer loop increments before
                    // writing, so the first layer lands directly below the header, and after the
                    // loop ss sits on the last layer row, or on the header if the list is empty.
                    List<LopVatLieu> lop = DataCongTrinh.CongTrinh.lstTinhTaiSan[i].LopVatLieu;
                    for (int j = 0; j < lop.Count; j++)
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                        Vung.Merge = true;
                        Vung.Value = "- " + lop[j].TenLVL;
                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = lop[j].ChieuDay.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 5];
                        // A zero density is written as an empty string, so the cell shows blank
                        // instead of 0. Any other density is written as a number.
                        if (lop[j].TrongLuongRieng.Getdouble() == 0)
                            Vung.Value = "";
                        else
                            Vung.Value = lop[j].TrongLuongRieng.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = lop[j].TaiTrongTieuChuan.Getdouble();
                        // "#,##0" displays the value with thousands separators and no decimals
                        // while the stored value keeps its full precision. Only columns 6 and 8
                        // get this format; thickness, density and factor show as stored.
                        Vung.Style.Numberformat.Format = "#,##0";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = lop[j].HeSoVuotTai.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = lop[j].TaiTrongTinhToan.Getdouble();
                        Vung.Style.Numberformat.Format = "#,##0";

                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    }

                    // Moves past the last layer row, or past the header when there are no layers,
                    // to the total row.
                    ss++;
                    // Columns 1 to 5 are merged first and the label is then written to cell 1, the
                    // top-left cell, which is where a merged range shows its value. Column 7 stays
                    // empty in the total row.
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 5];
                    Vung.Merge = true;
                    Vung = wsTaiTrong.Cells[ss, 1];
                    Vung.Value = "- Tổng trọng lượng các lớp hoàn thiện:";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    // The totals come from the floor type's own TaiTrongTieuChuan and
                    // TaiTrongTinhToan, not from summing the layer rows written above.
                    Vung.Value = DataCongTrinh.CongTrinh.lstTinhTaiSan[i].TaiTrongTieuChuan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.lstTinhTaiSan[i].TaiTrongTinhToan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Font.Bold = true;
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                    // Skipping two rows leaves one blank row between this floor's total and the
                    // next floor's name row.
                    ss += 2;
                }
            }
        }

        /// <summary>
        /// Writes wall types in the same layout as floors: a title, then for each wall a name row,
        /// header, layer rows and a total row, where the total is a load per metre of wall length.
        /// When the project enables wall heights and the wall has a height list, a door-reduced
        /// total row and a table of loads per wall height follow the total. Each wall ends with one
        /// blank row before the next.
        /// </summary>
        private void XuatTinhTaiTuong()
        {
            // An empty wall list writes nothing and leaves ss unchanged.
            if (DataCongTrinh.CongTrinh.lstTinhTaiTuong.Count > 0)
            {
                // Unlike the floor section, the title and each wall name sit in cell 1 alone with
                // no merge.
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Các loại tường xây:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                for (int i = 0; i < DataCongTrinh.CongTrinh.lstTinhTaiTuong.Count; i++)
                {
                    Vung = wsTaiTrong.Cells[ss, 1];
                    // The name gets the suffix " cao 1 mét", matching the per-metre-length total
                    // row below.
                    Vung.Value = "* " + DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].TenTT + " cao 1 mét";
                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                    Vung.Merge = true;
                    Vung.Value = "Tên lớp vật liệu";
                    Vung = wsTaiTrong.Cells[ss, 4];
                    Vung.Value = "Chiều dày (mm)";
                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = "TL riêng (kG/m3)";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = "TT tiêu chuẩn (kG/m2)";
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = "Hệ số vượt tải";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = "TT tính toán (kG/m2)";
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    Vung.Style.WrapText = true;

                    // Same layer loop as for floors: ss is incremented before each row, so the
                    // layers start directly under the header.
                    List<LopVatLieu> lop = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].LopVatLieu;
                    for (int j = 0; j < lop.Count; j++)
                    {
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                        Vung.Merge = true;
                        Vung.Value = "- " + lop[j].TenLVL;
                        Vung = wsTaiTrong.Cells[ss, 4];
                        Vung.Value = lop[j].ChieuDay.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 5];
                        if (lop[j].TrongLuongRieng.Getdouble() == 0)
                            Vung.Value = "";
                        else
                            Vung.Value = lop[j].TrongLuongRieng.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 6];
                        Vung.Value = lop[j].TaiTrongTieuChuan.Getdouble();
                        Vung.Style.Numberformat.Format = "#,##0";
                        Vung = wsTaiTrong.Cells[ss, 7];
                        Vung.Value = lop[j].HeSoVuotTai.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = lop[j].TaiTrongTinhToan.Getdouble();
                        Vung.Style.Numberformat.Format = "#,##0";

                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    }

                    ss++;
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 5];
                    Vung.Merge = true;
                    Vung = wsTaiTrong.Cells[ss, 1];
                    // Columns 6 and 8 of this row take the wall type's stored standard and design
                    // totals. The label gives them in kG per metre of length, while the header
                    // above says kG per square metre.
                    Vung.Value = "- Tải tường trên 1 mét dài (kG/m):";
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].TaiTrongTieuChuan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].TaiTrongTinhToan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Font.Bold = true;
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                    // Both the project-level switch CoChieuCaoTuong and a non-empty height list
                    // are needed. Otherwise the wall ends at its total row and only the blank-row
                    // step below runs.
                    List<ChieuCaoTuong> lstChieuCao = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].ChieuCaoTuong;
                    if (DataCongTrinh.CongTrinh.CoChieuCaoTuong && lstChieuCao.Count > 0)
                    {
                        /// Hien thi tai tuong co cua
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 5];
                        Vung.Merge = true;
                        // Only the first height entry's HeSoCua is used, both in this label and in
                        // the two values below. Entries after the first do not affect this row.
                        Vung.Value = "- Tải tường có cửa (Hệ số cửa " + DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].ChieuCaoTuong[0].HeSoCua + ") (kG/m):";
                        double TLTC = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].TaiTrongTieuChuan.Getdouble();
                        double TLTT = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].TaiTrongTinhToan.Getdouble();
                        double HSCua = DataCongTrinh.CongTrinh.lstTinhTaiTuong[i].ChieuCaoTuong[0].HeSoCua.Getdouble();
                        Vung = wsTaiTrong.Cells[ss, 6];
                        // LamTron(true, 2) binds to HSCua before the multiplication, so only the
                        // factor passes through it. The product is stored as is, and "#,##0" only
                        // changes how it is displayed. For example, if LamTron returns 0.7 and
                        // TLTC is 300, the cell holds 210.
                        Vung.Value = TLTC * HSCua.LamTron(true, 2);
                        Vung.Style.Numberformat.Format = "#,##0";
                        Vung = wsTaiTrong.Cells[ss, 8];
                        Vung.Value = TLTT * HSCua.LamTron(true, 2);
                        Vung.Style.Numberformat.Format = "#,##0";
                        Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                        Vung.Style.Font.Bold = true;
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        // The height table starts below the door row with a caption row. Then
                        // comes a two-row header: its first row groups columns 5–6 as walls
                        // without doors and 7–8 as walls with doors, and its second row names the
                        // standard and design columns.
                        ss++;
                        Vung = wsTaiTrong.Cells[ss, 1];
                        Vung.Value = "Tải trọng quy đổi phân bố theo chiều dài tường";
                        ss++;
                        // rowGhep is the second header row. Column 4 is merged down across both
                        // header rows so the height heading stands beside both levels.
                        int rowGhep = ss + 1;
                        Vung = wsTaiTrong.Cells[ss, 4, rowGhep, 4];
                        Vung.Value = "Chiều cao tường (m)";
                        Vung.Merge = true;
                        Vung = wsTaiTrong.Cells[ss, 5, ss, 6];
                        Vung.Value = "Tường không cửa";
                        Vung.Merge = true;
                        Vung = wsTaiTrong.Cells[ss, 7, ss, 8];
                        Vung.Value = "Tường có cửa";
                        Vung.Merge = true;
                        Vung = wsTaiTrong.Cells[rowGhep, 5, rowGhep, 5];
                        Vung.Value = "Vùng tiêu chuẩn (kG/m)";
                        Vung = wsTaiTrong.Cells[rowGhep, 6, rowGhep, 6];
                        Vung.Value = "Vung tính toán (kG/m)";
                        Vung = wsTaiTrong.Cells[rowGhep, 7, rowGhep, 7];
                        Vung.Value = "Vùng tiêu chuẩn (kG/m)";
                        Vung = wsTaiTrong.Cells[rowGhep, 8, rowGhep, 8];
                        Vung.Value = "Vùng tính toán (kG/m)";
                        // One style pass over columns 4 to 8 of both header rows borders, centres
                        // and wraps every header cell, including the merged ones.
                        Vung = wsTaiTrong.Cells[ss, 4, rowGhep, 8];
                        Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        Vung.Style.WrapText = true;
                        // ss now equals rowGhep, and the loop's pre-increment puts the first
                        // height row just under the header. Trace: a door row at r gives the
                        // caption at r+1, headers at r+2 and r+3, and heights from r+4.
                        ss++;

                        // Each height gets one row in columns 4 to 8: the height, the standard and
                        // design loads without doors, then the same two loads with the door
                        // factor. All five are read from the entry's stored values, not computed
                        // here.
                        for (int k = 0; k < lstChieuCao.Count; k++)
                        {
                            ss++;
                            Vung = wsTaiTrong.Cells[ss, 4];
                            Vung.Value = lstChieuCao[k].ChieuCao.Getdouble();
                            Vung = wsTaiTrong.Cells[ss, 5];
                            Vung.Value = lstChieuCao[k].TaiTrongTieuChuan.Getdouble();
                            Vung.Style.Numberformat.Format = "#,##0";
                            Vung = wsTaiTrong.Cells[ss, 6];
                            Vung.Value = lstChieuCao[k].TaiTrongTinhToan.Getdouble();
                            Vung.Style.Numberformat.Format = "#,##0";
                            Vung = wsTaiTrong.Cells[ss, 7];
                            Vung.Value = lstChieuCao[k].TaiTrongTieuChuanKeDenHeSoCua.Getdouble();
                            Vung.Style.Numberformat.Format = "#,##0";
                            Vung = wsTaiTrong.Cells[ss, 8];
                            Vung.Value = lstChieuCao[k].TaiTrongTinhToanKeDenHeSoCua.Getdouble();
                            Vung.Style.Numberformat.Format = "#,##0";
                            // The table's borders cover only columns 4 to 8; columns 1 to 3 of
                            // these rows stay empty.
                            Vung = wsTaiTrong.Cells[ss, 4, ss, 8];
                            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        }
                    }

                    // Stepping two rows on from the last row written (the total, the door row or
                    // the last height row) leaves one blank row before the next wall.
                    ss += 2;
                }
            }
        }

        /// <summary>
        /// Writes one roof water tank table: a bold title in cell 1, a single header row, then one
        /// row per tank with its weight, floor area, standard load, overload factor and design
        /// load. Unlike the floor and wall sections, ss is advanced after each row rather than
        /// before. It therefore ends on the first row after the last tank, with no blank row added.
        /// </summary>
        private void XuatTecNuocMai()
        {
            // The tank list is read from TaiTecNuoc. If it is empty, neither the title nor the
            // header is written.
            if (DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai.Count > 0)
            {
                Vung = wsTaiTrong.Cells[ss, 1];
                Vung.Value = "Téc nước mái:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                ss++;
                // The header is written once for all tanks, not once per item as in the floor and
                // wall sections.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                Vung.Merge = true;
                Vung.Value = "Loại téc nước";
                Vung = wsTaiTrong.Cells[ss, 4];
                Vung.Value = "Tổng trọng lượng (kG)";
                Vung = wsTaiTrong.Cells[ss, 5];
                Vung.Value = "Diện tích sàn (m2)";
                Vung = wsTaiTrong.Cells[ss, 6];
                Vung.Value = "Vùng tiêu chuẩn (kG/m2)";
                Vung = wsTaiTrong.Cells[ss, 7];
                Vung.Value = "Hệ số vượt tải";
                Vung = wsTaiTrong.Cells[ss, 8];
                Vung.Value = "Vùng tính toán (kG/m2)";
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                Vung.Style.WrapText = true;
                // ss moves to the first tank row. Each loop pass writes at ss and then steps down.
                ss++;
                for (int i = 0; i < DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai.Count; i++)
                {
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 3];
                    Vung.Merge = true;
                    Vung.Value = "- " + DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].LoaiTecNuoc;
                    Vung.Style.WrapText = true;
                    Vung = wsTaiTrong.Cells[ss, 4];
                    // Column 4 takes TrongLuongNuoc, shown under the total-weight heading.
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].TrongLuongNuoc.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 5];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].DienTichSan.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 6];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].TaiTrongTieuChuan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 7];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].HeSoVuotTai.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 8];
                    Vung.Value = DataCongTrinh.CongTrinh.TaiTecNuoc.lstTecNuocMai[i].TaiTrongTinhToan.Getdouble();
                    Vung.Style.Numberformat.Format = "#,##0";
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    // Data rows align to the top, so when a wrapped tank name makes a row taller
                    // the numbers stay level with the first line of the name.
                    Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Top;                    
                    // Trace with ss = 40 at the title: header at 41, two tanks at 42 and 43, and
                    // ss ends at 44, directly below the table.
                    ss++;
                }
            }
        }
    }
}
