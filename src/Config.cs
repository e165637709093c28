/*
 * Keeps the main window's saved size and maximized state in static fields, read from and written
 * to the settings source under its root section. Load must run before the fields are used; Save
 * writes all four values, including the flag that enables saving.
 */
using System;
using RegistryLib;

namespace Stock
{
    /// <summary>
    /// Réglages de la fenêtre principale
    /// </summary>
    public static class Config
    {
        public static bool SaveMainFormPosition = true;
        public static bool MainFormMaximized;
        public static int MainFormWidth;
        public static int MainFormHeight;

        public static void Load()
        {
            SaveMainFormPosition                            = Source.ReadBool("", "SaveMainFormPosition", true);
            MainFormMaximized                               = Source.ReadBool("", "MainFormMaximized", false);
            // A width or height of 0 means no stored size; WinForm.MainFormPosition applies a size
            // only when both values are positive.
            MainFormWidth                                   = Source.ReadInt("", "MainFormWidth", 0);
            MainFormHeight                                  = Source.ReadInt("", "MainFormHeight", 0);
        }

        public static void Save()
        {
            Source.Write("", "SaveMainFormPosition", SaveMainFormPosition.ToString());
            Source.Write("", "MainFormMaximized", MainFormMaximized.ToString());
            Source.Write("", "MainFormWidth", MainFormWidth.ToString());
            Source.Write("", "MainFormHeight", MainFormHeight.ToString());
        }
    }
}
