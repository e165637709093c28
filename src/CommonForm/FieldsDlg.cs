/*
 * A modal entry form laid out as a two-column table, with a fixed 140-pixel label column and a
 * control column that fills the rest, and Valider and Annuler at the bottom. Callers add rows
 * through Add or its typed helpers, call ShowDialog, and read the returned controls when the
 * result is OK. Each row makes the form taller, up to 700 pixels, after which the table scrolls.
 * Valider closes the form only if the optional Check delegate allows it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Fiche de saisie : une ligne libellé + champ par valeur, boutons Valider et Annuler.
    /// Chaque champ porte le nom de sa colonne.
    /// </summary>
    public class FieldsDlg : Form
    {
        public readonly TableLayoutPanel Fields = new TableLayoutPanel();
        public readonly Button BtnOk = new Button { Text = "Valider", Name = "BtnOk" };

        /// <summary>
        /// Contrôle avant la fermeture par Valider ; false garde la fiche ouverte
        /// </summary>
        public Func<bool> Check;

        public FieldsDlg(string ATitle)
        {
            Text                                            = ATitle;
            Width                                           = 520;
            // The starting height covers only the title and the button bar; each Add then adds its
            // row height.
            Height                                          = 90;
            StartPosition                                   = FormStartPosition.CenterParent;
            FormBorderStyle                                 = FormBorderStyle.FixedDialog;
            MaximizeBox                                     = false;
            MinimizeBox                                     = false;
            ShowInTaskbar                                   = false;
            Fields.Dock                                     = DockStyle.Fill;
            Fields.ColumnCount                              = 2;
            Fields.AutoScroll                               = true;
            Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            Fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Right-to-left flow puts the first button added, Annuler, at the far right and
            // Valider to its left.
            FlowLayoutPanel Bar                             = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button BtnCancel                                = new Button { Text = "Annuler", Name = "BtnCancel", DialogResult = DialogResult.Cancel };
            Bar.Controls.Add(BtnCancel);
            Bar.Controls.Add(BtnOk);
            // Mono's NumericUpDown can miss a first key typed over a value set in code: each number
            // field takes the value its text shows before Check and the callers read it.
            BtnOk.Click                                     += (s, e) => { foreach (NumericUpDown Num in Fields.Controls.OfType<NumericUpDown>()) { decimal Typed; if (decimal.TryParse(Num.Text, out Typed)) Num.Value = Math.Min(Num.Maximum, Math.Max(Num.Minimum, Typed)); } };
            // Valider has no DialogResult of its own, so the form stays open unless this handler
            // sets OK. It runs after the number handler above because it is attached later.
            BtnOk.Click                                     += (s, e) => { if (Check == null || Check()) DialogResult = DialogResult.OK; };
            // Enter goes through the same click handlers, including Check; Escape cancels.
            AcceptButton                                    = BtnOk;
            CancelButton                                    = BtnCancel;
            // Docked controls are laid out in reverse order of addition. The bar, added last,
            // takes the bottom edge first and the table fills what remains; swapping these two
            // lines would let the table cover the bar.
            Controls.Add(Fields);
            Controls.Add(Bar);
        }

        /// <summary>
        /// Ajoute une ligne ; la fiche grandit avec elle
        /// </summary>
        public T Add<T>(string AName, string ALabel, T AControl) where T : Control
        {
            // Example: a 22-pixel control gives a 28-pixel row, so three such rows grow a new form
            // from 90 to 174 pixels.
            int RowHeight                                   = AControl.Height + 6;
            AControl.Name                                   = AName;
            AControl.Dock                                   = DockStyle.Fill;
            // The table fills two cells per row, so the label lands in the first column and the
            // control in the second. Anything added to Fields without a label would shift every
            // later pair.
            Fields.Controls.Add(new Label { Text = ALabel, AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            Fields.Controls.Add(AControl);
            Fields.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));
            Height                                          = Math.Min(700, Height + RowHeight);
            return AControl;
        }

        public TextBox AddText(string AName, string ALabel, object AValue, bool AMultiline = false)
        {
            return Add(AName, ALabel, new TextBox { Text = Convert.ToString(AValue), Multiline = AMultiline, Height = AMultiline ? 60 : 22, ScrollBars = AMultiline ? ScrollBars.Vertical : ScrollBars.None });
        }

        public NumericUpDown AddNumber(string AName, string ALabel, object AValue, int ADecimals = 0)
        {
            NumericUpDown Num                               = new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000, DecimalPlaces = ADecimals, Height = 22 };
            // Null or DBNull shows 0.
            Num.Value                                       = AValue == null || AValue == DBNull.Value ? 0 : Convert.ToDecimal(AValue);
            return Add(AName, ALabel, Num);
        }

        public DateTimePicker AddDate(string AName, string ALabel, object AValue)
        {
            // Null or DBNull shows today's date.
            return Add(AName, ALabel, new DateTimePicker { Format = DateTimePickerFormat.Short, Value = AValue == null || AValue == DBNull.Value ? DateTime.Today : Convert.ToDateTime(AValue), Height = 22 });
        }

        public ComboBox AddCombo(string AName, string ALabel, object ADataSource, string ADisplay, string AValueMember, object AValue)
        {
            ComboBox Combo                                  = Add(AName, ALabel, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Height = 22, DisplayMember = ADisplay, ValueMember = AValueMember, DataSource = ADataSource });
            // The value is applied once the form is shown, after the combo is bound; with null or
            // DBNull the combo keeps the item the binding selected.
            Shown                                           += (s, e) => { if (AValue != null && AValue != DBNull.Value) Combo.SelectedValue = AValue; };
            return Combo;
        }
    }
}
