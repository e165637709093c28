using System;
using System.Windows.Forms;

namespace SharewareLib
{
    public static class Demo
    {
        /// <summary>
        /// Le menu Enregistrement et ses choix sont visibles tant que la copie n'est pas enregistrée
        /// </summary>
        public static void Menu(ToolStripMenuItem AMenu)
        {
            bool Shareware                                  = Key.IsShareware();
            AMenu.Visible                                   = Shareware;
            foreach (ToolStripItem Item in AMenu.DropDownItems) Item.Visible = Shareware;
        }
    }
}
