using System;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// Journal des sauvegardes
    /// </summary>
    public class BackupLog : Form
    {
        public BackupLog()
        {
            throw new NotImplementedException();
        }
    }
}
