/*
 * Runs the main window of the structural calculation tool. On load it prepares four project data
 * files and stores them in the shared static DataThongTinCongTrinh fields. If a DNS lookup
 * succeeds, it then fetches the current time online, checks the update table and checks the
 * license against the database; the results go into the static BanQuyen and TrangThai fields and
 * into the window title. Each tool button opens its calculation form as a modal dialog only while
 * BanQuyen is true. Otherwise ThongBaoKhiKiemTraBanQuen picks a warning based on Internet and
 * TrangThai.
 */
using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// License flag checked by menuDangKy and by every tool button. Within this class it is
        /// assigned only in frmMain_Load, and only on the online path, so it stays false when no
        /// connection is found at startup.
        /// </summary>
        public static bool BanQuyen = false;
        /// <summary>
        /// Connection state captured once in frmMain_Load. It is never rechecked, so later messages
        /// reflect the state at startup.
        /// </summary>
        public static bool Internet = false;
        /// <summary>
        /// Compared as an exact string: "HetHan" means expired, and KiemTraBanQuyen may set
        /// "ConHan". Any other value, including the initial one, is treated as not registered.
        /// </summary>
        public static string TrangThai = "ChuaDangKy";
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A successful DNS name lookup counts as being online; any exception from the lookup
        /// returns false. No actual HTTP connection is made.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            try
            {
                System.Net.IPHostEntry i = System.Net.Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns whatever IsConnectedToInternet reports, unchanged.
        /// </summary>
        public bool CheckConnection()
        {
            if (IsConnectedToInternet())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a two-step lookup: the machine serial finds a row holding MaXacNhan, and that code
        /// finds a row in the Load table. Returns true only when that row has TrangThai 1 and an
        /// expiry date on or after DataThongTinChung.Now. That means Now must already be set when
        /// this is called.
        /// </summary>
        public bool KiemTraBanQuyen()
        {
            bool KiemTraHan = false;
            string sql = "SELECT * FROM SerialNumber WHERE Serial = @serial";
            var parameters = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@serial",System.Data.SqlDbType.VarChar,250),
            };
            // The value from Common.SerialNumber() is sent as a VarChar(250) parameter, not
            // concatenated into the SQL.
            parameters[0].Value = Common.SerialNumber();
            System.Data.DataTable dt = Helper.Ado.DataProvider.LayDanhSach(sql, parameters, false);
            int dong = dt.Rows.Count;
            // With no matching serial, the method returns false without touching TrangThai or the
            // title. The user then gets the not-registered message.
            if (dong > 0)
            {
                System.Data.DataRow dr = dt.Rows[0];
                // MaXacNhan is stored in shared state before the second query. A DBNull column
                // turns into an empty string through ToString.
                DataThongTinChung.MaXacNhan = dr["MaXacNhan"]?.ToString() ?? "";
                string sql1 = "SELECT * FROM Load WHERE MaXacNhan = @MaXacNhan";
                var parameters1 = new System.Data.SqlClient.SqlParameter[]
                {
                new System.Data.SqlClient.SqlParameter("@MaXacNhan",System.Data.SqlDbType.VarChar,250),
                };
                parameters1[0].Value = DataThongTinChung.MaXacNhan;
                System.Data.DataTable dt1 = Helper.Ado.DataProvider.LayDanhSach(sql1, parameters1, false);
                int dong1 = dt1.Rows.Count;
                if (dong1 > 0)
                {
                    System.Data.DataRow dr1 = dt1.Rows[0];
                    // These unboxing casts need the columns to hold Int32 values; DBNull or
                    // another numeric type would throw InvalidCastException.
                    DataThongTinChung.TrangThai = (int)dr1["TrangThai"];
                    int NgayHetHan = (int)dr1["NgayHetHan"];
                    int ThangHetHan = (int)dr1["ThangHetHan"];
                    int NamHetHan = (int)dr1["NamHetHan"];
                    int NgayHienTai = DataThongTinChung.Now.Day;
                    int ThangHienTai = DataThongTinChung.Now.Month;
                    int NamHienTai = DataThongTinChung.Now.Year;
                    // Expiry text is built as day/month/year with no zero padding. It is used in
                    // the title suffix below.
                    DataThongTinChung.ThoiGianHetHan = NgayHetHan.ToString() + "/" + ThangHetHan.ToString() + "/" + NamHetHan.ToString();
                    bool Ngay = false;
                    // Compares year, then month, then day. Example: with equal year and month, an
                    // expiry day of 10 gives true when today is 10 and false when today is 11. So
                    // the expiry day itself still counts as valid.
                    if(NamHetHan > NamHienTai)
                    {
                        Ngay = true;
                    }
                    else if (NamHetHan == NamHienTai)
                    {
                        if(ThangHetHan > ThangHienTai)
                        {
                            Ngay = true;
                        }
                        else
                        {
                            if (ThangHetHan == ThangHienTai)
                            {
                                if(NgayHetHan >= NgayHienTai)
                                {
                                    Ngay = true;
                                }
                            }
                        }
                    }
                    // Only status 1 with a valid date grants the license. Status 1 past its date
                    // marks "HetHan". Any other status leaves the title and TrangThai unchanged
                    // and returns false.
                    if (DataThongTinChung.TrangThai == 1 && Ngay)
                    {
                        // Appends to the shared title, so a second call in one session would add
                        // the suffix twice. frmMain_Load makes the only call here.
                        DataThongTinChung.TieuDePhanMem += " - Han dung " + DataThongTinChung.ThoiGianHetHan;
                        KiemTraHan = true;
                        TrangThai = "ConHan";
                    }
                    else
                    {
                        if (DataThongTinChung.TrangThai == 1 && !Ngay)
                        {
                            DataThongTinChung.TieuDePhanMem += " - Đã hết hạn dùng online";
                            TrangThai = "HetHan";
                        }
                    }
                }
            }
            return KiemTraHan;
        }

        /// <summary>
        /// The order matters here: project files first, then the connectivity check, then online
        /// time, the update check and the license check. The title is assigned only on the online
        /// path.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Each path first gets a CreateFile call with a new default object, and then Open
            // reads it back. The resulting objects become shared state for the other forms.
            FileFactory.CreateFile(DataThongTinCongTrinh.PathThongTinConhTrinh, new ThongTinCongTrinh());
            FileFactory.CreateFile(DataThongTinCongTrinh.PathGiaiPhapKetCau, new GiaiPhapKetCau());
            FileFactory.CreateFile(DataThongTinCongTrinh.PathVatLieuSuDung, new VatLieuSuDung());
            FileFactory.CreateFile(DataThongTinCongTrinh.PathTieuChuanApDung, new TieuChuanApDung());
            DataThongTinCongTrinh.ThongTinCongTrinh = FileFactory.Open(new ThongTinCongTrinh(), DataThongTinCongTrinh.PathThongTinConhTrinh);
            DataThongTinCongTrinh.GiaiPhapKetCau = FileFactory.Open(new GiaiPhapKetCau(), DataThongTinCongTrinh.PathGiaiPhapKetCau);
            DataThongTinCongTrinh.VatLieuSuDung = FileFactory.Open(new VatLieuSuDung(), DataThongTinCongTrinh.PathVatLieuSuDung);
            DataThongTinCongTrinh.TieuChuanApDung = FileFactory.Open(new TieuChuanApDung(), DataThongTinCongTrinh.PathTieuChuanApDung);
            // When this is false, the license check is skipped entirely and BanQuyen keeps its
            // default.
            Internet = CheckConnection();
            if (!Internet)
            {
                MessageBox.Show("Không thể kiểm tra đăng ký sử dụng " + DataThongTinChung.TenPhanMem + " online. Vui lòng kiểm tra kết nối internet của bạn.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The online time must be fetched before KiemTraBanQuyen, because the expiry
                // comparison reads DataThongTinChung.Now.
                try
                {
                    // thời gian hiện tại (lấy online)
                    DataThongTinChung.Now = Common.TimeNow();
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Xin lỗi bạn, chưa lấy được thời gian khi khởi động phần mềm, hãy mở lại phần mềm lại lần nữa !");
                    // Application.Exit does not leave this method, so the return is what stops the
                    // update and license checks from running without a valid time.
                    Application.Exit();
                    return;
                }
                // The update prompt runs before the license check. Declining it lets startup
                // continue normally.
                KiemTraCapNhatPhanMem();
                BanQuyen = KiemTraBanQuyen();
                this.Text = DataThongTinChung.TieuDePhanMem;
            }
        }
        /// <summary>
        /// Reads the CheckUpdate row named "Load". It stores IDGmailGuiDangKy whether or not a new
        /// version exists, and offers to launch the updater when the version strings differ.
        /// </summary>
        private void KiemTraCapNhatPhanMem()
        {
            string sql = "SELECT * FROM CheckUpdate WHERE Name = @Name";
            var parameters = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@Name",System.Data.SqlDbType.VarChar,50),
            };
            parameters[0].Value = "Load";
            System.Data.DataTable dt = Helper.Ado.DataProvider.LayDanhSach(sql, parameters, false);
            int dong = dt.Rows.Count;
            if (dong > 0)
            {
                System.Data.DataRow dr = dt.Rows[0];
                string newVersion = dr["NewVersion"]?.ToString() ?? "";
                // The column is converted with GetInt and kept in shared state for other forms.
                DataThongTinChung.IDGmailGuiDangKy = dr["IDGmailGuiDangKy"].ToString().GetInt();
                // This is an exact string inequality, so any difference at all triggers the
                // prompt, even a server version older than PhienBan.
                if (DataThongTinChung.PhienBan != newVersion)
                {
                    DialogResult result = MessageBox.Show("Phần mềm Load đã có phiên bản mới " + newVersion + ". Bạn có muốn cập nhật ngay không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        // khi nhấn nút Yes thì mở phần mềm Updater.
                        System.Diagnostics.Process.Start("Updater.exe");
                        // Exit ends the message loop; the caller, frmMain_Load, still continues
                        // with its next statements after this method returns.
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// Picks one of three warnings: offline, expired ("HetHan"), or not registered, which
        /// covers every other TrangThai value.
        /// </summary>
        private void ThongBaoKhiKiemTraBanQuen()
        {
            if (!Internet)
            {
                MessageBox.Show("Hãy kết nối Internet trước, sau đó mở lại phần mềm để sử dụng.\n Hãy liên hệ hotline " + DataThongTinChung.Hotline + " để được hỗ trợ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A serial with no matching Load row, or a non-1 status, lands in the
                // not-registered branch because TrangThai stays at its initial value.
                if (TrangThai == "HetHan")
                {
                    MessageBox.Show("Bạn đã hết hạn dùng phần mềm, hiện không thể sử dụng tính năng này.\n Hãy liên hệ hotline " + DataThongTinChung.Hotline + " để được hỗ trợ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Máy tính chưa đăng ký sử dụng, Hãy kích vào \"Đăng Ký\" trên menu để đăng ký ngay.\n Hãy liên hệ hotline " + DataThongTinChung.Hotline + " để được hỗ trợ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }



        /// <summary>
        /// Re-applies the shared title after the dialog closes, so any change made to TieuDePhanMem
        /// in the meantime becomes visible.
        /// </summary>
        private void menuGioiThieu_Click(object sender, EventArgs e)
        {
            frmGioiThieu frmGioiThieu = new frmGioiThieu();
            frmGioiThieu.ShowDialog();
            this.Text = DataThongTinChung.TieuDePhanMem;
        }

        /// <summary>
        /// Opens the link through Process.Start and returns at once; the main form stays open.
        /// </summary>
        private void menuKhoaHoc_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://course-site.example/danh-sach-khoa-hoc-online/");
        }

        private void menuTaiLieu_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://course-site.example/mien-phi-tai-lieu-xay-dung.html");
        }

        /// <summary>
        /// Branches on the state from startup: offline, already licensed, expired, or else the
        /// registration dialog opens.
        /// </summary>
        private void menuDangKy_Click(object sender, EventArgs e)
        {
            if (Internet)
            {
                if (BanQuyen)
                {
                    MessageBox.Show("Phần mềm đã được đăng ký");
                }
                else
                {
                    if(TrangThai == "HetHan")
                    {
                        MessageBox.Show("Phần mềm đã hết hạn. Vui lòng liên hệ hotline: " + DataThongTinChung.Hotline + " để được hỗ trợ !");
                    }
                    else
                    {
                        // This handler does not recompute BanQuyen after the dialog closes.
                        frmDangKy frmDangKy = new frmDangKy();
                        frmDangKy.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("Hiện tại máy tính của bạn không kết nối với internet nên chưa thể đăng ký sử dụng phần mềm. Vui lòng kiểm tra mạng internet trước khi đăng ký", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs on every branch, so the title reflects any change made while a dialog or
            // message was shown.
            this.Text = DataThongTinChung.TieuDePhanMem;
        }

        private void linkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://course-site.example/");
        }

        /// <summary>
        /// This is the same gate used by every tool button: licensed users get the form, everyone
        /// else gets the warning from ThongBaoKhiKiemTraBanQuen.
        /// </summary>
        private void btnNoiSuy_Click(object sender, EventArgs e)
        {
            if(BanQuyen)
            {
                frmNoiSuy frmNoiSuy = new frmNoiSuy();
                // The main window is hidden while the tool dialog is open. ShowDialog blocks until
                // that dialog closes, and then Show brings the main window back.
                this.Hide();
                frmNoiSuy.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }    
        }

        private void linkZalo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://course-site.example/load");
        }

        private void btnDoiDonVi_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmDoiDonVi frmDoiDonVi = new frmDoiDonVi();
                this.Hide();
                frmDoiDonVi.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnBeTong_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmBeTong frmBeTong = new frmBeTong();
                this.Hide();
                frmBeTong.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnCotThep_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmCotThep frmCotThep = new frmCotThep();
                this.Hide();
                frmCotThep.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnSoBoTietDien_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmSoBoTietDien frmSoBoTietDien = new frmSoBoTietDien();
                this.Hide();
                frmSoBoTietDien.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnThepDam_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmThepDam frmThepDam = new frmThepDam();
                this.Hide();
                frmThepDam.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnTinhThepCot_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmTinhThepCot frmTinhThepCot = new frmTinhThepCot();
                this.Hide();
                frmTinhThepCot.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnTinhThepSan_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmTinhThepSan frmTinhThepSan = new frmTinhThepSan();
                this.Hide();
                frmTinhThepSan.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnChieuDaiNeoThep_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmChieuDaiNeoThep frmChieuDaiNeoThep = new frmChieuDaiNeoThep();
                this.Hide();
                frmChieuDaiNeoThep.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnChieuDaiNoiThep_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmChieuDaiNoiThep frmChieuDaiNoiThep = new frmChieuDaiNoiThep();
                this.Hide();
                frmChieuDaiNoiThep.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        private void btnTinhCotTron_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmTinhCotTron frm = new frmTinhCotTron();
                this.Hide();
                frm.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }

        /// <summary>
        /// The designer wires this handler to btnTinhMongDon under this differently cased name.
        /// Renaming it means updating the event hookup in InitializeComponent.
        /// </summary>
        private void btnTInhMongDon_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmTinhMongDon frm = new frmTinhMongDon();
                this.Hide();
                frm.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }    
                
        }

        /// <summary>
        /// This is the last tool button and uses the same license gate. When BanQuyen is false, no
        /// form is created.
        /// </summary>
        private void btnTinhToanTaiTrongTacDung_Click(object sender, EventArgs e)
        {
            if (BanQuyen)
            {
                frmTinhToanTaiTrong frm = new frmTinhToanTaiTrong();
                this.Hide();
                frm.ShowDialog();
                this.Show();
            }
            else
            {
                ThongBaoKhiKiemTraBanQuen();
            }
        }
    }
}
