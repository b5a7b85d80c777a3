using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmDocumentoDiTrasportoRic
    {
        private ToolStripButton btnDuplica;

        private void InitializeComponent()
        {
            btnDuplica = new ToolStripButton();
            btnDuplica.Name = "btnDuplica";
            btnDuplica.Text = "Duplica";
            btnDuplica.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnDuplica.Click += btnDuplica_Click;
            toolStrip.Items.Insert(2, btnDuplica);
        }
    }
}
