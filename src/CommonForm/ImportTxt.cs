using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Importation d'un fichier texte délimité : chaque colonne est liée à un champ
    /// </summary>
    public class ImportTxt : Form
    {
        public class FieldList
        {
            public List<string> Lines { get; } = new List<string>();
        }

        public FieldList FieldsList { get; } = new FieldList();
        public string FileName { get; set; } = "";
        public List<string[]> Data { get; private set; } = new List<string[]>();
        public int[] Link { get; private set; } = new int[0];
        public char Separator { get; private set; } = ';';

        public ImportTxt()
        {
            throw new NotImplementedException();
        }
    }
}
