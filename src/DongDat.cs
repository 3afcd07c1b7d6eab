/*
 * Holds two serializable data classes and a static helper that writes objects to binary files and
 * reads them back. DuongKinhThep keeps three numbers set through its constructor; DongDat is a bag
 * of seismic settings whose initializers give every new instance a complete default set, plus a
 * list of 201 PhoDongDat entries built with first arguments 0 to 10 in steps of 0.05 and second
 * arguments 0. FileFactory.Save serializes any object with BinaryFormatter, and FileFactory.Open
 * reads it back through a binder that limits which types may be created. CreateFolder and
 * CreateFile make a folder or a first file only when it is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Load
{
    /// <summary>
    /// Marked serializable so BinaryFormatter can write it, and it sits in the same assembly as
    /// FileFactory, so LoaiBinder accepts it when reading.
    /// </summary>
    [Serializable]
    public class DuongKinhThep
    {
        /// <summary>
        /// Leaves all three values at their defaults: 0 for DuongKinh and 0.0 for both doubles.
        /// </summary>
        public DuongKinhThep() { }
        /// <summary>
        /// Copies the arguments as given, without any range or sign checks.
        /// </summary>
        public DuongKinhThep(int DuongKinh, double DienTich, double KhoiLuong)
        {
            this.DuongKinh = DuongKinh;
            this.DienTich = DienTich;
            this.KhoiLuong = KhoiLuong;
        }

        public int DuongKinh { get; set; }
        public double DienTich { get; set; }
        public double KhoiLuong { get; set; }
    }

    /// <summary>
    /// BinaryFormatter stores the auto-property backing fields and the public list field together.
    /// A saved instance therefore restores its own values, and the initializers only apply to
    /// objects created with new.
    /// </summary>
    [Serializable]
    public class DongDat
    {
        /// <summary>
        /// Each ID property pairs with the text property after it (IDTinh with Tinh, IDHuyen with
        /// Huyen, and so on). Nothing here keeps a pair in step, so code that changes one must also
        /// set the other.
        /// </summary>
        public int IDTinh { get; set; } = 0;
        public string Tinh { get; set; } = "Hà Nội";
        public int IDHuyen { get; set; } = 0;
        public string Huyen { get; set; } = "Quận Ba Đình";
        /// <summary>
        /// The two ground-acceleration defaults agree numerically with the factor below (0.957456 ×
        /// 1.0 = 0.957456). No code here recalculates DinhGiaTocNenThietKe_ag when this value or
        /// HeSoTamQuanTrong changes.
        /// </summary>
        public double DinhGiaTocNenThamChieu_agR { get; set; } = 0.957456;
        public int IDHeSoTamQuanTrong { get; set; } = 1;
        public double HeSoTamQuanTrong { get; set; } = 1.0;
        public double DinhGiaTocNenThietKe_ag { get; set; } = 0.957456;
        public int IDCapDeoKetCau { get; set; } = 1;
        public string CapDeoKetCau { get; set; } = "DCM";
        public int IDLoaiNenDat { get; set; } = 2;//C
        public string LoaiNenDat { get; set; } = "C";
        /// <summary>
        /// This double and the string q0 start with the same value 3.9 but are separate storage.
        /// Changing one does not update the other, and q0 must be parsed by whatever reads it.
        /// </summary>
        public double HeSoUngXu_q { get; set; } = 3.9;
        public double beta { get; set; } = 0.2;
        public double S { get; set; } = 1.15;
        public double TB { get; set; } = 0.2;
        public double TC { get; set; } = 0.6;
        public double TD { get; set; } = 2.0;
        public int IDLoaiKetCauDongDat { get; set; } = 0;
        public string LoaiKetCauDongDat { get; set; } = "Hệ khung, hệ hỗn hợp, hệ tường kép";
        public int IDHeKetCauDongDat { get; set; } = 0;
        public string HeKetCauDongDat { get; set; } = "Hệ khung hoặc hệ kết cấu hỗn hợp tương đương khung";
        public int IDLoaiNhaDongDat { get; set; } = 2;//Hệ khung hoặc hệ kết cấu hỗn hợp tương đương khung
        public string LoaiNhaDongDat { get; set; } = "Khung nhiều tầng, nhiều nhịp hoặc kết cấu hỗn hợp tương đương khung";
        public double kw { get; set; } = 1.0;//cấp dẻo mặc định DCM có hệ số là 1.0
        /// <summary>
        /// Kept as a string, like q0, so numeric use needs parsing and an unparsable entry is not
        /// caught here.
        /// </summary>
        public string TiSoAmpha { get; set; } = "1.3";//tỉ số Amha mặc định là 1.3
        public string q0 { get; set; } = "3.9";//Hệ số q0 mặc định là 3.9
        public bool DeuDanTheoPhuongDung { get; set; } = true;

        //Bảng đáp ứng tạm thời các đỉnh chính
        public List<PhoDongDat> lstPhoDongDat = new List<PhoDongDat>()
        {
            new PhoDongDat(0,0),
            new PhoDongDat(0.05,0),
            new PhoDongDat(0.1,0),
            new PhoDongDat(0.15,0),

            new PhoDongDat(0.2,0),
            new PhoDongDat(0.25,0),
            new PhoDongDat(0.3,0),
            new PhoDongDat(0.35,0),

            new PhoDongDat(0.4,0),
            new PhoDongDat(0.45,0),
            new PhoDongDat(0.5,0),
            new PhoDongDat(0.55,0),

            new PhoDongDat(0.6,0),
            new PhoDongDat(0.65,0),
            new PhoDongDat(0.7,0),
            new PhoDongDat(0.75,0),

            new PhoDongDat(0.8,0),
            new PhoDongDat(0.85,0),
            new PhoDongDat(0.9,0),
            new PhoDongDat(0.95,0),

            new PhoDongDat(1,0),
            new PhoDongDat(1.05,0),
            new PhoDongDat(1.1,0),
            new PhoDongDat(1.15,0),

            new PhoDongDat(1.2,0),
            new PhoDongDat(1.25,0),
            new PhoDongDat(1.3,0),
            new PhoDongDat(1.35,0),

            new PhoDongDat(1.4,0),
            new PhoDongDat(1.45,0),
            new PhoDongDat(1.5,0),
            new PhoDongDat(1.55,0),

            new PhoDongDat(1.6,0),
            new PhoDongDat(1.65,0),
            new PhoDongDat(1.7,0),
            new PhoDongDat(1.75,0),

            new PhoDongDat(1.8,0),
            new PhoDongDat(1.85,0),
            new PhoDongDat(1.9,0),
            new PhoDongDat(1.95,0),

            new PhoDongDat(2,0),
            new PhoDongDat(2.05,0),
            new PhoDongDat(2.1,0),
            new PhoDongDat(2.15,0),

            new PhoDongDat(2.2,0),
            new PhoDongDat(2.25,0),
            new PhoDongDat(2.3,0),
            new PhoDongDat(2.35,0),

            new PhoDongDat(2.4,0),
            new PhoDongDat(2.45,0),
            new PhoDongDat(2.5,0),
            new PhoDongDat(2.55,0),

            new PhoDongDat(2.6,0),
            new PhoDongDat(2.65,0),
            new PhoDongDat(2.7,0),
            new PhoDongDat(2.75,0),

            new PhoDongDat(2.8,0),
            new PhoDongDat(2.85,0),
            new PhoDongDat(2.9,0),
            new PhoDongDat(2.95,0),

            new PhoDongDat(3,0),
            new PhoDongDat(3.05,0),
            new PhoDongDat(3.1,0),
            new PhoDongDat(3.15,0),

            new PhoDongDat(3.2,0),
            new PhoDongDat(3.25,0),
            new PhoDongDat(3.3,0),
            new PhoDongDat(3.35,0),

            new PhoDongDat(3.4,0),
            new PhoDongDat(3.45,0),
            new PhoDongDat(3.5,0),
            new PhoDongDat(3.55,0),

            new PhoDongDat(3.6,0),
            new PhoDongDat(3.65,0),
            new PhoDongDat(3.7,0),
            new PhoDongDat(3.75,0),

            new PhoDongDat(3.8,0),
            new PhoDongDat(3.85,0),
            new PhoDongDat(3.9,0),
            new PhoDongDat(3.95,0),

            new PhoDongDat(4,0),
            new PhoDongDat(4.05,0),
            new PhoDongDat(4.1,0),
            new PhoDongDat(4.15,0),

            new PhoDongDat(4.2,0),
            new PhoDongDat(4.25,0),
            new PhoDongDat(4.3,0),
            new PhoDongDat(4.35,0),

            new PhoDongDat(4.4,0),
            new PhoDongDat(4.45,0),
            new PhoDongDat(4.5,0),
            new PhoDongDat(4.55,0),

            new PhoDongDat(4.6,0),
            new PhoDongDat(4.65,0),
            new PhoDongDat(4.7,0),
            new PhoDongDat(4.75,0),

            new PhoDongDat(4.8,0),
            new PhoDongDat(4.85,0),
            new PhoDongDat(4.9,0),
            new PhoDongDat(4.95,0),

            new PhoDongDat(5,0),
            new PhoDongDat(5.05,0),
            new PhoDongDat(5.1,0),
            new PhoDongDat(5.15,0),

            new PhoDongDat(5.2,0),
            new PhoDongDat(5.25,0),
            new PhoDongDat(5.3,0),
            new PhoDongDat(5.35,0),

            new PhoDongDat(5.4,0),
            new PhoDongDat(5.45,0),
            new PhoDongDat(5.5,0),
            new PhoDongDat(5.55,0),

            new PhoDongDat(5.6,0),
            new PhoDongDat(5.65,0),
            new PhoDongDat(5.7,0),
            new PhoDongDat(5.75,0),

            new PhoDongDat(5.8,0),
            new PhoDongDat(5.85,0),
            new PhoDongDat(5.9,0),
            new PhoDongDat(5.95,0),

            new PhoDongDat(6,0),
            new PhoDongDat(6.05,0),
            new PhoDongDat(6.1,0),
            new PhoDongDat(6.15,0),

            new PhoDongDat(6.2,0),
            new PhoDongDat(6.25,0),
            new PhoDongDat(6.3,0),
            new PhoDongDat(6.35,0),

            new PhoDongDat(6.4,0),
            new PhoDongDat(6.45,0),
            new PhoDongDat(6.5,0),
            new PhoDongDat(6.55,0),

            new PhoDongDat(6.6,0),
            new PhoDongDat(6.65,0),
            new PhoDongDat(6.7,0),
            new PhoDongDat(6.75,0),

            new PhoDongDat(6.8,0),
            new PhoDongDat(6.85,0),
            new PhoDongDat(6.9,0),
            new PhoDongDat(6.95,0),

            new PhoDongDat(7,0),
            new PhoDongDat(7.05,0),
            new PhoDongDat(7.1,0),
            new PhoDongDat(7.15,0),

            new PhoDongDat(7.2,0),
            new PhoDongDat(7.25,0),
            new PhoDongDat(7.3,0),
            new PhoDongDat(7.35,0),

            new PhoDongDat(7.4,0),
            new PhoDongDat(7.45,0),
            new PhoDongDat(7.5,0),
            new PhoDongDat(7.55,0),

            new PhoDongDat(7.6,0),
            new PhoDongDat(7.65,0),
            new PhoDongDat(7.7,0),
            new PhoDongDat(7.75,0),

            new PhoDongDat(7.8,0),
            new PhoDongDat(7.85,0),
            new PhoDongDat(7.9,0),
            new PhoDongDat(7.95,0),

            new PhoDongDat(8,0),
            new PhoDongDat(8.05,0),
            new PhoDongDat(8.1,0),
            new PhoDongDat(8.15,0),

            new PhoDongDat(8.2,0),
            new PhoDongDat(8.25,0),
            new PhoDongDat(8.3,0),
            new PhoDongDat(8.35,0),

            new PhoDongDat(8.4,0),
            new PhoDongDat(8.45,0),
            new PhoDongDat(8.5,0),
            new PhoDongDat(8.55,0),

            new PhoDongDat(8.6,0),
            new PhoDongDat(8.65,0),
            new PhoDongDat(8.7,0),
            new PhoDongDat(8.75,0),

            new PhoDongDat(8.8,0),
            new PhoDongDat(8.85,0),
            new PhoDongDat(8.9,0),
            new PhoDongDat(8.95,0),

            new PhoDongDat(9,0),
            new PhoDongDat(9.05,0),
            new PhoDongDat(9.1,0),
            new PhoDongDat(9.15,0),

            new PhoDongDat(9.2,0),
            new PhoDongDat(9.25,0),
            new PhoDongDat(9.3,0),
            new PhoDongDat(9.35,0),

            new PhoDongDat(9.4,0),
            new PhoDongDat(9.45,0),
            new PhoDongDat(9.5,0),
            new PhoDongDat(9.55,0),

            new PhoDongDat(9.6,0),
            new PhoDongDat(9.65,0),
            new PhoDongDat(9.7,0),
            new PhoDongDat(9.75,0),

            new PhoDongDat(9.8,0),
            new PhoDongDat(9.85,0),
            new PhoDongDat(9.9,0),
            new PhoDongDat(9.95,0),

            new PhoDongDat(10,0)
        };
    }

    /// <summary>
    /// Holds stateless static helpers. Save and Open must be used as a pair, because only
    /// BinaryFormatter output written by Save can be read back by Open.
    /// </summary>
    public class FileFactory
    {
        /// <summary>
        /// FileMode.Create overwrites an existing file or makes a new one. The method returns true
        /// on every path that reaches the end, so failures surface only as exceptions from the
        /// stream or the formatter. Closing after Serialize is what flushes the written bytes to
        /// disk.
        /// </summary>
        public static bool Save<T>(T ds, string path)
        {
            FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryFormatter f = new BinaryFormatter();
            f.Serialize(file, ds);
            file.Close();
            return true;
        }
        /// <summary>
        /// The incoming value of ds is discarded and serves only to fix T. The binder is attached
        /// before Deserialize, so every type named in the stream passes through BindToType. The
        /// final cast throws InvalidCastException if the file holds a different root type.
        /// </summary>
        public static T Open<T>(T ds, string path)
        {
            FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryFormatter f = new BinaryFormatter();
            f.Binder = new LoaiBinder();
            ds = (T)f.Deserialize(file);
            file.Close();
            return ds;
        }

        /// <summary>
        /// Decides, type by type, whether the formatter may create an object of a named type. Any
        /// refusal ends the whole deserialization.
        /// </summary>
        private sealed class LoaiBinder : SerializationBinder
        {
            /// <summary>
            /// Rebuilds an assembly-qualified name for Type.GetType. An unresolvable name (null)
            /// and a refused type both raise SerializationException with the type name in the
            /// message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = Type.GetType(typeName + ", " + assemblyName);
                if (t == null || !ChoPhep(t))
                    throw new SerializationException("Kiểu dữ liệu không được hỗ trợ: " + typeName);
                return t;
            }
            /// <summary>
            /// Checks the parts of a type before the type itself. For List&lt;DuongKinhThep&gt;,
            /// the argument passes because it is in this assembly, and List&lt;&gt; passes because
            /// it lives in the core library's System.Collections.Generic namespace.
            /// </summary>
            private bool ChoPhep(Type t)
            {
                // Arrays are judged only by their element type, and nested arrays recurse. For
                // example, int[] passes because int is primitive, while object[] fails because
                // object matches none of the rules below.
                if (t.IsArray) return ChoPhep(t.GetElementType());
                // A single rejected generic argument rejects the whole type, even one that would
                // otherwise be allowed, such as Dictionary<string, object>.
                if (t.IsGenericType)
                    foreach (Type g in t.GetGenericArguments())
                        if (!ChoPhep(g)) return false;
                Assembly a = t.Assembly;
                Assembly coSo = typeof(object).Assembly;
                // Every type defined in the same assembly as FileFactory is accepted without
                // further checks, once any generic arguments have passed.
                if (a == typeof(FileFactory).Assembly) return true;
                // BindingList<> is accepted by its definition, whichever assembly provides it, as
                // long as its arguments passed the check above.
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>)) return true;
                // Any other type from outside the core library is refused here.
                if (a != coSo) return false;
                // Inside the core library, only these simple value types, string, Nullable<> and
                // any type whose namespace is exactly System.Collections.Generic are allowed. That
                // last rule covers the collection types and any helper types in that namespace,
                // but not System.Collections.
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)
                    || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid)
                    || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                    || t.Namespace == "System.Collections.Generic";
            }
        }

        /// <summary>
        /// Does nothing when the folder exists. Otherwise DirectoryInfo.Create also makes any
        /// missing parent folders.
        /// </summary>
        public static void CreateFolder(string path)
        {
            DirectoryInfo f = new DirectoryInfo(path);
            if (!f.Exists)
                f.Create();
        }
        /// <summary>
        /// Writes lst only when no file exists at path, so saved data is never replaced by
        /// defaults. The argument order is the reverse of Save, and the parent folder must already
        /// exist, for example through CreateFolder, or the FileStream inside Save throws.
        /// </summary>
        public static void CreateFile<T>(string path, T lst)
        {
            FileInfo f = new FileInfo(path);
            if (!f.Exists)
                Save<T>(lst, path);
        }
    }
}
