/*
 * Shows inventory cabinets in one grid and the items held in the chosen cabinet in a second grid,
 * and sends the chosen cabinet's item list to Otchet_za_Month.Print as a report. On load the
 * cabinet list is read through DB.connection and the first cabinet's items are shown. Selecting a
 * cabinet re-reads its items, and typing in Search replaces the cabinet list with a filtered
 * query. Each query runs a reader on DB.connection and copies the rows into a DataTable that a
 * grid binds through DefaultView.
 */
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows;
using System.Windows.Controls;

namespace Load.Pages
{
    /// <summary>
    /// Interaction logic for Invertarization.xaml
    /// </summary>
    public partial class Invertarization : Page
    {
        public Invertarization()
        {
            InitializeComponent();
        }

        private void Invertarization_OnLoaded(object sender, RoutedEventArgs e)
        {
            DataTable cabinet = Cabinet();
            dataCab.ItemsSource = cabinet.DefaultView;
            // This guard keeps Rows[0] from throwing when no cabinet exists. Column 0 is
            // inv_cabinet.id because the query lists it first.
            if (cabinet.Rows.Count > 0)
                dataPredmet.ItemsSource = Predmet((int)cabinet.Rows[0][0]).DefaultView;
        }

        /// <summary>
        /// Returns id, name, teacher (first, middle and last name joined with spaces) and
        /// number_cab for each cabinet. The selection handlers and Otchet read these column names.
        /// </summary>
        DataTable Cabinet()
        {
            MySqlCommand command = new MySqlCommand(
                "select inv_cabinet.id, name, CONCAT(teacher.first_name, ' ', teacher.middle_name, ' ', teacher.last_name) as teacher, number_cab FROM inv_cabinet JOIN teacher ON teacher.id = inv_cabinet.teacher",
                DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            // The reader is closed before returning so the next command on DB.connection can open
            // its own reader.
            reader.Close();
            return dataTable;
        }

        DataTable Predmet(int id)
        {
            MySqlCommand command =
                new MySqlCommand(
                    "SELECT inv_predmet.id, name, kolvo, number, date_vipuska FROM inv_predmet where cabinet = " +
                    id,
                    DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            reader.Close();
            return dataTable;
        }

        private void dataCab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataRowView selected = dataCab.SelectedItem as DataRowView;
            // SelectedItem can be null, for instance when Search replaces the grid's ItemsSource.
            // Returning early leaves the item grid as it was.
            if (selected == null)
                return;
            dataPredmet.ItemsSource = Predmet((int)selected["id"]).DefaultView;
        }

        /// <summary>
        /// Re-reads the selected cabinet's items from the database rather than using the item grid,
        /// then hands them and the cabinet row to Otchet. With no cabinet selected, the click does
        /// nothing.
        /// </summary>
        private void Cancel_OnClick(object sender, RoutedEventArgs e)
        {
            if (dataCab.SelectedItem != null)
            {
                DataRowView selected = (DataRowView)dataCab.SelectedItem;
                Otchet(Predmet((int)selected["id"]), (DataRowView)dataCab.SelectedItem);
            }
        }

        private void Search_TextChanged(object sender, TextChangedEventArgs e)
        {
            MySqlCommand command = new MySqlCommand(
                "select inv_cabinet.id, name, CONCAT(teacher.first_name, ' ', teacher.middle_name, ' ', teacher.last_name) as teacher, number_cab FROM inv_cabinet JOIN teacher ON teacher.id = inv_cabinet.teacher where number_cab like @search",
                DB.connection);
            // This is a prefix match: text "1" becomes the pattern "1%", matching number_cab
            // values such as 12 or 105. Empty text gives "%" and lists every cabinet.
            command.Parameters.AddWithValue("@search", Search.Text + "%");
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            reader.Close();
            dataCab.ItemsSource = dataTable.DefaultView;
        }

        /// <summary>
        /// Builds the report title from the cabinet row's number_cab, name and teacher columns. The
        /// two arrays are paired by position, column name to header, so they must keep the same
        /// length and order.
        /// </summary>
        private void Otchet(DataTable predmets, DataRowView cabinet)
        {
            Otchet_za_Month.Print($"Инвентаризация: кабинет {cabinet["number_cab"]} {cabinet["name"]}, {cabinet["teacher"]}", predmets,
                new[] { "name", "kolvo", "number", "date_vipuska" }, new[] { "Наименование", "Кол-во", "Номер", "Дата выпуска" });
        }
    }
}
