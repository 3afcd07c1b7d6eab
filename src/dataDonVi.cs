/*
 * Holds the program's fixed reference data as static lists shared by the whole process: unit
 * conversion factors, concrete and reinforcing-steel tables, and a table of live-load cases for
 * floor and roof uses. A second class formats a Windows Forms grid that shows the live-load table,
 * taking column settings from ListColumn.colHoatTai. The lists are built once, when each class is
 * first used, and are mutable, so any code that edits an entry changes it for every later reader.
 */
using System.Collections.Generic;

namespace Load
{
    /// <summary>
    /// Each unit list pairs a unit name with the factor that multiplies a value in that unit to
    /// give the list's base unit. Converting between two units of one list is value × factor(from)
    /// / factor(to). For example, 2 kN to daN gives 2 × 1000 / 10 = 200. Force and pressure factors
    /// take 1 kG as 10 N, so kg/cm2 is 100000 N/m2 rather than the exact gravity-based figure. Base
    /// units are N/m2, N, mm, mm2, mm3 and g.
    /// </summary>
    public class dataDonVi
    {
        #region#DonVi 
        //Áp lực MPa
        public static List<DonVi> lstApLuc = new List<DonVi>()
        {
            new DonVi("Mpa", 1000000.0),
            new DonVi("kg/cm2", 100000.0),
            new DonVi("daN/cm2", 100000.0),
            new DonVi("daN/m2", 10.0),
            new DonVi("kg/m2", 10.0),
            new DonVi("T/m2", 10000.0),
            new DonVi("kg/mm2", 10000000.0),
            new DonVi("kPa", 1000.0),
            new DonVi("kN/m2", 1000.0),
            new DonVi("N/m2", 1.0),
            new DonVi("N/Cm2", 10000.0),
            new DonVi("N/mm2", 1000000.0),
            new DonVi("Pa", 1.0)
        };//to N/m2
        //Lực
        public static List<DonVi> lstLuc = new List<DonVi>()
        {
            new DonVi("T", 10000.0),
            new DonVi("kN", 1000.0),
            new DonVi("kG", 10.0),
            new DonVi("daN", 10.0),
            new DonVi("N", 1.0)
        };

        //Chiều dài
        public static List<DonVi> lstDoDai = new List<DonVi>()
        {
            new DonVi("km", 1000000.0),
            new DonVi("hm", 100000.0),
            new DonVi("dam", 10000.0),
            new DonVi("m", 1000.0),
            new DonVi("dm", 100.0),
            new DonVi("cm", 10.0),
            new DonVi("mm", 1.0)
        };//to mm

        //Diện tích
        public static List<DonVi> lstDienTich = new List<DonVi>()
        {
            new DonVi("km2", 1000000000000.0),
            new DonVi("hm2", 10000000000.0),
            new DonVi("dam2", 100000000.0),
            new DonVi("m2", 1000000.0),//to mm2
            new DonVi("dm2", 10000.0),
            new DonVi("cm2", 100.0),
            new DonVi("mm2", 1.0)
        };

        //Thể tích
        public static List<DonVi> lstTheTich = new List<DonVi>()
        {
            new DonVi("m3", 1000000000.0),
            new DonVi("lít", 1000000.0),
            new DonVi("dm3", 1000000.0),
            new DonVi("ml", 1000.0),
            new DonVi("cm3", 1000.0),
            new DonVi("mm3", 1.0)
        };

        //Khối lượng
        public static List<DonVi> lstKhoiLuong = new List<DonVi>()
        {
            new DonVi("tấn", 1000000.0),
            new DonVi("tạ", 100000.0),
            new DonVi("yến", 10000.0),
            new DonVi("kg", 1000.0),
            new DonVi("hg", 100.0),
            new DonVi("dag", 10.0),
            new DonVi("g", 1.0)
        };
        #endregion

        #region#Be tong

        /// <summary>
        /// Each row is a concrete grade name followed by five numbers. The M-grade rows repeat, in
        /// order, the numbers of the B-grade rows; for example, M50 equals B3.5 and M800 equals
        /// B60. A lookup by name finds the same properties for either naming. Changing a value in
        /// one half of the list does not change its counterpart.
        /// </summary>
        public static List<BeTong> lstBeTong = new List<BeTong>()
        {
                #region #BeTong
            new BeTong("B3.5", 21, 2.6, 27, 3.9, 95000),
            new BeTong("B5", 28, 3.7, 35, 5.5, 130000),
            new BeTong("B7.5", 45, 4.8, 55, 7.0, 160000),
            new BeTong("B10", 60, 5.6, 75, 8.5, 190000),
            new BeTong("B12.5", 75, 6.6, 95, 10.0, 215000),
            new BeTong("B15", 85, 7.5, 110, 11.0, 240000),
            new BeTong("B20", 115, 9.0, 150, 13.5, 275000),
            new BeTong("B22.5", 130, 9.50, 165, 14.5, 285000),
            new BeTong("B25", 145, 10.5, 185, 15.5, 300000),
            new BeTong("B30", 170, 11.5, 220, 17.5, 325000),
            new BeTong("B35", 195, 13.0, 255, 19.5, 345000),
            new BeTong("B40", 220, 14.0, 290, 21.0, 360000),
            new BeTong("B45", 250, 15.0, 320, 22.5, 370000),
            new BeTong("B50", 275, 16.0, 360, 24.5, 380000),
            new BeTong("B55", 300, 17.0, 395, 26.0, 390000),
            new BeTong("B60", 330, 18.0, 430, 27.5, 395000),
            new BeTong("M50", 21, 2.6, 27, 3.9, 95000),
            new BeTong("M75", 28, 3.70, 35, 5.5, 130000),
            new BeTong("M100", 45, 4.8, 55, 7.0, 160000),
            new BeTong("M125", 60, 5.6, 75, 8.5, 190000),
            new BeTong("M150", 75, 6.6, 95, 10.0, 215000),
            new BeTong("M200", 85, 7.5, 110, 11.0, 240000),
            new BeTong("M250", 115, 9.0, 150, 13.5, 275000),
            new BeTong("M300", 130, 9.50, 165, 14.5, 285000),
            new BeTong("M350", 145, 10.5, 185, 15.5, 300000),
            new BeTong("M400", 170, 11.5, 220, 17.5, 325000),
            new BeTong("M450", 195, 13.0, 255, 19.5, 345000),
            new BeTong("M500", 220, 14.0, 290, 21.0, 360000),
            new BeTong("M600", 250, 15.0, 320, 22.5, 370000),
            new BeTong("M650", 275, 16.0, 360, 24.5, 380000),
            new BeTong("M700", 300, 17.0, 395, 26.0, 390000),
            new BeTong("M800", 330, 18.0, 430, 27.5, 395000),
                #endregion
        };

        #endregion
        #region #CotThep

        /// <summary>
        /// Each steel group has a name followed by five numbers. The last number is 2000000 for
        /// every group. Several groups repeat the same first two numbers.
        /// </summary>
        public static List<NhomThep> lstNhomThep = new List<NhomThep>()
        {
            new NhomThep("CB240T",2100,2100,1700,2400,2000000),
            new NhomThep("CB300T",2600,2600,2100,3000,2000000),
            new NhomThep("CB300V",2600,2600,2100,3000,2000000),
            new NhomThep("CB400V",3500,3500,2800,4000,2000000),
            new NhomThep("CB500V",4350,4350,3000,5000,2000000),
        };

        /// <summary>
        /// Each row starts with a bar diameter in mm. The second value equals π·d²/4 in cm²: for 10
        /// mm, π × 1.0² / 4 = 0.785. The third value is that area times 0.785, so for 10 mm it is
        /// 0.785 × 0.785 ≈ 0.617. The rows are sorted by ascending diameter.
        /// </summary>
        public static List<DuongKinhThep> lstDuongKinhThep = new List<DuongKinhThep>()
        {
            new DuongKinhThep(6,0.283,0.222),
            new DuongKinhThep(8,0.503,0.395),
            new DuongKinhThep(10,0.785,0.617),
            new DuongKinhThep(12,1.131,0.888),
            new DuongKinhThep(14,1.539,1.208),
            new DuongKinhThep(16,2.011,1.578),
            new DuongKinhThep(18,2.545,1.998),
            new DuongKinhThep(20,3.142,2.466),
            new DuongKinhThep(22,3.801,2.984),
            new DuongKinhThep(25,4.909,3.853),
            new DuongKinhThep(28,6.158,4.834),
            new DuongKinhThep(30,7.069,5.549),
            new DuongKinhThep(32,8.042,6.313),
            new DuongKinhThep(36,10.179,7.990),
            new DuongKinhThep(40,12.566,9.865),
        };

        #endregion

    }
    /// <summary>
    /// Holds the live-load table and the grid formatting that goes with it.
    /// </summary>
    public class DataHoatTai
    {
        //**Format DataGrid Tái trọng**
        public static System.Windows.Forms.DataGridView FormatGridHoatTai(System.Windows.Forms.DataGridView grid)
        {
            // One style object is created and assigned to every read-only column, so all of them
            // share it. A change made to any one column's style changes all of them.
            System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.FromArgb(226, 226, 226),
            };

            // Each configured column is found by name. A name that the grid lacks makes the
            // indexer return null, and the following property set then throws. The grid's columns
            // must therefore exist before this method is called, for example through data binding.
            foreach (var item in ListColumn.colHoatTai)
            {
                grid.Columns[item.Name].HeaderText = item.HeaderText;
                grid.Columns[item.Name].Width = item.Width;
                grid.Columns[item.Name].Visible = item.Visible;
                grid.Columns[item.Name].ReadOnly = item.ReadOnly;
                if (item.ReadOnly)
                {
                    grid.Columns[item.Name].DefaultCellStyle = style;
                }
            }
            // If any of these columns is read-only, its DefaultCellStyle is the shared grey style.
            // Setting its alignment then right-aligns every read-only column.
            grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTieuChuanDaiHan"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTieuChuanToanPhan"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grid.Columns["HeSoVuotTai"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grid.Columns["TaiTrongTinhToan"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            // Runs after the column widths and styles are set, so row sizing works from the final
            // layout.
            MyExtension.StyleGridAutoSizeRow(grid);

            // Returns the same grid instance it was given, so a caller can format and assign it in
            // one statement.
            return grid;
        }

        /// <summary>
        /// A BindingList raises change notifications, so a grid bound to this list shows rows as
        /// they are added or removed. All fields are strings. The last field is the sixth field
        /// times the seventh: 200 × 1.2 = 240, and 75 × 1.3 = 97.5. The fifth field is an empty
        /// string in some rows, so any code that parses it as a number must handle "".
        /// </summary>
        public static System.ComponentModel.BindingList<HoatTai> lstHoatTai = new System.ComponentModel.BindingList<HoatTai>()
        {
            new HoatTai("1","Phòng ngủ","1","1","70","200","1.2","240"),
            new HoatTai("2","Phòng ăn, phòng khách, buồng vệ sinh, phòng tắm, phòng bida","2","3","30","150","1.3","195"),
            new HoatTai("3","Bếp, phòng giặt","3","5","130","150","1.3","195"),
            new HoatTai("4","Văn phòng, phòng thí nghiệm","4","7","100","200","1.2","240"),
            new HoatTai("5","Phòng nồi hơi, phòng động cơ và quạt… kể cả khối lượng máy","5","8","750","750","1.2","900"),                  
            new HoatTai("6","Phòng đọc sách","6","9","140","400","1.2","480"),
            new HoatTai("7","Nhà hàng","7","11","100","300","1.2","360"),
            new HoatTai("8","Phòng hội họp, khiêu vũ, phòng đợi, phòng khán giả, phòng hòa nhạc, phòng thể thao, khán đài","8","13","140","400","1.2","480"),                  
            new HoatTai("9","Sân khấu","9","15","270","750","1.2","900"),                  
            new HoatTai("10","Kho (Tải trọng cho 1 mét chiều cao vật liệu chất kho:)","10","16","480","480","1.2","576"),
            new HoatTai("11","Phòng học","11","19","70","200","1.2","240"),
            new HoatTai("12","Xưởng","12","20","","2000","1.2","2400"),
            new HoatTai("13","Phòng áp mái","13","23","","70","1.3","91"),
            new HoatTai("14","Ban công và lôgia","14","24","140","400","1.2","480"),                  
            new HoatTai("15","Sảnh, phòng giải lao, cầu thang, hành lang thông với các phòng","15","26","100","300","1.2","360"),
            new HoatTai("16","Gác lửng","16","29","","75","1.3","97.5"),
            new HoatTai("17","Trại chăn nuôi","17","30","70","200","1.2","240"),
            new HoatTai("18","Mái bằng có sử dụng","18","32","140","400","1.2","480"),                  
            new HoatTai("19","Mái bằng không sử dụng","19","35","","30","1.3","39"),
            new HoatTai("20","Sàn nhà ga và bến tàu điện ngầm","20","37","140","400","1.2","480"),                  
            new HoatTai("21","Ga ra ôtô","21","38","180","500","1.2","600")
        };

    }
}
