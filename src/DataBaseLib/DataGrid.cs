using System;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// Outils des grilles liées aux requêtes
    /// </summary>
    public static class DataGrid
    {
        /// <summary>
        /// Sélectionne la ligne dont la colonne "Id" vaut AId (-1 : aucune en particulier)
        /// </summary>
        public static void MoveToIndex(DataGridView AGrid, int AId)
        {
            if (AId < 0) return;
            foreach (DataGridViewRow Row in AGrid.Rows)
            {
                if (Convert.ToInt32(Row.Cells["Id"].Value) != AId) continue;
                AGrid.ClearSelection();
                Row.Selected = true;
                AGrid.CurrentCell = Row.Cells[AGrid.FirstDisplayedCell != null ? AGrid.FirstDisplayedCell.ColumnIndex : 0];
                return;
            }
        }

        /// <summary>
        /// Id de la ligne sélectionnée, -1 si aucune
        /// </summary>
        public static int GetSelectedRowId(DataGridView AGrid)
        {
            DataGridViewRow Row = AGrid.CurrentRow ?? (AGrid.SelectedRows.Count > 0 ? AGrid.SelectedRows[0] : null);
            if (Row == null) return -1;
            return Convert.ToInt32(Row.Cells["Id"].Value);
        }
    }
}
