using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Exportation au format texte des champs choisis
    /// </summary>
    public class ExportTxt : Form
    {
        public ImportTxt.FieldList FieldsList { get; } = new ImportTxt.FieldList();
        public string RegKeyName { get; set; } = "";
        public string SqlSelect { get; set; } = "";
        public string SqlFrom { get; set; } = "";
        public string SqlWhere { get; set; } = "";

        public ExportTxt()
        {
            throw new NotImplementedException();
        }
    }
}
