/*
 * Describes one grid column by Name, HeaderText, Width, ReadOnly and Visible. DataThepDam's
 * FormatGrid methods look up a grid column by Name and copy the other four values onto it.
 */
namespace Load
{
    public class Column
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public bool ReadOnly { get; set; }
        public Column(string Name, string HeaderText, int Width, bool ReadOnly = false, bool Visible = true)
        {
            this.Name = Name;
            this.HeaderText = HeaderText;
            this.Width = Width;
            this.Visible = Visible;
            this.ReadOnly = ReadOnly;
        }
    }
}
