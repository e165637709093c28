using System;
using System.Drawing;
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

        public UpdateVersionBtnCtrl()
        {
            Cursor                                          = Cursors.Hand;
            DoubleBuffered                                  = true;
        }

        /// <summary>
        /// Lance la vérification sur CheckThread ; AfterCheck suit, sur le fil de l'interface
        /// </summary>
        public void Check()
        {
            IsProcessing                                    = true;
            CheckThread                                     = new Thread(CheckRun) { IsBackground = true };
            CheckThread.Start();
        }

        void CheckRun()
        {
            string[] Lines                                  = AppLib.Update.ReadServer();
            IsNewVersion                                    = Lines != null && AppLib.Update.IsNewer(Lines[0]);
            Data.Url                                        = Lines != null && Lines.Length > 1 ? Lines[1] : null;
            VersionChecked                                  = true;
            IsProcessing                                    = false;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)RaiseAfterCheck);
            else RaiseAfterCheck();
        }

        void RaiseAfterCheck()
        {
            Invalidate();
            if (AfterCheck != null) AfterCheck(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsNewVersion) return;
            using (Font Link = new Font(Font, FontStyle.Underline))
                TextRenderer.DrawText(e.Graphics, "Nouvelle version disponible", Link, ClientRectangle, Color.Blue, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (IsNewVersion && ClickToUpdate != null) ClickToUpdate(this, e);
        }
    }
}
