using System;
using System.Globalization;
using System.Text;

namespace CommonLib
{
    public static class Strings
    {
        /// <summary>
        /// Remplace les lettres accentuées par leur lettre simple (é → e, à → a, ç → c, ...)
        /// </summary>
        public static string AccentReplace(string AText)
        {
            StringBuilder Result                            = new StringBuilder();
            foreach (char C in AText.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(C) != UnicodeCategory.NonSpacingMark) Result.Append(C);
            }
            return Result.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Champs d'une ligne délimitée par ASeparator ; un champ entre guillemets peut contenir le séparateur ("" = ")
        /// </summary>
        public static string[] SplitFields(string ALine, char ASeparator)
        {
            System.Collections.Generic.List<string> Fields  = new System.Collections.Generic.List<string>();
            StringBuilder Field                             = new StringBuilder();
            bool Quoted                                     = false;
            for (int i = 0; i < ALine.Length; i++)
            {
                char C                                      = ALine[i];
                if (C == '"' && Quoted && i + 1 < ALine.Length && ALine[i + 1] == '"') { Field.Append('"'); i++; }
                else if (C == '"') Quoted = !Quoted;
                else if (C == ASeparator && !Quoted) { Fields.Add(Field.ToString()); Field.Clear(); }
                else Field.Append(C);
            }
            Fields.Add(Field.ToString());
            return Fields.ToArray();
        }
    }
}
