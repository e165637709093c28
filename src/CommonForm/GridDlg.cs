/*
 * A read-only list window. ALoad supplies the grid's table, and Reload calls it in the constructor
 * and again after each button action. Rows are selected whole and one at a time. A column named Id
 * is hidden but used to keep the same row selected across reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Fenêtre de liste : une grille remplie par une requête et une barre de boutons
    /// </summary>
    public class GridDlg : Form
    {
        public readonly DataGridView Grid = new DataGridView();
        public readonly FlowLayoutPanel ButtonBar = new FlowLayoutPanel();
        readonly Func<DataTable> FLoad;

        public GridDlg(string ATitle, Func<DataTable> ALoad)
        {
            FLoad                                           = ALoad;
            Text                                            = ATitle;
            Size                                            = new Size(900, 500);
            StartPosition                                   = FormStartPosition.CenterParent;
            ShowInTaskbar                                   = false;
            Grid.Dock                                       = DockStyle.Fill;
            Grid.ReadOnly                                   = true;
            Grid.AllowUserToAddRows                         = false;
            Grid.AllowUserToDeleteRows                      = false;
            Grid.SelectionMode                              = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect                                = false;
            Grid.RowHeadersVisible                          = false;
            Grid.BackgroundColor                            = Color.White;
            ButtonBar.Dock                                  = DockStyle.Bottom;
            ButtonBar.Height                                = 36;
            ButtonBar.FlowDirection                         = FlowDirection.RightToLeft;
            // Attached before the first Reload so the columns generated by that binding are caught
            // too; the hidden Id column stays in the data for SelectedId.
            Grid.ColumnAdded                                += (s, e) => { if (e.Column.Name == "Id") e.Column.Visible = false; };
            Controls.Add(Grid);
            Controls.Add(ButtonBar);
            // Added first, so the right-to-left bar shows it at the right end. With no action it
            // does not reload and just closes the form as Cancel.
            AddButton("Fermer", null).DialogResult          = DialogResult.Cancel;
            // ALoad runs here, during construction, before the window is shown.
            Reload();
        }

        /// <summary>
        /// Ajoute un bouton ; après AAction la liste est relue
        /// </summary>
        public Button AddButton(string AText, Action AAction)
        {
            Button Btn                                      = new Button { Text = AText, Name = AText, AutoSize = true };
            // The list is reloaded after every action; if the action throws, the reload is
            // skipped.
            if (AAction != null) Btn.Click                  += (s, e) => { AAction(); Reload(); };
            ButtonBar.Controls.Add(Btn);
            return Btn;
        }

        /// <summary>
        /// Relit la liste et garde la ligne sélectionnée
        /// </summary>
        public void Reload()
        {
            // On the first load there is no Id column yet, so -1 is passed on.
            int Id                                          = Grid.Columns.Contains("Id") ? SelectedId : -1;
            Grid.DataSource                                 = FLoad();
            DataBaseLib.DataGrid.MoveToIndex(Grid, Id);
        }

        /// <summary>
        /// Id de la ligne sélectionnée, -1 si la liste est vide
        /// </summary>
        public int SelectedId
        {
            // With no rows the helper is not called and -1 comes back.
            get { return Grid.Rows.Count > 0 ? DataBaseLib.DataGrid.GetSelectedRowId(Grid) : -1; }
        }
    }
}
