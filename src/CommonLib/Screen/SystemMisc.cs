using System;

namespace CommonLib.Screen
{
    public static class SystemMisc
    {
        /// <summary>
        /// true sur un écran de netbook (1024 x 600 ou moins)
        /// </summary>
        public static bool IsNetBookDisplayFormat()
        {
            return System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height <= 600;
        }
    }
}
