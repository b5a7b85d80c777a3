/*
 * Makes Enter move the current cell one column right along a row, and from the last column wrap to
 * column index 2 of the next row. ProcessDialogKey does the move and the wrap. OnKeyDown also
 * moves right, but on the last column it keeps the same cell.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KeyComponent.Component;

public class CustomDataGridPreventivo : DataGridView
{
    /// <summary>
    /// Returning true tells WinForms the key is consumed, so the grid's default Enter move to the
    /// next row does not run. Any other key, or Enter with no current cell, goes to the base
    /// handler.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        try
        {
            if (keyData == Keys.Return && CurrentCell != null)
            {
                var myColumindex = CurrentCell.ColumnIndex;
                var myRowindex = CurrentCell.RowIndex;
                if (myColumindex == Columns.Count - 1)
                {
                    // On the last row there is no row to wrap to, so the default Enter handling
                    // runs instead.
                    if (myRowindex + 1 >= Rows.Count)
                        return base.ProcessDialogKey(keyData);
                    // Example: with 5 columns and 6 rows, Enter at (4, 3) lands on (2, 4), while
                    // at (4, 5) it goes to the base call above.
                    CurrentCell = this[2, myRowindex + 1];
                    return true;
                }
                else
                {
                    CurrentCell = this[myColumindex + 1, myRowindex];
                    return true;
                }
            }
        }
        catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
        {
            // Assigning CurrentCell can throw InvalidOperationException when the cell change
            // cannot be committed. Only the exception with this HResult is caught: a message is
            // shown, then the key goes to the base handler.
            MessageBox.Show("Valore Non Conforme Per la Cella Corrente","Errore",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }
        return base.ProcessDialogKey(keyData);
        
    }  
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return && CurrentCell != null)
        {
            var myColumIndex = CurrentCell.ColumnIndex;
            var myRowIndex = CurrentCell.RowIndex;
            if (myColumIndex == Columns.Count - 1)
            {
                // Reassigning the same cell keeps focus on the last column. base.OnKeyDown still
                // runs below even though Handled is set.
                CurrentCell = this[myColumIndex, myRowIndex];
                e.Handled = true;
            }
                
            else
            {
                CurrentCell = this[myColumIndex + 1, myRowIndex];
                e.Handled = true;
            } 
                
        }
            
        base.OnKeyDown(e);
    } 
}
