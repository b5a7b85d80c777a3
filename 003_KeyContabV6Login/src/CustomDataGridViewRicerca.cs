/// <summary>
/// A DataGridView where Enter never moves the current cell: both overrides reassign the cell that
/// is already current and consume the key.
/// </summary>
public class CustomDataGridViewRicerca : DataGridView
{
    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (keyData == Keys.Enter)
        {
            if (CurrentCell == null)
                return true;
            int cellaCorrenteColonna = CurrentCell.ColumnIndex;
            int cellaCorrenteRiga = CurrentCell.RowIndex;

            // Reassigning the same cell keeps the cursor fixed, and returning true stops the grid
            // from moving down a row.
            CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    //Permette di digitare la enter per schiacciare il tasto ricerca
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyData == Keys.Enter && CurrentCell != null)
        {
            int cellaCorrenteColonna = CurrentCell.ColumnIndex;
            int cellaCorrenteRiga = CurrentCell.RowIndex;

            CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
            e.Handled = true;
        }
        base.OnKeyDown(e);
    }
}
