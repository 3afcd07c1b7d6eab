/*
 * Builds an attendance report for one group and month. On load it fills the group list from gruppa
 * and fills the month and year lists. Start reads posechaemost rows joined to student and gruppa
 * for the chosen group, month and year, then passes them to Otchet_za_Month.Print with one column
 * per day.
 */
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows;
using System.Windows.Controls;

namespace Load.Pages
{
    /// <summary>
    /// Interaction logic for OtchetPosxaml.xaml
    /// </summary>
    public partial class OtchetPosxaml : Window
    {
        public OtchetPosxaml()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            MySqlCommand command =
                new MySqlCommand("select * from gruppa",
                    DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            Group.ItemsSource = dataTable.DefaultView;

            // Month and year items are added as strings, so later reads of Text yield values such
            // as "3".
            for (int i = 1; i <= 12; i++)
            {
                Month.Items.Add(i.ToString());
            }

            for (int i = 2000; i <= DateTime.Now.Year; i++)
            {
                Year.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Group, month and year must each be selected, or the click does nothing. Query errors are
        /// shown in a MessageBox rather than thrown.
        /// </summary>
        private void Start_Click(object sender, RoutedEventArgs e)
        {
            if (Group.SelectedItem != null)
            {
                DataRowView selected = (DataRowView)Group.SelectedItem;

                if (Month.SelectedItem != null)
                {
                    if (Year.SelectedItem != null)
                    {
                        try
                        {
                            MySqlCommand command =
                                new MySqlCommand(
                                    "SELECT *, concat(student.first_name, ' ', student.middle_name, ' ', student.last_name) as FIO, gruppa.name FROM ont.posechaemost JOIN ont.student ON student.id = posechaemost.student" +
                                    " JOIN ont.gruppa ON gruppa.id = student.gruppa WHERE student.gruppa = @gruppa " + "and month = @month and year = @year", DB.connection);
                            // The group id comes from the selected gruppa row, while month and
                            // year go in as the combo boxes' text strings.
                            command.Parameters.AddWithValue("@gruppa", selected["id"]);
                            command.Parameters.AddWithValue("@month", Month.Text);
                            command.Parameters.AddWithValue("@year", Year.Text);
                            MySqlDataReader reader = command.ExecuteReader();
                            DataTable dataTable = new DataTable();
                            dataTable.Load(reader);
                            Print(dataTable);
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Day columns are named P1 to P31 with headers 1 to 31, after a leading FIO column; for
        /// example, day 5 maps column "P5" to header "5". All 31 are passed whatever the month's
        /// length. The title uses Group.Text, the group combo's displayed text.
        /// </summary>
        private void Print(DataTable pos)
        {
            string[] days = Enumerable.Range(1, 31).Select(i => i.ToString()).ToArray();
            Otchet_za_Month.Print($"Посещаемость: группа {Group.Text}, {Month.Text}.{Year.Text}", pos,
                new[] { "FIO" }.Concat(days.Select(d => "P" + d)).ToArray(), new[] { "ФИО" }.Concat(days).ToArray());
        }
    }
}
