using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Load
{
    public class DataThongTinChung
    {
        public static string PhienBan = "v2024.04.21";
        public static string TieuDePhanMem = "Load";
        public static string ThoiGianHetHan = "...";
        public static string MaXacNhan = "...";

        public static string TenPhanMem = "Load";
        public static string TenPhanMemDai = "Phần mềm tính toán tải trọng Load";

        public static string Web = "www.vendor.example";
        public static string Hotline = "0000.00.00.00";
        public static string Gmail = "support@vendor.example";
        public static string ThongBao = "";
        /// <summary>
        /// A static field initializer, so this holds the time the class was first initialized, not
        /// the current time.
        /// </summary>
        public static DateTime Now = DateTime.Now;

        public static int TrangThai = 0;

        public static int IDGmailGuiDangKy = 1;

        /// <summary>
        /// Sends one HTML mail through Gmail's SMTP server on port 587 with SSL. username is used
        /// both as the login and as the From address, so it must be a full mail address.
        /// </summary>
        public static void ThucHienGuiThu(string nguoiNhan, string TieuDe, string strBody, string username, string password)
        {
            SmtpClient smtp = new SmtpClient();
            smtp.Port = 587;
            smtp.Host = "smtp.gmail.com";
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network; //set mail thong qua network kg dc config trong file config
            smtp.Credentials = new NetworkCredential(username, password); //Tao doi tuong dinh kem tt xac thuc gom username, password smtp server
            smtp.EnableSsl = true;
            MailMessage mail = new MailMessage();
            mail.IsBodyHtml = true;
            mail.From = new MailAddress(username, "Vendor", Encoding.UTF8);

            //Tieu de mail
            mail.Subject = TieuDe;
            mail.To.Clear();
            // The address string is parsed by MailAddressCollection, so one string may hold
            // several comma-separated recipients.
            mail.To.Add(nguoiNhan);

            // noi dung dc can send
            mail.Body = strBody;
            mail.BodyEncoding = Encoding.UTF8;

            // thuc hien send mail qua doi tuong smtp
            try
            {
                // Any failure from Send reaches the caller.
                smtp.Send(mail);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
