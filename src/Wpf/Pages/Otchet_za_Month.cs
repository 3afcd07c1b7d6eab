/*
 * Prints teacher reports through the WPF print dialog. PrintMonth and PrintYear each run one MySQL
 * query on the shared DB.connection, load the result into a DataTable and hand it to Print with
 * the column names to read and the matching headers. Print builds a FlowDocument holding a title
 * and a bordered table, and Row makes each table row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using MySql.Data.MySqlClient;

namespace Load.Pages
{
    /// <summary>
    /// Отчёты: ведомость за месяц и за год, и общая печать таблицы (PrintDialog) для всех отчётов.
    /// </summary>
    public static class Otchet_za_Month
    {
        // ведомость преподавателя за месяц: часы по дням и итого
        public static void PrintMonth(int month, int year)
        {
            MySqlCommand command = new MySqlCommand("select zanatiya.*, CONCAT(disciplina.name) AS disc, CONCAT(gruppa.name) AS gruppa1, CONCAT(type_load.name) AS types from zanatiya " +
                                                    "JOIN disciplina ON disciplina.id = zanatiya.disciplina JOIN gruppa ON gruppa.id = zanatiya.gruppa JOIN type_load ON type_load.id = zanatiya.type " +
                                                    "where zanatiya.teacher = @teacher and month = @month and year = @year", DB.connection);
            // The teacher comes from the first cell of TeacherInf.inf, so that table must already
            // hold a row; ExecuteReader also needs DB.connection to be open.
            command.Parameters.AddWithValue("@teacher", TeacherInf.inf.Rows[0][0]);
            command.Parameters.AddWithValue("@month", month);
            command.Parameters.AddWithValue("@year", year);
            DataTable dataTable = new DataTable();
            dataTable.Load(command.ExecuteReader());
            // The columns are disc, gruppa1, types, P1 to P31 and itogo, 35 in all, matched by 35
            // headers. Each name is read with row[c], so zanatiya.* must supply every P column or
            // the indexer throws.
            string[] days = Enumerable.Range(1, 31).Select(i => i.ToString()).ToArray();
            Print($"Ведомость за {month}.{year}", dataTable,
                new[] { "disc", "gruppa1", "types" }.Concat(days.Select(d => "P" + d)).Concat(new[] { "itogo" }).ToArray(),
                new[] { "Дисциплина", "Группа", "Вид" }.Concat(days).Concat(new[] { "Итого" }).ToArray());
        }

        // итого часов преподавателя по месяцам
        public static void PrintYear(int teacherId)
        {
            // Returns one row per year and month that has lessons, in ascending order; months
            // without rows are absent rather than shown as zero.
            MySqlCommand command = new MySqlCommand("select year, month, SUM(itogo) AS itogo from zanatiya where teacher = @teacher group by year, month order by year, month", DB.connection);
            command.Parameters.AddWithValue("@teacher", teacherId);
            DataTable dataTable = new DataTable();
            dataTable.Load(command.ExecuteReader());
            Print("Отчёт за год", dataTable, new[] { "year", "month", "itogo" }, new[] { "Год", "Месяц", "Итого" });
        }

        // печать строк таблицы: заголовок и столбцы columns под названиями headers
        public static void Print(string title, DataTable data, string[] columns, string[] headers)
        {
            PrintDialog dialog = new PrintDialog();
            // Cancelling the dialog returns before anything is built or printed.
            if (dialog.ShowDialog() != true)
                return;
            // The page size comes from the chosen printer's printable area, and a ColumnWidth
            // equal to the page width keeps the FlowDocument in a single column.
            FlowDocument document = new FlowDocument
            {
                PageWidth = dialog.PrintableAreaWidth,
                PageHeight = dialog.PrintableAreaHeight,
                ColumnWidth = dialog.PrintableAreaWidth,
                PagePadding = new Thickness(30),
                FontSize = 10
            };
            document.Blocks.Add(new Paragraph(new Run(title)) { FontSize = 16 });
            TableRowGroup rows = new TableRowGroup();
            rows.Rows.Add(Row(headers, FontWeights.Bold));
            foreach (DataRow row in data.Rows)
                rows.Rows.Add(Row(columns.Select(c => row[c] is DateTime date ? date.ToShortDateString() : row[c].ToString()).ToArray(), FontWeights.Normal));
            Table table = new Table { CellSpacing = 0 };
            table.RowGroups.Add(rows);
            document.Blocks.Add(table);
            dialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, title);
        }

        private static TableRow Row(string[] cells, FontWeight weight)
        {
            TableRow row = new TableRow { FontWeight = weight };
            foreach (string cell in cells)
                row.Cells.Add(new TableCell(new Paragraph(new Run(cell))) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.5), Padding = new Thickness(2) });
            return row;
        }
    }
}
