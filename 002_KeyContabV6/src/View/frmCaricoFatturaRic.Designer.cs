using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmCaricoFatturaRic
    {
        private ToolStripButton btnImportaXML;
        private OpenFileDialog opFileXML;

        private void InitializeComponent()
        {
            btnImportaXML = new ToolStripButton();
            opFileXML = new OpenFileDialog();
            btnImportaXML.Name = "btnImportaXML";
            btnImportaXML.Text = "Importa Fattura XML";
            btnImportaXML.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnImportaXML.Click += btnImportaXML_Click;
            toolStrip.Items.Insert(3, btnImportaXML);
            opFileXML.Filter = "XML Files|*.xml";
            opFileXML.FileName = "";
        }
    }
}
