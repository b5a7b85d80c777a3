/*
 * A grid with preset look and editing defaults, where Enter walks right along a row and at the
 * last column drops to the next row. Its column layout is saved when it is disposed. The
 * constructor applies the defaults, and ProcessDialogKey and OnKeyDown handle Enter. Dispose calls
 * SaveColumnOrder, which writes Settings\<Name>.xml under the current working directory. This
 * class never reads that file back, but RestoreSetting.SetColumnOrder reads the same format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace KeyComponent.Component;

public class DataGridViewCustom : DataGridView
{
    public DataGridViewCustom 
    ()

    {
        PersonalizzaDataGrid();
    }
    /// <summary>
    /// Name is set here to dtgvCorpoPreventivo, which is also the saved file name unless Name
    /// changes later. EditOnEnter starts editing as soon as a cell becomes current, so each Enter
    /// step opens the next cell for editing.
    /// </summary>
    private void PersonalizzaDataGrid()
        {
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.DefaultCellStyle.BackColor = SystemColors.Window;
            this.DefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            this.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            this.DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
            this.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // With Dock set to Fill, the parent controls the size, so the Location and Size below
            // are replaced once the grid sits in a container.
            this.Dock = DockStyle.Fill;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Location = new Point(5, 15);
            this.Name = "dtgvCorpoPreventivo";
            this.RowTemplate.Height = 25;
            this.Size = new Size(1169, 391);
            this.TabIndex = 6;
        }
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
                    // On the last column Enter goes down one row in the same column. On the last
                    // row the cell stays put. True is returned either way, so the base handler is
                    // skipped.
                    if (myColumIndex == ColumnCount - 1)
                    {
                        if (myRowIndex + 1 < RowCount)
                            CurrentCell = this[myColumIndex, myRowIndex + 1];
                        return true;
                    }
                    else
                    {
                        CurrentCell = this[myColumIndex + 1, myRowIndex];
                    }
                    return true;
                }
            }
            catch (InvalidOperationException ex) when (ex.HResult == -2146233079)
            {
                // Raised when the cell change cannot be committed. After the message, Enter goes
                // to the base handler.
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
                if (myColumIndex == ColumnCount - 1)
                {
                    // Unlike ProcessDialogKey, the wrap goes to column min(2, ColumnCount - 1) of
                    // the next row. With 5 columns, Enter at (4, 0) lands on (2, 1). With 2
                    // columns it lands on (1, 1).
                    if (myRowIndex + 1 < RowCount)
                        CurrentCell = this[Math.Min(2, ColumnCount - 1), myRowIndex+1];
                    e.Handled = true;
                }
                else
                {
                    CurrentCell = this[myColumIndex + 1, myRowIndex];
                }    
                e.Handled = true;
            }    
            // Still runs after Handled is set.
            base.OnKeyDown(e);
        }
    /// <summary>
    /// Saves only on explicit disposal, so the layout is stored when the owning form is closed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) SaveColumnOrder();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Writes the name, display index, width and visibility of every column to
    /// Settings\&lt;Name&gt;.xml, replacing any earlier file.
    /// </summary>
    private void SaveColumnOrder()
    {
        // Salva l'ordine delle colonne
        List<ColumnInfo> columnInfos = new List<ColumnInfo>();
        for (int i = 0; i < this.Columns.Count; i++)
        {
            ColumnInfo info = new ColumnInfo();
            info.Name = this.Columns[i].Name;
            info.DisplayIndex = this.Columns[i].DisplayIndex;
            info.Width = this.Columns[i].Width;
            info.Visible = this.Columns[i].Visible;

            columnInfos.Add(info);
        }
        Directory.CreateDirectory(Directory.GetCurrentDirectory()+@"\Settings");
        using (var writer = new StreamWriter(Directory.GetCurrentDirectory()+@"\Settings\"+this.Name+".xml"))
        {
            var serializer = new XmlSerializer(typeof(List<ColumnInfo>));
            serializer.Serialize(writer, columnInfos);
        }
    }
}
