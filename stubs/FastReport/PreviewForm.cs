// Stand-in for the FastReport preview window (outside code that no registry serves): the title and
// parameters on top, one grid per table of the report (named after the table), a print button.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>
    /// Aperçu d'un rapport
    /// </summary>
    public class PreviewForm : Form
    {
        public PreviewForm(Report AReport)
        {
            Text                                            = "Aperçu - " + AReport.Title;
            Size                                            = new Size(1000, 650);
            StartPosition                                   = FormStartPosition.CenterParent;
            ShowInTaskbar                                   = false;
            TableLayoutPanel Tables                         = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = Math.Max(1, AReport.Tables.Count) };
            foreach (DataTable Table in AReport.Tables)
            {
                // Each registered table is shown directly as a read-only grid. FastReport's own
                // preview instead shows the pages produced from the report's template, where
                // registered data appears only as that template uses it.
                DataGridView Grid                           = new DataGridView { Name = Table.TableName, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = Color.White, DataSource = Table };
                GroupBox Box                                = new GroupBox { Text = Table.TableName + " (" + Table.Rows.Count.ToString() + ")", Dock = DockStyle.Fill };
                Box.Controls.Add(Grid);
                Shown                                       += (s, e) => Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                Tables.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / AReport.Tables.Count));
                Tables.Controls.Add(Box);
            }
            Panel Top                                       = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = Color.White };
            Top.Controls.Add(new Label { Text = AReport.ParametersText(), Dock = DockStyle.Top, Height = 20, Padding = new Padding(8, 0, 0, 0) });
            Top.Controls.Add(new Label { Name = "Title", Text = AReport.Title, Dock = DockStyle.Top, Height = 30, Padding = new Padding(8, 6, 0, 0), Font = new Font(Font.FontFamily, 12, FontStyle.Bold) });
            FlowLayoutPanel Bar                             = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button BtnClose                                 = new Button { Text = "Fermer", Name = "Fermer", DialogResult = DialogResult.Cancel };
            Button BtnPrint                                 = new Button { Text = "Imprimer", Name = "Imprimer" };
            BtnPrint.Click                                  += (s, e) =>
            {
                try { AReport.Print(); }
                catch (Exception ex) { MessageBox.Show("Impression impossible :\r\n" + ex.Message, "Imprimer", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            };
            Bar.Controls.Add(BtnClose);
            Bar.Controls.Add(BtnPrint);
            CancelButton                                    = BtnClose;
            Controls.Add(Tables);
            Controls.Add(Top);
            Controls.Add(Bar);
        }
    }
}
