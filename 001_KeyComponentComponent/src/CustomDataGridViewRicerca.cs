/*
 * Stops Enter from moving the current cell, and saves and restores the column order, width and
 * visibility in an XML file named after the control. On every data source change, SetColumnOrder
 * reads Settings\<Name>.xml under the current working directory and applies it to the columns it
 * finds by name. Dispose writes the current layout back to the same file. Grids with the same Name
 * share one file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KeyComponent.Component;
using System.IO;
using System.Xml.Serialization;

namespace KeyComponent.Component;

public class CustomDataGridViewRicerca : DataGridView
{
    /// <summary>
    /// Enter reassigns the current cell to itself and reports the key as handled, so the default
    /// move to the next row never happens.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (keyData == Keys.Return && CurrentCell != null)
        {
            var myColumIndex = CurrentCell.ColumnIndex;
            var myRowIndex = CurrentCell.RowIndex;
            CurrentCell = this[myColumIndex, myRowIndex];
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return && CurrentCell != null)
        {
            var myColumIndex = CurrentCell.ColumnIndex;
            var myRowIndex = CurrentCell.RowIndex;
            CurrentCell = this[myColumIndex, myRowIndex];
            e.Handled = true;
        }    
        base.OnKeyDown(e);
    }
    /// <summary>
    /// Runs on each data source change, so the saved layout is reapplied every time the grid is
    /// rebound.
    /// </summary>
    protected override void OnDataSourceChanged(EventArgs e)
    {
        // Chiamo il metodo base
        base.OnDataSourceChanged(e);

        // Chiamo il metodo SetColumnOrder dopo l'impostazione del DataSource
        SetColumnOrder();
    }
    /// <summary>
    /// Public, so it can also be called directly. When no file has been saved,
    /// FileNotFoundException is swallowed and the layout stays as it is.
    /// </summary>
    public void SetColumnOrder()
    {
        // Deserializzazione
        try
        {
            // The folder is created first because a missing folder raises
            // DirectoryNotFoundException, which the catch below does not handle.
            if (!Directory.Exists(Directory.GetCurrentDirectory()+@"\Settings"))
            {
                Directory.CreateDirectory(Directory.GetCurrentDirectory()+@"\Settings");
            }
            List<ColumnInfo> columnInfos;
            using (var reader = new StreamReader(Directory.GetCurrentDirectory()+@"\Settings\"+this.Name+".xml"))
            {
                var deserializer = new XmlSerializer(typeof(List<ColumnInfo>));
                columnInfos = (List<ColumnInfo>)deserializer.Deserialize(reader);
            }
            // Riapplica l'ordine delle colonne
            foreach (var columnInfo in columnInfos)
            {
                // Entries for columns the grid does not have are skipped. Grid columns absent from
                // the file keep their current settings.
                if (!this.Columns.Contains(columnInfo.Name)) continue;
                this.Columns[columnInfo.Name].DisplayIndex = columnInfo.DisplayIndex;
                this.Columns[columnInfo.Name].Width = columnInfo.Width;
                Columns[columnInfo.Name].Visible=columnInfo.Visible;

            }
        }
        catch (FileNotFoundException) { }
    }
    /// <summary>
    /// The layout is written on an explicit Dispose, such as when the owning form closes, and not
    /// from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) SaveColumnOrder();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Captures every column in collection order. StreamWriter replaces any earlier file, so the
    /// last grid disposed with a given Name decides what is stored.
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
        // Does nothing if the folder already exists.
        Directory.CreateDirectory(Directory.GetCurrentDirectory()+@"\Settings");
        using (var writer = new StreamWriter(Directory.GetCurrentDirectory()+@"\Settings\"+this.Name+".xml"))
        {
            var serializer = new XmlSerializer(typeof(List<ColumnInfo>));
            serializer.Serialize(writer, columnInfos);
        }
    }
    
    }
