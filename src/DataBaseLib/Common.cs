using System;

namespace DataBaseLib
{
    public static class Common
    {
        /// <summary>
        /// Supprime les documents temporaires laissés dans le dossier temporaire du système
        /// </summary>
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), CommonLib.SoftwareDesc.SoftName);
            if (System.IO.Directory.Exists(Dir)) try { System.IO.Directory.Delete(Dir, true); } catch (System.IO.IOException) { }
        }
    }
}
