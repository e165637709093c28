/*
 * Tests of the data tools: backup and restore with their log, compaction, moving the database
 * between data locations, erasing the demo data, and exporting and importing items as text. Each
 * test writes rows through DB, drives the dialogs under Modal.Drive the way the main window does,
 * then checks the rows, the database file or the ini file. The data-location tests close the
 * database and delete the software-folder copy and the ini file in finally, so the next test
 * starts from the usual file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace Stock.Tests
{
    public class DataToolsTests : TestData
    {
        /// <summary>
        /// Answers a question window: setting DialogResult ends its ShowDialog with that result.
        /// </summary>
        static void Yes(Form AForm) { AForm.DialogResult = DialogResult.Yes; }
        static void No(Form AForm) { AForm.DialogResult = DialogResult.No; }

        static void AddItem(string ACode, string ATitle, int AIdFile = 1)
        {
            // Description 'd' is fixed here, so an import that leaves Description empty shows up
            // in the checks.
            DB.Insert("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Stock], [PurchasePrice], [Description]) VALUES (@p0, @p1, @p2, 5, 12.5, 'd')", AIdFile, ACode, ATitle);
        }

        /// <summary>
        /// Import as the main window does it: the dialog with "first line = headers", then Start
        /// </summary>
        static CommonForm.ImportTxt ImportFile(string AFileName)
        {
            CommonForm.ImportTxt Dlg = new CommonForm.ImportTxt();
            Dlg.FieldsList.Lines.AddRange(Import.Items.FieldsList);
            Dlg.FileName = AFileName;
            // Ticking Header takes the file's first line as column names, which fills Dlg.Link
            // with one field index per column.
            Modal.Drive(() => Assert.Equal(DialogResult.OK, Dlg.ShowDialog()), F => { Modal.Find<CheckBox>(F, "Header").Checked = true; Modal.Find<Button>(F, "BtnOk").PerformClick(); });
            // Start runs after the dialog has closed, on the data, links and separator the dialog
            // kept.
            Modal.Drive(() => Import.Items.Start(Dlg.Data, Dlg.Link, Dlg.Separator));
            return Dlg;
        }

        [Fact]
        public void BackupThenRestoreBringsBackAnErasedItem()
        {
            AddItem("A1", "Vis");
            string FilePath = Location.DataBackupPath() + "STOCK_BACKUP.bkp";
            Modal.Drive(() => Backup.BackupExe(FilePath));
            DB.Execute("DELETE FROM [ITEM]");

            // Declining the restore question leaves ITEM empty.
            Modal.Drive(() => Backup.RestoreFile(FilePath), No);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM [ITEM]"));
            Modal.Drive(() => Backup.RestoreFile(FilePath), Yes);
            Assert.Equal("Vis", DB.Scalar("SELECT [Title] FROM [ITEM] WHERE [Code]='A1'"));

            using (BackupLog Log = new BackupLog())
            {
                DataTable Table = (DataTable)Log.Grid.DataSource;
                // The log lists newest first: the restore, then the backup. The action is in
                // column 1 and the file in column 2, and the declined restore adds no line.
                Assert.Equal(new[] { "Restauration", "Sauvegarde" }, Table.Rows.Cast<DataRow>().Select(R => R[1]));
                Assert.Equal(FilePath, Table.Rows[0][2]);
            }
        }

        [Fact]
        public void CompactKeepsTheData()
        {
            DB.Execute("BEGIN");
            // 300 rows with 500-character titles, written in one transaction, take enough pages
            // that deleting all but ten leaves free pages.
            for (int i = 0; i < 300; i++) AddItem("C" + i, new string('x', 500));
            DB.Execute("COMMIT");
            DB.Execute("DELETE FROM [ITEM] WHERE [Id] > 10");
            Assert.NotEqual(0L, Count("PRAGMA freelist_count"));

            Modal.Drive(() => DB.Tools.CompactSQLiteDataBase(true));
            // After compaction no page is free, and the ten rows with Id up to 10 remain.
            Assert.Equal(0L, Count("PRAGMA freelist_count"));
            Assert.Equal(10L, Count("SELECT COUNT(*) FROM [ITEM]"));
        }

        [Fact]
        public void DataLocationMovesTheDatabaseBothWays()
        {
            string AppFile = CommonLib.Path.Software() + "Stock.db";
            AddItem("A1", "Vis");
            try
            {
                // Choosing Application moves the database to the software folder, removes the file
                // from Dir and writes DataLocation=Application to the ini file.
                Modal.Drive(() => Assert.True(CommonForm.Dialog.DataLocation.Show()), F => { Modal.Find<RadioButton>(F, "Application").Checked = true; Modal.Find<Button>(F, "BtnOk").PerformClick(); });
                Assert.Equal(AppFile, DB.FileName);
                Assert.False(System.IO.File.Exists(Dir + "Stock.db"));
                Assert.Contains("DataLocation=Application", System.IO.File.ReadAllLines(CommonLib.Path.IniFile()));
                // With that choice the settings source becomes an XML file.
                Assert.Equal(RegistryLib.ConfigType.XmlFile, RegistryLib.Source.Type);
                AddItem("B2", "Ecrou");

                // Back to Root: the file returns to the data folder, and the software-folder copy
                // is removed.
                Modal.Drive(() => Assert.True(CommonForm.Dialog.DataLocation.Show()), F => { Modal.Find<RadioButton>(F, "Root").Checked = true; Modal.Find<Button>(F, "BtnOk").PerformClick(); });
                Assert.Equal(CommonLib.Path.Data(false) + "Stock.db", DB.FileName);
                Assert.False(System.IO.File.Exists(AppFile));
                // The ini file now says Root, whatever default is passed.
                Assert.Equal(CommonLib.Path.DataLocationDir.Root, CommonLib.Path.GetDataLocationDirFromIniFile(CommonLib.Path.DataLocationDir.Application));
                // Both items, one added before the first move and one after it, came through.
                Assert.Equal(2L, Count("SELECT COUNT(*) FROM [ITEM]"));
                // Validating without changing the choice returns false.
                Modal.Drive(() => Assert.False(CommonForm.Dialog.DataLocation.Show()), F => Modal.Find<Button>(F, "BtnOk").PerformClick());
            }
            finally
            {
                DB.Close();
                System.IO.File.Delete(AppFile);
                System.IO.File.Delete(CommonLib.Path.IniFile());
            }
        }

        [Fact]
        public void DataLocationKeepsADatabaseAlreadyThere()
        {
            string AppFile = CommonLib.Path.Software() + "Stock.db";
            DB.Close();
            // The copy is taken before A1 is added, so the database already in the software folder
            // holds no item.
            System.IO.File.Copy(DB.FileName, AppFile, true);
            AddItem("A1", "Vis");
            try
            {
                // Switching to Application opens the database already there instead of overwriting
                // it, and the file in Dir stays.
                Modal.Drive(() => Assert.True(CommonForm.Dialog.DataLocation.Change(CommonLib.Path.DataLocationDir.Application)));
                Assert.Equal(0L, Count("SELECT COUNT(*) FROM [ITEM]"));
                Assert.True(System.IO.File.Exists(Dir + "Stock.db"));
            }
            finally
            {
                DB.Close();
                System.IO.File.Delete(AppFile);
                System.IO.File.Delete(CommonLib.Path.IniFile());
            }
        }

        [Fact]
        public void EraseAllEmptiesTheDemoFile()
        {
            DB.Close();
            System.IO.File.Delete(DB.FileName);
            DataBase.Prepare();
            AddItem("Z9", "Autre fichier", 2);
            // Once the file is made anew, IsDemoDataBase reports true even with an item in file 2.
            Assert.True(Data.IsDemoDataBase());

            // DeleteAll empties the listed tables and clears the demo state, yet Z9 of file 2
            // stays in ITEM.
            Data.DeleteAll();
            Assert.False(Data.IsDemoDataBase());
            foreach (string Table in new[] { "COMPANY", "SUPPLIER", "CATEGORY", "LOCATION", "MOVEMENT", "ORDERS", "ORDERSDETAIL" }) Assert.Equal(0L, Count("SELECT COUNT(*) FROM [" + Table + "]"));
            Assert.Equal("Z9", DB.Scalar("SELECT [Code] FROM [ITEM]"));
        }

        [Fact]
        public void ImportSkipsARowWithoutCodeOrTitle()
        {
            string FileName = Dir + "items.csv";
            // The headers differ in case from the field names, and "Inconnu" matches no field. Row
            // 3 has no code, row 4 is empty, and row 5 quotes a title that contains the ;
            // separator.
            System.IO.File.WriteAllLines(FileName, new[] { "CODE;designation;Stock;Prix d'achat;Inconnu", "A1;Vis;10;1,50 €;x", ";Sans code;3;2;y", "", "B2;\"Écrou; 6\";4;2.5;z" });
            CommonForm.ImportTxt Dlg = ImportFile(FileName);
            // The file columns map to fields 0, 1, 2 and 8; -1 marks the column that is not
            // imported.
            Assert.Equal(new[] { 0, 1, 2, 8, -1 }, Dlg.Link);

            DataTable Items = DB.Select("SELECT [Code], [Title], [Stock], [PurchasePrice], [Description] FROM [ITEM] ORDER BY [Code]");
            Assert.Equal(2, Items.Rows.Count);
            // "1,50 €" is read as 1.5, stock comes back as a 64-bit integer, and Description is
            // empty because no column feeds it.
            Assert.Equal(new object[] { "A1", "Vis", 10L, 1.5, "" }, Items.Rows[0].ItemArray);
            Assert.Equal(new object[] { "B2", "Écrou; 6", 4L, 2.5, "" }, Items.Rows[1].ItemArray);
        }

        [Fact]
        public void ExportThenImportGivesTheSameItems()
        {
            int IdSupplier = DB.Insert("INSERT INTO [SUPPLIER] ([Id_File], [CompanyName]) VALUES (1, 'Fournisseur')");
            // A title holding quotes and a comma checks quoting once the comma separator is
            // chosen.
            AddItem("A1", "Vis \"6,40\"");
            AddItem("B2", "Écrou");
            DB.Execute("UPDATE [ITEM] SET [Id_Supplier]=@p0, [Category]='Visserie', [SalePrice]=3.25 WHERE [Code]='A1'", IdSupplier);
            AddItem("Z9", "Autre fichier", 2);
            // Only file 1 rows are compared, so Z9 in file 2 plays no part.
            string Sql = "SELECT [Code], [Title], [Stock], [StockMini], [StockMaxi], [StockAlarm], [Category], [Location], [PurchasePrice], [SalePrice], [Description] FROM [ITEM] WHERE [Id_File]=1 ORDER BY [Code]";
            string[] Before = DB.Select(Sql).Rows.Cast<DataRow>().Select(R => string.Join("|", R.ItemArray)).ToArray();
            string FileName = Dir + "export.txt";

            Func<CommonForm.ExportTxt> NewDlg = () =>
            {
                CommonForm.ExportTxt D = new CommonForm.ExportTxt { RegKeyName = "Items", SqlSelect = "[ITEM].[Id]", SqlFrom = "[ITEM] LEFT JOIN [SUPPLIER] ON [ITEM].[Id_Supplier] = [SUPPLIER].[Id]", SqlWhere = "[ITEM].[Id_File]=1" };
                D.FieldsList.Lines.AddRange(Export.Items.FieldsList);
                return D;
            };
            CommonForm.ExportTxt Dlg = NewDlg();
            // Separator index 1 gives a comma, as the ",Fournisseur" line end shows. WriteFile
            // reports the two file 1 items.
            Modal.Drive(() => Dlg.ShowDialog(), F => { Modal.Find<ComboBox>(F, "Separator").SelectedIndex = 1; Assert.Equal(2, Dlg.WriteFile(FileName)); F.Close(); });
            Assert.EndsWith(",Fournisseur", System.IO.File.ReadAllLines(FileName)[1]);

            DB.Execute("DELETE FROM [ITEM] WHERE [Id_File]=1");
            ImportFile(FileName);
            // Every field in Sql comes back unchanged after the erase and import.
            Assert.Equal(Before, DB.Select(Sql).Rows.Cast<DataRow>().Select(R => string.Join("|", R.ItemArray)).ToArray());

            Dlg = NewDlg();
            // A new dialog with the same RegKeyName opens on the separator chosen before.
            Modal.Drive(() => Dlg.ShowDialog(), F => { Assert.Equal(1, Modal.Find<ComboBox>(F, "Separator").SelectedIndex); F.Close(); });
        }
    }
}
