/*
 * A WPF window for adding or editing one teacher's monthly attendance row in the zanatiya table.
 * Grid1 holds the entry form and Grid2 a picker grid of the teacher's loads, which Select fills.
 * Picking a load copies its discipline, group, type and character ids into selected. Save_OnClick
 * runs SaveZan to INSERT or EditZan to UPDATE, depending on the button caption. Both writes route
 * every day box P1–P31 through Cheack, which also sums the total. After a successful write, the
 * parent page's grid is reloaded and the window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Input;

namespace Load.PagesAdd
{
    /// <summary>
    /// Логика взаимодействия для ZanatiyaAdd.xaml
    /// </summary>
    public partial class ZanatiyaAdd : Window
    {
        /// <summary>
        /// Parent page whose dataVed grid is reloaded through Dat(0) after a write; it must be set
        /// before saving, or the refresh throws after the row is already written.
        /// </summary>
        public Pages.Zanyatia zanatiya;
        /// <summary>
        /// Teacher id that filters the loads in Select and is written into the teacher column on
        /// save and edit.
        /// </summary>
        public int id_teacher;
        /// <summary>
        /// Discipline id, used only by the filtered branch of Select.
        /// </summary>
        public int discID;
        /// <summary>
        /// Primary key of the zanatiya row that EditZan updates.
        /// </summary>
        public int id;
        /// <summary>
        /// Load row chosen in the picker; its id columns feed the INSERT and UPDATE, and null means
        /// nothing has been chosen yet.
        /// </summary>
        private DataRowView selected;
        /// <summary>
        /// Running total of the day values, built up by Cheack while a command string is composed.
        /// </summary>
        int count;
        
        public ZanatiyaAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads all of the teacher's loads into the picker and swaps the form out for the picker
        /// grid.
        /// </summary>
        private void select_Click(object sender, RoutedEventArgs e)
        {
            dataLoad.ItemsSource = Select(0).DefaultView;
            Grid1.Visibility = Visibility.Hidden;
            Grid2.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Confirms the picker choice, shows its discipline name in the form and switches back;
        /// with no row highlighted it only shows a prompt.
        /// </summary>
        private void add_Click(object sender, RoutedEventArgs e)
        {
            if (dataLoad.SelectedItem != null)
            {
                selected = dataLoad.SelectedItem as DataRowView;
                disc.Text = selected["disc"].ToString();
                Grid2.Visibility = Visibility.Hidden;
                Grid1.Visibility = Visibility.Visible;
            }
            else
            {
                MessageBox.Show("Выберите предмет");
            }
        }

        /// <summary>
        /// Reads load_teaches joined with its discipline, group, type, character and teacher rows,
        /// giving both display names and ids per load. The parameter shadows the id field. On any
        /// error it shows the message and returns whatever the table holds, possibly empty.
        /// </summary>
        private DataTable Select(int id)
        {
            DataTable dt = new DataTable();
            try
            {
                MySqlCommand command = new MySqlCommand();
                // Zero returns every load of id_teacher; any other value also restricts to discID.
                if (id == 0)
                {
                   command = new MySqlCommand("select load_teaches.id, " +
                                              "CONCAT(gruppa.id) AS gruppa_id, " +
                                              "CONCAT(type_load.id) AS type_id, " +
                                              "CONCAT(character_load.id) AS character_id, " +
                                              "CONCAT(disciplina.name) AS disc, " +
                                              "CONCAT(disciplina.id) AS disc_id, " +
                                              "CONCAT(gruppa.name) AS gruppa, " +
                                              "CONCAT(type_load.name) AS type, " +
                                              "CONCAT(character_load.name) AS charact " +
                                              "from load_teaches " +
                                              "JOIN disciplina ON load_teaches.disciplina = disciplina.id " +
                                              "JOIN character_load ON character_load.id = load_teaches.character " +
                                              "JOIN type_load ON load_teaches.type = type_load.id " +
                                              "JOIN gruppa ON gruppa.id = load_teaches.gruppa " +
                                             $"JOIN teacher ON teacher.id = load_teaches.teacher where teacher.id = {id_teacher}", DB.connection);
                }
                else
                {
                    command = new MySqlCommand("select load_teaches.id, " +
                                               "CONCAT(gruppa.id) AS gruppa_id, " +
                                               "CONCAT(type_load.id) AS type_id, " +
                                               "CONCAT(character_load.id) AS character_id, " +
                                               "CONCAT(disciplina.name) AS disc, " +
                                               "CONCAT(disciplina.id) AS disc_id, " +
                                               "CONCAT(gruppa.name) AS gruppa, " +
                                               "CONCAT(type_load.name) AS type, " +
                                               "CONCAT(character_load.name) AS charact " +
                                               "from load_teaches " +
                                               "JOIN disciplina ON load_teaches.disciplina = disciplina.id " +
                                               "JOIN character_load ON character_load.id = load_teaches.character " +
                                               "JOIN type_load ON load_teaches.type = type_load.id " +
                                               "JOIN gruppa ON gruppa.id = load_teaches.gruppa " +
                                                       $"JOIN teacher ON teacher.id = load_teaches.teacher where teacher.id = {id_teacher} and disciplina.id = {discID}",
                        DB.connection);
                }

                // DataTable.Load consumes the reader, so the columns of the returned table match
                // the SELECT aliases such as disc_id and gruppa_id.
                MySqlDataReader reader = command.ExecuteReader();
                dt.Load(reader);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }

            return dt;
        }

        private void ZanatiyaAdd_OnLoaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a picker row has the same effect as the add button, but a click on empty
        /// space just returns.
        /// </summary>
        private void DataLoad_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            selected = dataLoad.SelectedItem as DataRowView;
            if (selected == null)
                return;
            disc.Text = selected["disc"].ToString();
            Grid2.Visibility = Visibility.Hidden;
            Grid1.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The caption chooses the action: "Сохранить" inserts, "Изменить" updates, and any other
        /// text does nothing.
        /// </summary>
        private void Save_OnClick(object sender, RoutedEventArgs e)
        {
            if (SaveText.Text == "Сохранить")
                SaveZan();
            else if (SaveText.Text == "Изменить")
                EditZan();
        }

        /// <summary>
        /// Turns one day box into a number and adds it to count; an empty box gives 0 and is not
        /// added. Convert.ToInt16 throws on non-numeric text or values outside ±32767, and the
        /// calling method's catch shows that error.
        /// </summary>
        private int Cheack(string c)
        {
            if (c != "")
            {
                // For example, boxes "2", "" and "4" pass through here twice and leave count at 6,
                // which becomes itogo.
                count += Convert.ToInt16(c);
                return Convert.ToInt16(c);
            }
            else
                return 0;
        }
        /// <summary>
        /// Inserts a new attendance row for the selected load. If no load has been picked, it
        /// returns without any message.
        /// </summary>
        private void SaveZan()
        {
            if (selected != null)
            {
                MySqlCommand command = new MySqlCommand();
                try
                {
                    // The total must start from zero, because count is a field that keeps its
                    // value from earlier attempts.
                    count = 0;
                    // Interpolated parts are evaluated left to right, so every Cheack call runs
                    // before '{count}' is read, and itogo equals the sum of P1–P31.
                    command = new MySqlCommand($"INSERT INTO zanatiya(`month`, `year`, `disciplina`, `gruppa`, `type`, `character`, `teacher`, P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, P11, P12, P13, P14, P15, P16, P17, P18, P19, P20, P21, P22, P23, P24, P25, P26, P27, P28, P29, P30, P31, itogo) VALUES (@month, @year," +
                                               $" '{selected["disc_id"]}', '{selected["gruppa_id"]}', '{selected["type_id"]}', '{selected["character_id"].ToString()}'," +
                                               $" '{id_teacher}', '{Cheack(P1.Text)}', '{Cheack(P2.Text)}', '{Cheack(P3.Text)}', '{Cheack(P4.Text)}', '{Cheack(P5.Text)}', '{Cheack(P6.Text)}'," +
                                               $" '{Cheack(P7.Text)}', '{Cheack(P8.Text)}', '{Cheack(P9.Text)}', '{Cheack(P10.Text)}', '{Cheack(P11.Text)}', '{Cheack(P12.Text)}'," +
                                               $" '{Cheack(P13.Text)}', '{Cheack(P14.Text)}', '{Cheack(P15.Text)}', '{Cheack(P16.Text)}', '{Cheack(P17.Text)}', '{Cheack(P18.Text)}'," +
                                               $" '{Cheack(P19.Text)}', '{Cheack(P20.Text)}', '{Cheack(P21.Text)}', '{Cheack(P22.Text)}', '{Cheack(P23.Text)}', '{Cheack(P24.Text)}'," +
                                               $" '{Cheack(P25.Text)}', '{Cheack(P26.Text)}', '{Cheack(P27.Text)}', '{Cheack(P28.Text)}', '{Cheack(P29.Text)}', '{Cheack(P30.Text)}'," +
                                               $" '{Cheack(P31.Text)}', '{count}')", DB.connection);
                    // Only month and year go in as parameters; all other values are placed into
                    // the SQL text as quoted literals.
                    command.Parameters.AddWithValue("@month", month.Text);
                    command.Parameters.AddWithValue("@year", year.Text);
                    // ExecuteReader runs the INSERT; the reader is closed at once so the shared
                    // DB.connection can run the next command.
                    MySqlDataReader reader = command.ExecuteReader();
                    reader.Close();
                    // Refreshes the parent list so the new row appears before the window closes.
                    zanatiya.dataVed.ItemsSource = zanatiya.Dat(0).DefaultView;
                    Close();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Updates the row identified by id with the form's month, year and day values, and
        /// recomputes itogo the same way SaveZan does.
        /// </summary>
        private void EditZan()
        {
            try
            {
                count = 0;
                MySqlCommand command = new MySqlCommand();
                // A load picked in this window also rewrites the discipline, group, type and
                // character columns.
                if (selected != null)
                {
                    command = new MySqlCommand(
                        "UPDATE zanatiya SET `month` = @month, `year` = @year, `disciplina` = '" +
                        selected["disc_id"] + "', `gruppa` = '" + selected["gruppa_id"] + "', `type` = '" + selected["type_id"] + "', `character` = '" + selected["character_id"] + "'," +
                        $" `teacher` = '{id_teacher}', P1 = '{Cheack(P1.Text)}', P2 = '{Cheack(P2.Text)}', P3 = '{Cheack(P3.Text)}', P4 = '{Cheack(P4.Text)}'," +
                        $" P5 = '{Cheack(P5.Text)}', P6 = '{Cheack(P6.Text)}', P7 = '{Cheack(P7.Text)}', P8 = '{Cheack(P8.Text)}', P9 = '{Cheack(P9.Text)}'," +
                        $" P10 = '{Cheack(P10.Text)}', P11 = '{Cheack(P11.Text)}', P12 = '{Cheack(P12.Text)}', P13 = '{Cheack(P13.Text)}'," +
                        $" P14 = '{Cheack(P14.Text)}', P15 = '{Cheack(P15.Text)}', P16 = '{Cheack(P16.Text)}', P17 = '{Cheack(P17.Text)}', " +
                        $"P18 = '{Cheack(P18.Text)}', P19 = '{Cheack(P19.Text)}', P20 = '{Cheack(P20.Text)}', P21 = '{Cheack(P21.Text)}'," +
                        $" P22 = '{Cheack(P22.Text)}', P23 =  '{Cheack(P23.Text)}', P24 = '{Cheack(P24.Text)}', P25 = '{Cheack(P25.Text)}'," +
                        $" P26 = '{Cheack(P26.Text)}', P27 = '{Cheack(P27.Text)}', P28 = '{Cheack(P28.Text)}', P29 = '{Cheack(P29.Text)}'," +
                        $" P30 = '{Cheack(P30.Text)}', P31 = '{Cheack(P31.Text)}', itogo = '{count}' " + "where id = " + id, DB.connection);
                }
                else
                {
                    // With nothing picked, those four columns keep their stored values, and only
                    // the month, year, teacher, day and total columns change.
                    command = new MySqlCommand(
                        "UPDATE zanatiya SET `month` = @month, `year` = @year," +
                        $" `teacher` = '{id_teacher}', P1 = '{Cheack(P1.Text)}', P2 = '{Cheack(P2.Text)}', P3 = '{Cheack(P3.Text)}', P4 = '{Cheack(P4.Text)}'," +
                        $" P5 = '{Cheack(P5.Text)}', P6 = '{Cheack(P6.Text)}', P7 = '{Cheack(P7.Text)}', P8 = '{Cheack(P8.Text)}', P9 = '{Cheack(P9.Text)}'," +
                        $" P10 = '{Cheack(P10.Text)}', P11 = '{Cheack(P11.Text)}', P12 = '{Cheack(P12.Text)}', P13 = '{Cheack(P13.Text)}'," +
                        $" P14 = '{Cheack(P14.Text)}', P15 = '{Cheack(P15.Text)}', P16 = '{Cheack(P16.Text)}', P17 = '{Cheack(P17.Text)}', " +
                        $"P18 = '{Cheack(P18.Text)}', P19 = '{Cheack(P19.Text)}', P20 = '{Cheack(P20.Text)}', P21 = '{Cheack(P21.Text)}'," +
                        $" P22 = '{Cheack(P22.Text)}', P23 =  '{Cheack(P23.Text)}', P24 = '{Cheack(P24.Text)}', P25 = '{Cheack(P25.Text)}'," +
                        $" P26 = '{Cheack(P26.Text)}', P27 = '{Cheack(P27.Text)}', P28 = '{Cheack(P28.Text)}', P29 = '{Cheack(P29.Text)}'," +
                        $" P30 = '{Cheack(P30.Text)}', P31 = '{Cheack(P31.Text)}', itogo = '{count}' " + "where id = " + id, DB.connection);
                }

                // The same parameters serve both UPDATE variants, because each one contains @month
                // and @year.
                command.Parameters.AddWithValue("@month", month.Text);
                command.Parameters.AddWithValue("@year", year.Text);
                MySqlDataReader reader = command.ExecuteReader();
                reader.Close();
                zanatiya.dataVed.ItemsSource = zanatiya.Dat(0).DefaultView;
                Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void Close_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaves the picker without changing selected and returns to the form.
        /// </summary>
        private void Cancel_OnClick(object sender, RoutedEventArgs e)
        {
            Grid2.Visibility = Visibility.Hidden;
            Grid1.Visibility = Visibility.Visible;
        }
    }
}
