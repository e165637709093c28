/*
 * Shows the backup journal in a grid dialog. LoadLog turns the semicolon-separated log file into a
 * three-column table with the newest entry first, and the base dialog displays it.
 */
using System;
using System.Data;

namespace DataBaseLib
{
    /// <summary>
    /// Journal des sauvegardes et restaurations, le plus récent en tête
    /// </summary>
    public class BackupLog : CommonForm.GridDlg
    {
        public BackupLog() : base("Journal des sauvegardes", LoadLog)
        {
            Grid.AutoSizeColumnsMode                        = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        }

        static DataTable LoadLog()
        {
            DataTable Table                                 = new DataTable();
            Table.Columns.Add("Date");
            Table.Columns.Add("Opération");
            Table.Columns.Add("Fichier");
            string FileName                                 = DataBaseLib.Location.DataBackupLogFile();
            // With no log file yet, the dialog shows the three empty columns.
            if (!System.IO.File.Exists(FileName)) return Table;
            string[] Lines                                  = System.IO.File.ReadAllLines(FileName);
            Array.Reverse(Lines);
            // Entries are appended in time order, so the reversed array puts the newest first.
            // Splitting into at most three parts keeps any semicolon in a file path inside the
            // last column, and blank lines are skipped.
            foreach (string Line in Lines) if (Line != "") Table.Rows.Add(Line.Split(new[] { ';' }, 3));
            return Table;
        }
    }
}
