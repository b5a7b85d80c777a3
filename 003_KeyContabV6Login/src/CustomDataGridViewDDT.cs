/*
 * A DataGridView whose ProcessDialogKey moves Enter one column right, or back one column from the
 * last column. Its OnKeyDown acts only on Enter: an Enter key-down with a current
 * cell advances the selection and is marked handled.
 */
using CustomMessageBox;

public class CustomDataGridViewDDT : DataGridView
{
    protected override bool ProcessDialogKey(Keys keyData)
    {
        int cellaCorrenteColonna = 0;
        int cellaCorrenteRiga = 0;

        try
        {
            if (keyData == Keys.Enter && CurrentCell != null)
            {
                cellaCorrenteColonna = CurrentCell.ColumnIndex;
                cellaCorrenteRiga = CurrentCell.RowIndex;

                // Example with 4 columns: Enter in column 2 lands on column 3, and Enter in column
                // 3 returns to column 2.
                if (cellaCorrenteColonna != ColumnCount - 1)
                {
                    CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
                    return true; //altrimenti qualdo sposto la cosa poi ritorna a selezionare la cella
                }
                else
                {
                    CurrentCell = this[cellaCorrenteColonna - 1, cellaCorrenteRiga];
                    return true;
                }
            }
        }
        catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
        {
            RJMessageBox.Show("Valore Non Conforme Per la Cella Corrente",
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        return base.ProcessDialogKey(keyData);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Only Enter advances one column here or stays put on the last column.
        if (CurrentCell != null)
        {
            int cellaCorrenteColonna = CurrentCell.ColumnIndex;
            int cellaCorrenteRiga = CurrentCell.RowIndex;

            if (e.KeyCode == Keys.Enter && cellaCorrenteColonna != ColumnCount - 1)
            {
                CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
                e.Handled = true;
            }
        }
        base.OnKeyDown(e);
    }
}
