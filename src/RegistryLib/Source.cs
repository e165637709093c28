using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Win32;

namespace RegistryLib
{
    /// <summary>
    /// Lieux d'enregistrement des réglages
    /// </summary>
    public enum ConfigType { Registry, XmlFile }

    /// <summary>
    /// Lecture et écriture des réglages, dans le registre (HKCU\Software\SoftName) ou dans un
    /// fichier XML à côté du programme
    /// </summary>
    public static class Source
    {
        /// <summary>
        /// The registry is used unless a caller switches to the XML file.
        /// </summary>
        public static ConfigType Type = ConfigType.Registry;

        static string XmlFileName
        {
            // The file sits in the program folder and is named after the software, plus ".xml".
            get { return CommonLib.Path.Software() + CommonLib.SoftwareDesc.SoftName + ".xml"; }
        }

        /// <summary>
        /// Valeur AName de la section AKey, ADefault si absente
        /// </summary>
        public static string Read(string AKey, string AName, string ADefault)
        {
            if (Type == ConfigType.Registry)
            {
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(RegPath(AKey)))
                {
                    // Key is null when the section has never been written.
                    object Value = Key == null ? null : Key.GetValue(AName);
                    return Value == null ? ADefault : Value.ToString();
                }
            }
            // Reading never creates the file or any element.
            XmlElement Node = SettingElement(LoadXml(), AKey, AName, false);
            return Node == null ? ADefault : Node.InnerText;
        }

        public static void Write(string AKey, string AName, string AValue)
        {
            if (Type == ConfigType.Registry)
            {
                // CreateSubKey opens the section or creates it, so the first write needs no setup.
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RegPath(AKey))) Key.SetValue(AName, AValue);
                return;
            }
            XmlDocument Doc = LoadXml();
            SettingElement(Doc, AKey, AName, true).InnerText = AValue;
            // The whole document is rewritten on every write.
            Doc.Save(XmlFileName);
        }

        /// <summary>
        /// Efface la valeur AName de la section AKey
        /// </summary>
        public static void Delete(string AKey, string AName)
        {
            if (Type == ConfigType.Registry)
            {
                // Passing false makes a missing value a no-op instead of an exception.
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(RegPath(AKey), true)) if (Key != null) Key.DeleteValue(AName, false);
                return;
            }
            XmlDocument Doc = LoadXml();
            XmlElement Node = SettingElement(Doc, AKey, AName, false);
            // A missing value leaves the file untouched.
            if (Node == null) return;
            Node.ParentNode.RemoveChild(Node);
            Doc.Save(XmlFileName);
        }

        public static int ReadInt(string AKey, string AName, int ADefault)
        {
            int Value;
            // A missing or non-numeric value gives ADefault.
            return int.TryParse(Read(AKey, AName, ""), out Value) ? Value : ADefault;
        }

        public static bool ReadBool(string AKey, string AName, bool ADefault)
        {
            bool Value;
            return bool.TryParse(Read(AKey, AName, ""), out Value) ? Value : ADefault;
        }

        static string RegPath(string AKey)
        {
            // An empty section maps to the software's root key.
            return "Software\\" + CommonLib.SoftwareDesc.SoftName + (AKey == "" ? "" : "\\" + AKey);
        }

        static XmlDocument LoadXml()
        {
            XmlDocument Doc = new XmlDocument();
            // Without a file, an empty Settings root is used; it reaches disk only on the first
            // Write.
            if (System.IO.File.Exists(XmlFileName)) Doc.Load(XmlFileName);
            else Doc.AppendChild(Doc.CreateElement("Settings"));
            return Doc;
        }

        static XmlElement SettingElement(XmlDocument ADoc, string AKey, string AName, bool ACreate)
        {
            XmlElement Parent = ADoc.DocumentElement;
            // The path is Settings/section/name, with an empty section stored under "Main".
            foreach (string Name in new[] { AKey == "" ? "Main" : AKey, AName })
            {
                // Only the first child with that name is used.
                XmlElement Child = Parent[Name];
                if (Child == null)
                {
                    if (!ACreate) return null;
                    Child = (XmlElement)Parent.AppendChild(ADoc.CreateElement(Name));
                }
                Parent = Child;
            }
            return Parent;
        }
    }
}
