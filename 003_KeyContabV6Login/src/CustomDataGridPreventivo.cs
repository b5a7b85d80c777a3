/*
 * A DataGridView where Enter moves across a row instead of down a column. ProcessDialogKey steps
 * to the next column, and from the last column it wraps to column 2 of the following row.
 * OnKeyDown handles Enter the same way, but on the last column it leaves the cell where it is. An
 * InvalidOperationException with the filtered HResult raised during the move is reported in a
 * message box.
 */
using CustomMessageBox;

public class CustomDataGridPreventivo : DataGridView
{
    protected override bool ProcessDialogKey(Keys keyData)
    {
        try
        {
            if (keyData == Keys.Enter && CurrentCell != null)
            {
                int cellaCorrenteColonna = CurrentCell.ColumnIndex;
                int cellaCorrenteRiga = CurrentCell.RowIndex;

                // Example with 6 columns: Enter in column 3 of row 4 goes to column 4 of row 4,
                // and Enter in column 5 goes to column 2 of row 5.
                if (cellaCorrenteColonna != Columns.Count - 1)
                {
                    CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
                    return true; //altrimenti qualdo sposto la cosa poi ritorna a selezionare la cella
                }
                else //A colonna == Columns.Count - 1
                {
                    //Aggiorna sempre per evitare errori di tipo:
                    //can not set currentcell if datagridview is renewing its rows from datasource
                    if (cellaCorrenteRiga + 1 >= RowCount)
                        return base.ProcessDialogKey(keyData);
                    CurrentCell = this[2, cellaCorrenteRiga + 1];
                    return true;
                }
            }
        }
        catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
        {
            // Only this exception type with this HResult is caught. After the message, the key
            // falls through to the base handler below.
            RJMessageBox.Show("Valore Non Conforme Per la Cella Corrente",
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

            if (cellaCorrenteColonna != Columns.Count - 1)
            {
                CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
                e.Handled = true; //Non fa effetto il click del button ricerca alla pressione del tasto enter
            }
            else //A colonna == Columns.Count - 1
            {
                CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
                e.Handled = true;
            }
        }
        base.OnKeyDown(e);
    }
}
