/*
 * Applies one fixed look and behaviour to the DataGridView passed in: dark headers with white
 * text, grey alternating rows, the same 9-point font for headers and cells, keystroke editing,
 * both scroll bars and docking that fills the parent. It keeps no state, so one instance can style
 * any number of grids.
 */
using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service;

public class ServiceDataGridView
{
    public void PersonalizzaDataGrid(DataGridView dataGridView)
    {
        // Users cannot delete rows from the grid itself, so deletions have to go through code.
        dataGridView.AllowUserToDeleteRows = false;
        // AlternatingRowsDefaultCellStyle takes precedence over RowsDefaultCellStyle set below, so
        // alternate rows show light grey and the others white smoke.
        dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        dataGridView.BackgroundColor = Color.WhiteSmoke;
        dataGridView.BorderStyle = BorderStyle.None;
        dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
        dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(65, 65, 65);
        dataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular,
            GraphicsUnit.Point);
        dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
        dataGridView.ColumnHeadersDefaultCellStyle.NullValue = null;
        dataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(65, 65, 65);
        dataGridView.ColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        dataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridView.DefaultCellStyle.BackColor = SystemColors.Window;
        dataGridView.DefaultCellStyle.Font =
            new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
        dataGridView.DefaultCellStyle.ForeColor = SystemColors.ControlText;
        dataGridView.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
        dataGridView.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
        dataGridView.Dock = DockStyle.Fill;
        dataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
        // Header visual styles must be off, otherwise the system theme draws the headers and the
        // colours set above are not shown.
        dataGridView.EnableHeadersVisualStyles = false;
        dataGridView.GridColor = Color.WhiteSmoke;
        dataGridView.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridView.RowHeadersDefaultCellStyle.BackColor = Color.WhiteSmoke;
        dataGridView.RowHeadersDefaultCellStyle.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular,
            GraphicsUnit.Point);
        dataGridView.RowHeadersDefaultCellStyle.ForeColor = Color.FromArgb(65, 65, 65);
        dataGridView.RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(65, 65, 65);
        dataGridView.RowHeadersDefaultCellStyle.SelectionForeColor = Color.WhiteSmoke;
        dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        dataGridView.RowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        dataGridView.RowsDefaultCellStyle.Font =
            new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
        dataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(65, 65, 65);
        dataGridView.RowsDefaultCellStyle.NullValue = null;
        // The template height applies to rows added after this call.
        dataGridView.RowTemplate.Height = 25;
        dataGridView.ScrollBars = ScrollBars.Both;
    }
}
