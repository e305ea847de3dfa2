/*
 * Supplies an image-based grid column whose new cells are built as progress cells.
 */
using System.Windows.Forms;

namespace DataGridViewProgress
{
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            // The grid clones this template for new rows, so each cell becomes a progress cell.
            this.CellTemplate = new DataGridViewProgressCell();
        }
    }
}
