/*
 * Shows the dialogs of the evaluation copy: a reminder message built entirely in code, a printable
 * mail-order form, and the unlock-key entry. Order fills a FieldsDlg with the current file's
 * company details, a licence count whose total follows Data.Price, and the publisher address. When
 * the dialog's Check runs, it prints the assembled text through Print. SerialKey stores a key only
 * after the licence server accepts it, then calls Key.Reset so that Key.IsShareware asks the
 * server again instead of reusing its cached answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonForm;
using CommonLib;

namespace SharewareLib
{
    /// <summary>
    /// Dialogues de la version shareware
    /// </summary>
    public static class Dialog
    {
        /// <summary>
        /// Texte du bouton du dernier message
        /// </summary>
        public static string BtnText = "";

        /// <summary>
        /// Message de la version d'évaluation, avec les façons de commander
        /// </summary>
        public static void Message()
        {
            using (Form Dlg = new Form())
            {
                // Setting DialogResult on the button makes a click close the modal form without
                // any click handler.
                Button Btn                                  = new Button { Text = "Continuer l'évaluation", Name = "BtnContinue", AutoSize = true, Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                Dlg.Text                                    = SoftwareDesc.SoftName + " - Version d'évaluation";
                Dlg.Size                                    = new Size(520, 280);
                Dlg.StartPosition                           = FormStartPosition.CenterScreen;
                Dlg.FormBorderStyle                         = FormBorderStyle.FixedDialog;
                Dlg.MaximizeBox                             = false;
                Dlg.MinimizeBox                             = false;
                Dlg.ShowInTaskbar                           = false;
                // The label is added before the button because docking lays out the last-added
                // control first: the bottom-docked button claims its strip, and the filled label
                // takes the remaining space.
                Dlg.Controls.Add(new Label
                {
                    Name                                    = "LabMessage",
                    Dock                                    = DockStyle.Fill,
                    Padding                                 = new Padding(12),
                    Text                                    = "Cette copie de " + SoftwareDesc.SoftName + " est une version d'évaluation non enregistrée.\n\n"
                                                            + "Pour l'enregistrer, commandez votre clé de déblocage :\n"
                                                            + "  - en ligne (carte bleue ou compte Paypal) : menu Enregistrement > En ligne ;\n"
                                                            + "  - par courrier (chèque ou mandat) : menu Enregistrement > Par courrier.\n\n"
                                                            + "Saisissez ensuite la clé reçue : menu Enregistrement > Saisie de la clé de déblocage."
                });
                Dlg.Controls.Add(Btn);
                // AcceptButton makes Enter close the dialog through the same button.
                Dlg.AcceptButton                            = Btn;
                Dlg.ShowDialog();
                // This is read after ShowDialog returns, so BtnText keeps the caption of the
                // message's button for later callers.
                BtnText                                     = Btn.Text;
            }
        }

        /// <summary>
        /// Bon de commande à envoyer par courrier, avec les coordonnées de l'entreprise, imprimable
        /// </summary>
        public static void Order()
        {
            // Only the first row is used if the file has several COMPANY rows. With no row, every
            // field starts empty.
            DataTable Table                                 = DataBaseLib.DB.Select("SELECT CompanyName, Address, ZipCode, City, Country, Phone, Email FROM COMPANY WHERE Id_File = @p0", AppLib.AppData.Id_File);
            string[] Labels                                 = { "Société", "Adresse", "Code postal", "Ville", "Pays", "Téléphone", "E-mail" };
            using (FieldsDlg Dlg = new FieldsDlg("Commande par courrier (Chèque ou Mandat)"))
            {
                List<TextBox> Fields                        = new List<TextBox>();
                // Column i of the query is paired with Labels[i], so the seven selected columns
                // and the seven labels must keep the same order and count. Fields keeps the text
                // boxes in that order for the printout.
                for (int i = 0; i < Labels.Length; i++) Fields.Add(Dlg.AddText(Table.Columns[i].ColumnName, Labels[i], Table.Rows.Count > 0 ? Table.Rows[0][i] : ""));
                NumericUpDown Quantity                      = Dlg.AddNumber("Quantity", "Nombre de licences", 1);
                Quantity.Minimum                            = 1;
                Label Total                                 = Dlg.Add("Total", "Montant", new Label { TextAlign = ContentAlignment.MiddleLeft });
                TextBox Publisher                           = Dlg.AddText("Publisher", "A envoyer à", PublisherAddress(), true);
                Publisher.ReadOnly                          = true;
                // Example: with 3 licences and a price of 29, the label reads "3 x 29.00 € = 87.00
                // €". The decimal separator follows the current culture.
                EventHandler ShowTotal                      = (s, e) => Total.Text = Quantity.Value + " x " + Data.Price.ToString("0.00") + " € = " + (Quantity.Value * Data.Price).ToString("0.00") + " €";
                Quantity.ValueChanged                       += ShowTotal;
                // Called once directly so the label shows a total before the user touches the
                // quantity.
                ShowTotal(null, null);
                Dlg.BtnOk.Text                              = "Imprimer";
                Dlg.StartPosition                           = FormStartPosition.CenterScreen;
                // Builds the printout from the fields as they are when Check runs. It returns
                // Print's result, which is false when the printer choice is cancelled or the
                // printer is invalid.
                Dlg.Check                                   = () =>
                {
                    List<string> Lines                      = new List<string> { "Bon de commande " + SoftwareDesc.SoftName + " - " + DateTime.Today.ToShortDateString(), "" };
                    for (int i = 0; i < Labels.Length; i++) Lines.Add(Labels[i] + " : " + Fields[i].Text);
                    Lines.AddRange(new[] { "", "Licences : " + Total.Text, "Règlement par chèque ou mandat à l'ordre de TalveRen.", "", "A envoyer à :" });
                    // The publisher address contains '\n', so splitting it gives one printed line
                    // per part of the address.
                    Lines.AddRange(PublisherAddress().Split('\n'));
                    return Print(Lines);
                };
                Dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Saisie de la clé de déblocage : elle n'est enregistrée que si le serveur de licences l'accepte
        /// </summary>
        public static void SerialKey()
        {
            using (FieldsDlg Dlg = new FieldsDlg("Saisie de la clé de déblocage"))
            {
                TextBox Text                                = Dlg.AddText("Key", "Clé de déblocage", "");
                Dlg.StartPosition                           = FormStartPosition.CenterScreen;
                Dlg.Check                                   = () =>
                {
                    string Value                            = Text.Text.Trim();
                    // An empty key, a refused key or an unreachable server returns false before
                    // anything is written. sk.Check shows the refusal message itself.
                    if (!SLib.sk.Check(Value, true)) return false;
                    // A 23-character key is stored through CryptoString.Crypt; any other length is
                    // stored as typed. Key.IsShareware decrypts a stored value only when it is 23
                    // characters long.
                    RegistryLib.Source.Write("Shareware", "Key", Value.Length == 23 ? EncryptionLib.CryptoString.Crypt(Value) : Value);
                    // Clearing the cached server answer lets the next Key.IsShareware call, for
                    // example from Demo.Menu, reflect the new key.
                    Key.Reset();
                    MessageBox.Show("Votre copie est enregistrée. Merci.", "Clé de déblocage", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                };
                Dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Used for both the read-only field and the printed form, so the two always show the same
        /// text.
        /// </summary>
        static string PublisherAddress()
        {
            return "TalveRen - Service des commandes\nAdresse postale : voir " + SoftwareDesc.WebSite + "/commande";
        }

        /// <summary>
        /// Imprime ALines sur l'imprimante choisie ; false si l'impression est annulée
        /// </summary>
        static bool Print(List<string> ALines)
        {
            // The font and document are disposed only after Doc.Print has finished inside the
            // using block.
            using (PrintDocument Doc = new PrintDocument())
            using (PrintDialog PrintDlg = new PrintDialog { Document = Doc, UseEXDialog = true })
            using (Font Font = new Font("Arial", 11))
            {
                Doc.DocumentName                            = "Bon de commande";
                Doc.PrintPage                               += (s, e) =>
                {
                    // Every line is drawn on one page, starting at the top margin. Each line sits
                    // one font height plus 2 units below the previous one.
                    float Y = e.MarginBounds.Top;
                    foreach (string Line in ALines) { e.Graphics.DrawString(Line, Font, Brushes.Black, e.MarginBounds.Left, Y); Y += Font.GetHeight(e.Graphics) + 2; }
                };
                // Cancelling the printer choice returns false, so the Check lambda returns false.
                if (PrintDlg.ShowDialog() != DialogResult.OK) return false;
                // Only InvalidPrinterException is turned into a message and a false result. Any
                // other exception from printing propagates.
                try { Doc.Print(); }
                catch (InvalidPrinterException ex) { MessageBox.Show("Impression impossible :\r\n" + ex.Message, "Imprimer", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
                return true;
            }
        }
    }
}
