using System;

namespace CommonLib
{
    /// <summary>
    /// Dossiers du logiciel
    /// </summary>
    public static class Path
    {
        /// <summary>
        /// Emplacement des données : dossier de l'utilisateur ou à côté du programme
        /// </summary>
        public enum DataLocationDir { Root, Application }

        /// <summary>
        /// Dossier du programme, terminé par un séparateur
        /// </summary>
        public static string Software()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Fichier ini, à côté du programme
        /// </summary>
        public static string IniFile()
        {
            return Software() + SoftwareDesc.SoftName + ".ini";
        }

        /// <summary>
        /// Mode lu dans le fichier ini (ligne DataLocation=Root|Application), ADefault sinon
        /// </summary>
        public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir ADefault)
        {
            if (!System.IO.File.Exists(IniFile())) return ADefault;
            foreach (string Line in System.IO.File.ReadAllLines(IniFile()))
            {
                DataLocationDir Value;
                if (Line.StartsWith("DataLocation=") && Enum.TryParse(Line.Substring(13).Trim(), out Value)) return Value;
            }
            return ADefault;
        }

        /// <summary>
        /// Dossier des données du mode courant, terminé par un séparateur ; ACreate le crée
        /// </summary>
        public static string Data(bool ACreate)
        {
            string Dir = Software();
            if (AppLib.AppData.DataLocationDir == DataLocationDir.Root)
                Dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SoftwareDesc.SoftName) + System.IO.Path.DirectorySeparatorChar;
            if (ACreate) System.IO.Directory.CreateDirectory(Dir);
            return Dir;
        }
    }
}
