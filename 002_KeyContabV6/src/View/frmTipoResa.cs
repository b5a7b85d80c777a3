/*
 * Shows the service's resa types in a read-only grid on load; double-clicking a cell or row
 * header, or pressing Enter, copies the current row's first cell into the caller's focused control
 * and closes.
 */
using KeyComponent;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View;

public partial class frmTipoResa : Form
{
    private readonly Form frmChiamante;

    ServiceFatturaElettronica serFattEle = new ServiceFatturaElettronica();

    public frmTipoResa(Form frmChiamante)
    {
        InitializeComponent();

        this.frmChiamante = frmChiamante;
    }
    void btnChiudiForm_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void frmTipoResa_Load(object sender, EventArgs e)
    {
        dtgvTipoResa.DataSource = serFattEle.recuperaTipoResa();      
    }
    void InviaDati()
    {
        // With no current row, such as on an empty grid, nothing is sent and the form stays open.
        if (dtgvTipoResa.CurrentRow == null)
        {
            return;
        }

        // Writes to whichever caller control has focus at this moment.
        frmChiamante.ActiveControl.Text = dtgvTipoResa.CurrentRow.Cells[0].Value.ToString();

        Close();
    }
    private void dtgvTipoResa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        InviaDati();
    }

    private void dtgvTipoResa_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        InviaDati();
    }

    private void dtgvTipoResa_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.Enter))
        {
            InviaDati();
        }
    }

    /// <summary>
    /// KeyPreview lets Escape reach this handler even while the grid has focus.
    /// </summary>
    private void frmTipoResa_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.Escape))
        {
            Close();
        }
    }
}
