/*
 * Makes Enter step to the next column of the same row, and from the last column step back one, so
 * repeated Enter alternates between the last two columns. ProcessDialogKey does the step-back.
 * OnKeyDown moves right but keeps the last cell in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KeyComponent.Component;

public class CustomDataGridViewDDT : DataGridView
{
    protected override bool ProcessDialogKey(Keys keyData)
        {
            int myColumIndex = 0;
            int myRowIndex = 0;
            try
            {
                if (keyData == Keys.Return && CurrentCell != null)
                {
                    myColumIndex = CurrentCell.ColumnIndex;
                    myRowIndex = CurrentCell.RowIndex;
                    if (myColumIndex == ColumnCount - 1)
                    {
                        // Example: with 4 columns, Enter at column 3 goes to column 2 and the next
                        // Enter returns to column 3. The row stays the same.
                        CurrentCell = this[myColumIndex - 1, myRowIndex];
                        return true;
                    }
                    else
                    {
                        CurrentCell = this[myColumIndex + 1, myRowIndex];
                        return true;
                    }
                }
            }
            catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
            {
                // Raised when the cell change cannot be committed. The message is shown and Enter
                // falls through to the base handler.
                MessageBox.Show("Valore Non Conforme Per la Cella Corrente","Errore",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            return base.ProcessDialogKey(keyData);

        }
    protected override void OnKeyDown(KeyEventArgs e)
    {
        // KeyCode ignores modifiers, so Shift+Enter or Ctrl+Enter also take this branch.
        // ProcessDialogKey instead compares the full key data with Keys.Return.
        if (CurrentCell != null && e.KeyCode == Keys.Return)
        {
            var myColumIndex = CurrentCell.ColumnIndex;
            var myRowIndex = CurrentCell.RowIndex;
            if (myColumIndex == ColumnCount - 1)
            {
                CurrentCell = this[myColumIndex, myRowIndex];
                e.Handled = true;
            }
            else
            {
                CurrentCell = this[myColumIndex + 1, myRowIndex];
                e.Handled = true;
            }    
        }
        // Called even after Handled is set above.
        base.OnKeyDown(e);
    }
}
