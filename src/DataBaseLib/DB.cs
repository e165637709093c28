using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;

namespace DataBaseLib
{
    /// <summary>
    /// Moteurs de base de données
    /// </summary>
    public enum TDataBaseType { dbt_OleDb, dbt_Sqlite }

    /// <summary>
    /// Accès à la base de données SQLite du logiciel
    /// </summary>
    public static class DB
    {
        static SQLiteConnection FConnection = null;

        /// <summary>
        /// Moteur utilisé
        /// </summary>
        public static TDataBaseType DataBaseType { get; set; } = TDataBaseType.dbt_Sqlite;

        /// <summary>
        /// Chemin du fichier de la base de données, dans le dossier des données
        /// </summary>
        public static string FileName
        {
            get { return System.IO.Path.Combine(AppLib.AppData.DataDirectory, CommonLib.SoftwareDesc.SoftName + ".db"); }
        }

        /// <summary>
        /// Ouvre la connexion sur le fichier de la base de données
        /// </summary>
        public static void Initialization()
        {
            Close();
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileName));
            FConnection = new SQLiteConnection("Data Source=" + FileName);
            FConnection.Open();
        }

        /// <summary>
        /// Ferme la connexion (avant copie ou remplacement du fichier)
        /// </summary>
        public static void Close()
        {
            if (FConnection == null) return;
            FConnection.Dispose();
            FConnection = null;
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// Connexion ouverte, ouverte à la demande
        /// </summary>
        public static SQLiteConnection Connection
        {
            get
            {
                if (FConnection == null) Initialization();
                return FConnection;
            }
        }

        /// <summary>
        /// Commande dont les valeurs AParams sont liées à @p0, @p1, ...
        /// </summary>
        static SQLiteCommand NewCommand(string ASql, object[] AParams)
        {
            SQLiteCommand Cmd = new SQLiteCommand(ASql, Connection);
            for (int i = 0; i < AParams.Length; i++) Cmd.Parameters.AddWithValue("@p" + i.ToString(), AParams[i] ?? DBNull.Value);
            return Cmd;
        }

        /// <summary>
        /// Exécute une requête sans résultat ; renvoie le nombre de lignes touchées
        /// </summary>
        public static int Execute(string ASql, params object[] AParams)
        {
            using (SQLiteCommand Cmd = NewCommand(ASql, AParams)) return Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Première valeur du résultat, null si aucune ligne
        /// </summary>
        public static object Scalar(string ASql, params object[] AParams)
        {
            using (SQLiteCommand Cmd = NewCommand(ASql, AParams))
            {
                object Value = Cmd.ExecuteScalar();
                return Value == DBNull.Value ? null : Value;
            }
        }

        /// <summary>
        /// Résultat d'une requête dans une table
        /// </summary>
        public static DataTable Select(string ASql, params object[] AParams)
        {
            DataTable Table = new DataTable();
            using (SQLiteCommand Cmd = NewCommand(ASql, AParams))
            using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Cmd)) Adapter.Fill(Table);
            return Table;
        }

        /// <summary>
        /// Ajoute une ligne et renvoie son Id
        /// </summary>
        public static int Insert(string ASql, params object[] AParams)
        {
            Execute(ASql, AParams);
            return Convert.ToInt32(Scalar("SELECT last_insert_rowid()"));
        }

        /// <summary>
        /// Enregistre les valeurs AValues des colonnes AColumns de ATable : une nouvelle ligne du
        /// fichier courant quand AId est négatif, la ligne AId sinon ; renvoie l'Id de la ligne
        /// </summary>
        public static int SaveRow(string ATable, string[] AColumns, object[] AValues, int AId)
        {
            string[] Names                                  = AColumns.Select(Column => "[" + Column + "]").ToArray();
            string Date                                     = "@p" + Names.Length.ToString();
            string Key                                      = "@p" + (Names.Length + 1).ToString();
            object[] Values                                 = AValues.Concat(new object[] { DateTime.Now, AId < 0 ? AppLib.AppData.Id_File : AId }).ToArray();
            if (AId >= 0)
            {
                Execute("UPDATE [" + ATable + "] SET " + string.Join(", ", Names.Select((Name, i) => Name + "=@p" + i.ToString())) + ", [Mod_Date]=" + Date + " WHERE [Id]=" + Key, Values);
                return AId;
            }
            return Insert("INSERT INTO [" + ATable + "] (" + string.Join(", ", Names) + ", [Add_Date], [Mod_Date], [Id_File]) VALUES (" + string.Join(", ", Names.Select((Name, i) => "@p" + i.ToString())) + ", " + Date + ", " + Date + ", " + Key + ")", Values);
        }

        /// <summary>
        /// Texte SQL construit ligne par ligne
        /// </summary>
        public class SqlText
        {
            public List<string> Lines { get; } = new List<string>();
        }

        /// <summary>
        /// Requête dont le résultat reste dans un DataSet lié aux grilles
        /// </summary>
        public class QueryDataSet : IDisposable
        {
            public SqlText Sql { get; } = new SqlText();
            public DataSet DataSet { get; private set; } = new DataSet();

            /// <summary>
            /// Exécute la requête dans DataSet.Tables[0]
            /// </summary>
            public void Open()
            {
                DataTable Table = DataSet.Tables.Count > 0 ? DataSet.Tables[0] : DataSet.Tables.Add();
                Fill(Table);
            }

            /// <summary>
            /// Relit les lignes dans la même table, colonnes ajoutées comprises
            /// </summary>
            public void Refresh()
            {
                if (DataSet.Tables.Count == 0) { Open(); return; }
                DataSet.Tables[0].Clear();
                Fill(DataSet.Tables[0]);
            }

            void Fill(DataTable ATable)
            {
                using (SQLiteCommand Cmd = new SQLiteCommand(string.Join(Environment.NewLine, Sql.Lines), Connection))
                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Cmd)) Adapter.Fill(ATable);
            }

            public void Close()
            {
                DataSet.Clear();
            }

            public void Dispose()
            {
                DataSet.Dispose();
            }
        }

        public static class Command
        {
            /// <summary>
            /// Plus grand Id de ATable répondant à AWhere, 0 si aucun
            /// </summary>
            public static int GetLastId(string ATable, string AWhere)
            {
                object Value = Scalar("SELECT MAX([Id]) FROM " + ATable + " WHERE " + AWhere);
                return Value == null ? 0 : Convert.ToInt32(Value);
            }
        }

        public static class Tools
        {
            /// <summary>
            /// Compacte la base (VACUUM) ; AShowMsg affiche le résultat
            /// </summary>
            public static void CompactSQLiteDataBase(bool AShowMsg)
            {
                Execute("VACUUM");
                if (AShowMsg) System.Windows.Forms.MessageBox.Show("Le compactage de la base de données est terminé.", "Compactage", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}
