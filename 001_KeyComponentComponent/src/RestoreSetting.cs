/*
 * Applies a saved column layout to any DataGridView. SetColumnOrder reads Settings\<grid name>.xml
 * under the current working directory and sets the display index, width and visibility of the
 * matching columns. It reads the format that SaveColumnOrder in the grid classes writes, so it has
 * an effect only once the grid's columns exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KeyComponent.Component;
public static class RestoreSetting
{
    public static  void SetColumnOrder(DataGridView dtgv)
    {
        
    // Deserializzazione
    try
    {
        // Created up front so a missing folder does not raise DirectoryNotFoundException, which is
        // not caught. A missing file is swallowed below and leaves the grid unchanged.
        if (!Directory.Exists(Directory.GetCurrentDirectory()+@"\Settings"))
        {
            Directory.CreateDirectory(Directory.GetCurrentDirectory()+@"\Settings");
        }
        List<ColumnInfo> columnInfos;
        using (var reader = new StreamReader(Directory.GetCurrentDirectory()+@"\Settings\"+dtgv.Name+".xml"))
        {
            var deserializer = new XmlSerializer(typeof(List<ColumnInfo>));
            columnInfos = (List<ColumnInfo>)deserializer.Deserialize(reader);
        }
        // Riapplica l'ordine delle colonne
        foreach (var columnInfo in columnInfos)
        {
            // Columns named in the file but absent from the grid are skipped. Unlisted columns
            // keep their current settings.
            if (!dtgv.Columns.Contains(columnInfo.Name)) continue;
            dtgv.Columns[columnInfo.Name].DisplayIndex = columnInfo.DisplayIndex;
            dtgv.Columns[columnInfo.Name].Width = columnInfo.Width;
            dtgv.Columns[columnInfo.Name].Visible=columnInfo.Visible;

        }
    }
    catch (FileNotFoundException) { }
    }
}
