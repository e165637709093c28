using System;
using System.Threading;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Bouton "mise à jour disponible", qui vérifie en arrière-plan la version publiée
    /// </summary>
    public class UpdateVersionBtnCtrl : UserControl
    {
        public delegate void ClickToUpdateHandler(object sender, EventArgs e);
        public delegate void AfterCheckHandler(object sender, EventArgs e);

        public event ClickToUpdateHandler ClickToUpdate;
        public event AfterCheckHandler AfterCheck;

        public Thread CheckThread;
        public bool IsNewVersion { get; set; }
        public bool VersionChecked { get; set; }
        public bool IsProcessing { get; private set; }
        public AppLib.Update.Data Data;

        public void Check()
        {
            throw new NotImplementedException();
        }
    }
}
