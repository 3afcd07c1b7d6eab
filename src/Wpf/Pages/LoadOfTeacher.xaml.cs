/*
 * Shows the teacher rows held in TeacherInf.inf and the teaching-load records of the teacher in
 * its first row, read from load_teaches joined with its lookup tables. Add and Edit open a
 * PagesAdd.LoadAdd dialog, fill its combo boxes from the gruppa, type_load and character_load
 * tables, and hand it this page and a teacher id. Edit also copies the selected load row into the
 * dialog's fields. Search narrows the load grid by discipline name, and the report button passes a
 * freshly queried load table to Otchet_za_Month.Print. Most handlers catch errors and show them in
 * a MessageBox.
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
    /// Interaction logic for LoadOfTeacher.xaml
    /// </summary>
    public partial class LoadOfTeacher : Page
    {
        public DataTable loaded;
        public LoadOfTeacher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows[0] throws when TeacherInf.inf is empty. Here the message is shown and the exception
        /// is rethrown, so it still leaves the Loaded handler.
        /// </summary>
        private void LoadOfTeacher_OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                dataTeacher.ItemsSource = TeacherInf.inf.DefaultView;
                dataLoad.ItemsSource = LoadTeacher((int)TeacherInf.inf.Rows[0][0]).DefaultView;
            }
            catch (Exception loadOfTeacher)
            {
                MessageBox.Show(loadOfTeacher.Message);
                throw;
            }
        }

        /// <summary>
        /// SELECT * brings every load_teaches column, including exam1, groups1, projects1,
        /// proverka1, lesson1 and their second-semester pairs, which Edit_OnClick and OtchetPrint
        /// read. The aliases disc, groupa, type1, charact and FIO carry the joined names. Because
        /// all joins are inner joins, a load row whose teacher, discipline, group, type or
        /// character id has no match is left out.
        /// </summary>
        public DataTable LoadTeacher(int id)
        {
            DataTable data = new DataTable();
            try
            {
                MySqlCommand command = new MySqlCommand(
                    "SELECT *, CONCAT(teacher.first_name, ' ', teacher.middle_name, ' ', teacher.last_name) as FIO, load_teaches.id, load_teaches.teacher, CONCAT(disciplina.name) AS disc, CONCAT(gruppa.name) AS groupa, CONCAT(type_load.name) AS type1, CONCAT(character_load.name) as charact, first_semestr, second_semestr, itogo FROM ont.load_teaches JOIN teacher ON teacher.id = load_teaches.teacher JOIN disciplina ON disciplina.id = load_teaches.disciplina JOIN gruppa ON gruppa.id = load_teaches.gruppa JOIN type_load ON type_load.id = load_teaches.type JOIN character_load ON character_load.id = load_teaches.character where load_teaches.teacher = " +
                    id,
                    DB.connection);
                MySqlDataReader dataReader = command.ExecuteReader();
                data.Load(dataReader);


            }
            catch (Exception e)
            {
                // On failure the error is shown and the method still returns a DataTable, empty or
                // partly filled, so callers binding its DefaultView never get null.
                MessageBox.Show(e.Message);
            }

            return data;
        }

        /// <summary>
        /// Reloads the load grid using the id column of the first row of TeacherInf.inf. A query
        /// error is only shown, and the grid keeps its previous content.
        /// </summary>
        private void dataTeacher_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                dataLoad.ItemsSource = LoadTeacher((int)TeacherInf.inf.Rows[0]["id"]).DefaultView;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// GroupData, Type and Character each return an id and name table that backs one combo box
        /// in the LoadAdd dialog.
        /// </summary>
        private DataTable GroupData()
        {
            MySqlCommand command = new MySqlCommand("select id, name from gruppa", DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            return dataTable;
        }

        private DataTable Type()
        {
            MySqlCommand command = new MySqlCommand("select id, name from type_load", DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            return dataTable;
        }

        private DataTable Character()
        {
            MySqlCommand command = new MySqlCommand("select id, name from character_load", DB.connection);
            MySqlDataReader reader = command.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(reader);
            return dataTable;
        }

        /// <summary>
        /// The combo sources and ids are set before ShowDialog, which blocks until the dialog
        /// closes. The page itself is passed as teacher, and the teacher id comes from the first
        /// row of TeacherInf.inf, so an empty table ends in the caught exception.
        /// </summary>
        private void Add_OnClick(object sender, RoutedEventArgs e)
        {
            PagesAdd.LoadAdd window = new PagesAdd.LoadAdd();
            try
            {
                window.Chatacter.ItemsSource = Character().DefaultView;
                window.Type.ItemsSource = Type().DefaultView;
                window.Group.ItemsSource = GroupData().DefaultView;
                window.teacher = this;
                window.id_teacher = (int)TeacherInf.inf.Rows[0]["id"];
                window.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Copies the selected load row into the dialog field by field. A column name missing from
        /// the row makes the DataRowView indexer throw, which the catch reports. With nothing
        /// selected, the click does nothing.
        /// </summary>
        private void Edit_OnClick(object sender, RoutedEventArgs e)
        {
            PagesAdd.LoadAdd window = new PagesAdd.LoadAdd();
            if (dataLoad.SelectedItem != null)
            {
                try
                {
                    DataRowView selected = (DataRowView)dataLoad.SelectedItem;
                    window.disc.Text = selected["disc"].ToString();

                    window.Group.ItemsSource = GroupData().DefaultView;
                    window.Group.Text = selected["groupa"].ToString();
                    // window.id carries the selected record's id, while the Add path leaves it
                    // unset.
                    window.id = (int)selected["id"];
                    window.Type.ItemsSource = Type().DefaultView;
                    window.Type.Text = selected["type1"].ToString();
                    window.Chatacter.ItemsSource = Character().DefaultView;
                    window.Chatacter.Text = selected["charact"].ToString();
                    window.First1.Text = selected["first_semestr"].ToString();
                    window.First2.Text = selected["second_semestr"].ToString();
                    window.Exam1.Text = selected["exam1"].ToString();
                    window.Exam2.Text = selected["exam2"].ToString();
                    window.CountGroups1.Text = selected["groups1"].ToString();
                    window.CountGroups2.Text = selected["groups2"].ToString();
                    window.Project1.Text = selected["projects1"].ToString();
                    window.Project2.Text = selected["projects2"].ToString();
                    window.Proverka1.Text = selected["proverka1"].ToString();
                    window.Proverka2.Text = selected["proverka2"].ToString();
                    window.Learn1.Text = selected["lesson1"].ToString();
                    window.Learn2.Text = selected["lesson2"].ToString();
                    window.Itogo.Text = selected["itogo"].ToString();
                    // Convert.ToInt32 is used here instead of a cast, so the teacher column is
                    // accepted whatever numeric type it comes back as.
                    window.id_teacher = Convert.ToInt32(selected["teacher"]);
                    window.teacher = this;
                    // Only the edit path replaces the dialog's save caption; Add_OnClick leaves it
                    // as defined by the dialog.
                    window.SaveText.Text = "Изменить";
                    window.ShowDialog();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// The report re-queries the load table for the first TeacherInf.inf teacher, so a Search
        /// filter on the grid does not narrow the printed list.
        /// </summary>
        private void Otchet_Click(object sender, RoutedEventArgs e)
        {
            OtchetPrint(LoadTeacher((int)TeacherInf.inf.Rows[0]["id"]));
        }

        private void Search_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                MySqlCommand command = new MySqlCommand(
                    $"SELECT *, CONCAT(teacher.first_name, ' ', teacher.middle_name, ' ', teacher.last_name) as FIO, load_teaches.id, load_teaches.teacher, CONCAT(disciplina.name) AS disc, CONCAT(gruppa.name) AS groupa, CONCAT(type_load.name) AS type1, CONCAT(character_load.name) as charact, first_semestr, second_semestr, itogo FROM ont.load_teaches JOIN teacher ON teacher.id = load_teaches.teacher JOIN disciplina ON disciplina.id = load_teaches.disciplina JOIN gruppa ON gruppa.id = load_teaches.gruppa JOIN type_load ON type_load.id = load_teaches.type JOIN character_load " + 
                    $"ON character_load.id = load_teaches.character where load_teaches.teacher = {(int)TeacherInf.inf.Rows[0]["id"]} and disciplina.name like @search", DB.connection);
                command.Parameters.AddWithValue("@search", Search.Text + "%");
                MySqlDataReader dataReader = command.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(dataReader);
                dataLoad.ItemsSource = dataTable.DefaultView;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
           
        }

        /// <summary>
        /// The title appends the FIO column of TeacherInf.inf's first row. The 17 column names and
        /// 17 headers are paired by position, so a new column needs its header at the same index.
        /// </summary>
        private void OtchetPrint(DataTable load)
        {
            Otchet_za_Month.Print("Нагрузка преподавателя " + TeacherInf.inf.Rows[0]["FIO"], load,
                new[] { "disc", "groupa", "type1", "charact", "first_semestr", "second_semestr", "exam1", "exam2", "groups1", "groups2", "projects1", "projects2", "proverka1", "proverka2", "lesson1", "lesson2", "itogo" },
                new[] { "Дисциплина", "Группа", "Вид", "Характер", "1 сем.", "2 сем.", "Экз. 1", "Экз. 2", "Групп 1", "Групп 2", "Проекты 1", "Проекты 2", "Проверка 1", "Проверка 2", "Занятия 1", "Занятия 2", "Итого" });
        }
    }
}
