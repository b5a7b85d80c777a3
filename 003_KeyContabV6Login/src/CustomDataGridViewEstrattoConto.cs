/*
 * A DataGridView where Enter moves one column right within the current row. From the last column
 * it steps back one column instead. Both ProcessDialogKey and OnKeyDown consume Enter, so the grid
 * never applies its default move down a row for it.
 */
using CustomMessageBox;

public class CustomDataGridViewEstrattoConto : DataGridView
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

                // Both branches end by returning true, so every Enter handled here is consumed.
                // With 4 columns, Enter in column 3 goes to column 2, and Enter in column 2 goes
                // back to column 3.
                if (cellaCorrenteColonna != ColumnCount - 1)
                {
                    CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
                }
                else if (cellaCorrenteColonna == ColumnCount - 1)
                {
                    CurrentCell = this[cellaCorrenteColonna - 1, cellaCorrenteRiga];
                    return true; //altrimenti qualdo sposto la cosa poi ritorna a selezionare la cella
                }

                return true;
            }
        }
        catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
        {
            // A matching exception is reported, and then the key still goes to the base handler.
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

            if (cellaCorrenteColonna != ColumnCount - 1)
            {
                CurrentCell = this[cellaCorrenteColonna + 1, cellaCorrenteRiga];
            }
            else
            {
                CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
                e.Handled = true; //Non fa effetto il click del button ricrca alla pressione del tasto enter
            }

            // Set for every Enter, whichever branch ran, before the base handler is called.
            e.Handled = true;
        }
        base.OnKeyDown(e);
    }
}
