/*
 * A DataGridView that moves across a row on Enter. ProcessDialogKey and OnKeyDown both step one
 * column to the right. On the last column, ProcessDialogKey steps back one column, while OnKeyDown
 * reassigns the same cell and stays put.
 */
using CustomMessageBox;

public class CustomDataGridViewCaricoFattura : DataGridView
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

                // With 5 columns, Enter in column 4 moves to column 3 and the next Enter moves
                // back to column 4, so repeated Enter alternates between the last two columns.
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
            // A matching exception only shows the message. Control then reaches the base handler,
            // which processes the key in the grid's default way.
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
                e.Handled = true;
            }
            else
            {
                CurrentCell = this[cellaCorrenteColonna, cellaCorrenteRiga];
                e.Handled = true;
            }
        }
        base.OnKeyDown(e);
    }
}
