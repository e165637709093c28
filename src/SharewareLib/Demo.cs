using System;
using System.Windows.Forms;

namespace SharewareLib
{
    public static class Demo
    {
        public static void Menu(ToolStripMenuItem AMenu)
        {
            throw new NotImplementedException();
        }
    }
}
