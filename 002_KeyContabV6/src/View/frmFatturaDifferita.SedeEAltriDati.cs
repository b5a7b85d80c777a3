/*
 * Handles delivery sites, body row deletion, field highlighting, numeric key filtering,
 * transport-type lookup, XML e-invoice export and the per-row extra management data grid. Site
 * data arrives either from the preferred-site query or from a value written into
 * `txbChiamanteSede`, and in both cases it fills the delivery boxes through `popolaCampiSede`.
 * Most data operations go through `serFattDiff`. Their exceptions are written to the log file by
 * `serviceGestisciEccezione` instead of being shown. Edits in the extra data grid save the current
 * cell position, write to the service, reload the grid and then put the cursor back.
 */
using KeyContab_V6.Model.Service;
using System;
using System.Data;

using System.Drawing.Text;
using System.Windows.Forms;


namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        /// <summary>
        /// Shared focus handler. It highlights the focused text box, and `LeaveTextBox` restores
        /// the control colour. Both assume the sender is a `TextBox`.
        /// </summary>
        private void TextBoxSelezionata(object sender, EventArgs e)
        {
            TextBox TBSelezionata = sender as TextBox;
            TBSelezionata.BackColor = System.Drawing.Color.YellowGreen;
        }
        private void btnCaricaSede_Click(object sender, EventArgs e)
        {
            caricaSedePreferita();
        }
        /// <summary>
        /// A failure whose `HResult` equals the value tested below is reported to the user as "no
        /// preferred site". Every other error is only logged.
        /// </summary>
        private void caricaSedePreferita()
        {
            DataTable dtSedePreferita = new DataTable();
            try
            {
                dtSedePreferita = serFattDiff.caricaSedePreferita(txbCodiceCliente.Text);
                popolaCampiSede(dtSedePreferita);
            }
            catch (Exception ex) when(ex.HResult == -2146233080)
            {
                CustomMessageBox.RJMessageBox.Show("Il Cliente Selezionato Non ha Nessuna Sede Preferita", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);

            }
        }
        /// <summary>
        /// Fills the delivery fields by position from columns 0–5 of the first row, so the query's
        /// column order must match. An empty table fails on `Rows[0]`, and that exception reaches
        /// the caller's handler.
        /// </summary>
        private void popolaCampiSede(DataTable dtSedePreferita)
        {
            txbIndirizzoResaTraporto.Text = dtSedePreferita.Rows[0].ItemArray[0].ToString();
            txbNumCivicoTraporto.Text = dtSedePreferita.Rows[0].ItemArray[1].ToString();
            txbCAPTrasporto.Text = dtSedePreferita.Rows[0].ItemArray[2].ToString();
            txbComuneTrasporto.Text = dtSedePreferita.Rows[0].ItemArray[3].ToString();
            txbProvinciaTrasporto.Text = dtSedePreferita.Rows[0].ItemArray[4].ToString();
            txbPaeseTrasporto.Text = dtSedePreferita.Rows[0].ItemArray[5].ToString();
        }
        /// <summary>
        /// With more than one row selected, the `Contatore` values of all selected rows are deleted
        /// in one call. Otherwise only the current row is deleted, identified by its first cell.
        /// </summary>
        private void EliminaRigaCorpoFattura()
        {
            DataGridViewSelectedRowCollection dataGridView = dtgvCorpoFattura.SelectedRows;

            try
            {
                if (dataGridView.Count > 1)
                {
                    string[] contatori = new string[dataGridView.Count];
                    for (int i = 0; i < dataGridView.Count; i++)
                    {
                        contatori[i] = dataGridView[i].Cells["Contatore"].Value.ToString();
                    }
                    serFattDiff.EliminaRigaFatturaMulti(contatori);
                }
                else
                {
                    serFattDiff.EliminaRigaCorpoFattura(dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString());
                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        /// <summary>
        /// Moves focus to `txbChiamanteSede` before opening the site list modally. The list
        /// receives this form and the customer code.
        /// </summary>
        private void btnCercaSede_Click(object sender, EventArgs e)
        {
            ActiveControl = txbChiamanteSede;
            frmClienteSedi FrmClienteSedi = new frmClienteSedi(txbCodiceCliente.Text, this);
            FrmClienteSedi.MdiChildrenMinimizedAnchorBottom = true;
            FrmClienteSedi.ShowDialog();
        }
        /// <summary>
        /// Any non-empty value written into this box loads that site. The box is then cleared, and
        /// the second change event that the clearing raises is ignored by the empty check.
        /// </summary>
        private void txbChiamanteSede_TextChanged(object sender, EventArgs e)
        {
            if (txbChiamanteSede.Text != "")
            {
                popolaSedeSelezionata();
                txbChiamanteSede.Text = "";
            }

        }
        private void popolaSedeSelezionata()
        {
            try
            {
                DataTable dtSedePreferita = new DataTable();
                dtSedePreferita = serFattDiff.recuperaSedeScelta(txbChiamanteSede.Text);
                popolaCampiSede(dtSedePreferita);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);

            }
        }
        private void LeaveTextBox(object sender, EventArgs e)
        {
            TextBox TBSelezionata = sender as TextBox;
            TBSelezionata.BackColor = System.Drawing.SystemColors.Control;
        }
        private void dtpRiferimentoData_ValueChanged(object sender, EventArgs e)
        {
            txbRiferimentoData.Text = utility.assegnazioneDataCampo(dtpRiferimentoData);
        }
        /// <summary>
        /// Blocks every typed character except control keys, digits, comma and dot. The filter
        /// applies only to key presses.
        /// </summary>
        private void InserimentoSoloNumeri(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Each change re-reads the transport description and flags the form as modified. F1 in the
        /// same box opens the transport-type picker.
        /// </summary>
        private void txbTipoResa_TextChanged(object sender, EventArgs e)
        {
            lblDescrizioneResa.Text = serFattEle.recuperaDescrizioneResa(txbTipoResa.Text);
            Modificato = true;
        }
        private void txbTipoResa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmTipoResa FrmTipoResa = new frmTipoResa(this);
                FrmTipoResa.MdiChildrenMinimizedAnchorBottom = true;
                FrmTipoResa.ShowDialog();
            }
        }
        /// <summary>
        /// `EsportaFatturaXML` returns true when validation fails. After a successful export, the
        /// progressive number shown is re-read from parameter 41 through the SQL or Access accessor
        /// that matches the configured database.
        /// </summary>
        private void btnEsportaFatturaXML_Click(object sender, EventArgs e)
        {
            var esportazioneXMLService = new EsportazioneXMLFatturaElettronica();
            try
            {
                var esportazioneFallita = esportazioneXMLService.EsportaFatturaXML(txbNumDocumento.Text);
                if (esportazioneFallita)
                {
                    CustomMessageBox.RJMessageBox.Show("Validazione Della Fattura Fallita, Controlla i Dati Che Hai Inserito", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CustomMessageBox.RJMessageBox.Show("Fattura Esportata Con Successo", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //PROGRESSIVODOCUMENTO
                    VelvaNor.Infrastracture.IAccessoDB accessoDb;

                    if (VelvaNor.GlobalObject.Database == "SQL")
                    {
                        accessoDb = new VelvaNor.Infrastracture.AccessoDbSQL("");
                    }
                    else
                    {
                        accessoDb = new VelvaNor.Infrastracture.AccessoDbAccess("");
                    }

                     txbProgressivoPA.Text = accessoDb.stringQueryLastID("SELECT Valore FROM ParametriFatturaElettronica WHERE IdParametro = 41");

                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        private void btnChiudiAltriDatiGestionali_Click(object sender, EventArgs e)
        {
            chiudiAltriDatiGestionali();
        }
        /// <summary>
        /// The rows check runs first, but whatever its outcome the panel is hidden, the body grid
        /// is re-enabled and the body is reloaded.
        /// </summary>
        private void chiudiAltriDatiGestionali()
        {
            try
            {
                serFattDiff.ControlloRigheAltriDati(ContatoreCorpoFattura);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            pnlAltriDatiGestionali.Visible = false;
            dtgvCorpoFattura.Enabled = true;
            caricaCorpoFattura(false);
        }
        /// <summary>
        /// An empty first cell marks the blank row. Clicking it creates a new extra-data record for
        /// the current body row and document, reloads the grid and restores the saved cell.
        /// </summary>
        private void dtgvAltriDatiGestionali_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgvAltriDatiGestionali.CurrentRow.Cells[0].Value.ToString() == "")
            {
                try
                {
                    serFattDiff.InserisciAltriDatiGestionali(ContatoreCorpoFattura, txbNumDocumento.Text);
                    ImpostaRigaECellaCorrenteAltriDatiGestionali();
                    caricaAltriDatiGestionali(ContatoreCorpoFattura);
                    dtgvAltriDatiGestionali.CurrentCell = dtgvAltriDatiGestionali.Rows[RigaAltriDati].Cells[CellaAltriDati];
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }
        /// <summary>
        /// The column name and row key are read before the update, because the reload that follows
        /// rebuilds the grid. Values are stored in upper case.
        /// </summary>
        private void dtgvAltriDatiGestionali_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int Colonna = dtgvAltriDatiGestionali.CurrentCell.ColumnIndex;
            string CampoAltriDati = dtgvAltriDatiGestionali.Columns[Colonna].Name;
            string Contatore = dtgvAltriDatiGestionali.CurrentRow.Cells[0].Value.ToString();
            try
            {
                ImpostaRigaECellaCorrenteAltriDatiGestionali();
                //CONVERTO IL VALORE DELLA CELLA IN STRINGA PERCHE ALTRIMENTI DA ERRORE
                string valoreCella = dtgvAltriDatiGestionali.CurrentCell.Value.ToString().ToUpper();
                serFattDiff.AggiornaAltriDatiGestionali(Contatore, CampoAltriDati, valoreCella);
                caricaAltriDatiGestionali(ContatoreCorpoFattura);
                dtgvAltriDatiGestionali.CurrentCell = dtgvAltriDatiGestionali.Rows[RigaAltriDati].Cells[CellaAltriDati];
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }      
        
    }
}
