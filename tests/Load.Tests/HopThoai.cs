using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Load.Tests
{
    /// <summary>
    /// Trả lời các hộp thoại (MessageBox, hộp chọn file, form mở bằng ShowDialog) mà một thao tác mở ra,
    /// vì dưới Mono + Xvfb không ai bấm chúng. Ghi lại tên và nội dung của mỗi hộp thoại.
    /// </summary>
    public class HopThoai : IDisposable
    {
        /// <summary>
        /// Entries read "TypeName|Title|Text"; Text comes from the private msgbox_text field and is
        /// empty for forms without it.
        /// </summary>
        public readonly List<string> DaMo = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, even inside the nested loop of ShowDialog
        /// or MessageBox.Show, so it can answer a dialog while PerformClick is still blocked.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> boQua;
        private readonly Func<Form, bool> xuLy;

        /// <param name="traLoi">Kết quả trả về cho MessageBox và form.</param>
        /// <param name="tenFile">Tên file điền vào hộp chọn file (null: hủy).</param>
        /// <param name="xuLy">Nếu có: được gọi với form mới mở, trả về true thì tự đóng form đó.</param>
        public HopThoai(DialogResult traLoi = DialogResult.OK, string tenFile = null, Func<Form, bool> xuLy = null)
        {
            // Forms already open at construction, such as the form under test, are never touched.
            boQua = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            this.xuLy = xuLy;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (boQua.Contains(f) || !f.Visible || !f.Modal) continue;
                    // The form is marked at once, so one the handler leaves open is not handled
                    // again on the next tick.
                    boQua.Add(f);
                    string noiDung = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    DaMo.Add(f.GetType().Name + "|" + f.Text + "|" + noiDung);
                    // A form of type DialogForm is taken as a file dialog.
                    if (f.GetType().Name == "DialogForm")
                    {
                        TraLoiFile(f, tenFile);
                    }
                    else if (this.xuLy == null || this.xuLy(f))
                    {
                        f.DialogResult = traLoi;
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Tìm control theo tên trong form (kể cả control con).</summary>
        public static T Tim<T>(Control f, string ten) where T : Control => (T)f.Controls.Find(ten, true)[0];

        /// <summary>Gọi một phương thức riêng (handler) của form.</summary>
        public static void Goi(object frm, string ten, params object[] thamSo)
        {
            // GetMethod finds only non-public instance methods; a wrong name gives null and the
            // call throws.
            frm.GetType().GetMethod(ten, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, thamSo);
        }

        private static void TraLoiFile(Form f, string tenFile)
        {
            IEnumerable<Control> tatCa(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(tatCa(x)));
            List<Control> controls = tatCa(f).ToList();
            if (tenFile == null)
            {
                f.DialogResult = DialogResult.Cancel;
                f.Close();
                return;
            }
            // Only the first editable drop-down is filled, and the button is found by its English
            // caption.
            ComboBox cbo = controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            cbo.Text = tenFile;
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        public void Dispose()
        {
            // After Dispose, dialogs that open are no longer answered.
            timer.Stop();
            timer.Dispose();
        }
    }
}
