/*
 * Event handlers for the client form, covering the sites grid, the contracts grid, the documents
 * grid, the carrier and category lookups, mailing and printing. Grid edits are written straight to
 * the database through _service, then the grid is reloaded and the saved current cell is put back.
 * Fields shared by the handlers carry this state between events: the last key event, the saved row
 * and column, the row-deletion flag, the dirty flag Modificato and the new-client flag.
 */
#pragma warning disable CS8622
#pragma warning disable CS8602
#pragma warning disable CS8604
#pragma warning disable CS0067
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
	public partial class frmCliente : Form
	{
		/// <summary>
		/// Rewrites a typed dot in an Importo cell as a comma and keeps the caret just after the
		/// separator; F1 on column 2 opens the article lookup.
		/// </summary>
		private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			// The body runs only when this args object differs from the one stored at the end of
			// the previous call.
			if (e != TastoPremuto)
			{
				string testo = (sender as DataGridViewTextBoxEditingControl).Text;

				if (dtgvContrattiCliente.CurrentRow != null)
				{
					if (testo.Contains('.') && dtgvContrattiCliente.CurrentRow.Cells["Importo"].Selected)
					{

						int ColonnaCorrente = dtgvContrattiCliente.CurrentCell.ColumnIndex;
						int RigaCorrente = dtgvContrattiCliente.CurrentRow.Index;
						string testoDaAnalizzare = testo.Replace('.', ',');
						// The caret goes one past the integer part: for "12.5" the text becomes
						// "12,5", the part before the comma is "12" (length 2), so the caret lands
						// at 3.
						int puntoCursore = testoDaAnalizzare.Split(',')[0].Length + 1;
						// A lone "." becomes ","; it fails this test and goes to the else branch.
						if (testoDaAnalizzare.Length > 1)
						{
							dtgvContrattiCliente.CurrentCell.Value = testoDaAnalizzare;
							// Re-selecting the cell puts the grid back in edit mode, so the
							// selection can be set on its editing TextBox.
							dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[RigaCorrente].Cells[cellaCorrente];
							((dtgvContrattiCliente.EditingControl) as TextBox).SelectionStart = puntoCursore;
						}
						else
						{
							// For "," the integer part is empty, so puntoCursore is 1; prefixing
							// "0" gives "0," and the caret is set to 2, after the comma.
							try
							{
								(sender as DataGridViewTextBoxEditingControl).Text = "0" + testoDaAnalizzare;
							}
							catch (Exception exc)
							{
							}
							dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[RigaCorrente].Cells[cellaCorrente];
							((dtgvContrattiCliente.EditingControl) as TextBox).SelectionStart = puntoCursore + 1;
						}
					}
				}





				// F1 acts only when column index 2 of the current row is selected.
				if (e.KeyCode.Equals(Keys.F1))
				{
					if (dtgvContrattiCliente.CurrentRow.Cells[2].Selected)
					{
						apriFrmArticolo();
					}
				}


			}
			// Stored here and compared at the top of the next call.
			TastoPremuto = e;
		}
		//--------------------------
		//tabPage3(Sedi)
		//--------------------------
		private void dtgvSedi_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicking any cell of the sites grid may create a new site record.
			InserisciNuovaSedeCliente();
		}

		private void InserisciNuovaSedeCliente()
		{
			// A blank Contatore marks the grid's new row, which has no database record yet; rows
			// that already have a Contatore are left alone.
			if ((dtgvSedi.CurrentRow != null) && dtgvSedi.CurrentRow.Cells["Contatore"].Value.ToString() == "")
			{
				try
				{
					// Inserts a ClienteSedi record tied to the current client code, then reloads
					// so the new row shows its Contatore.
					_service.CommandInsertField("ClienteSedi", "CodiceCliente", txbCodiceCliente.Text);
					caricaGrigliaSedeCliente();
				}
				catch (Exception ex)
				{
					// Failures are logged, not shown, and the grid keeps its state.
					serviceGestisciEccezione.FileScriviLog(ex.StackTrace,"log",".txt",ex.Message,Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);

				}

			}
		}

		private void dtgvSedi_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (!CancellazioneRiga)
			{
				// BeginInvoke posts the insert to the message queue, so it runs only after the
				// grid has finished leaving the cell.
				del2 del = new del2(InserisciNuovaSedeCliente);
				this.BeginInvoke(del);
			}
		}

		private void dtgvSedi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Skipped while a row is being deleted, so removing rows doesn't trigger writes.
			if (!CancellazioneRiga)
			{
				ModificaSedeCliente();
			}
		}

		/// <summary>
		/// Saves the position so it can be put back after the reload clears it.
		/// </summary>
		private void ImpostaRigaeCellaCorrenteSede()
		{
			RigaSede = dtgvSedi.CurrentRow.Index;
			CellaSede = dtgvSedi.CurrentCell.ColumnIndex;
		}

		/// <summary>
		/// Writes the edited cell to the ClienteSedi column of the same name, for the record whose
		/// Contatore matches the current row.
		/// </summary>
		private void ModificaSedeCliente()
		{

			try
			{
				ImpostaRigaeCellaCorrenteSede();

				var cellaModificata = dtgvSedi.CurrentCell.ColumnIndex;
				var colonnaModificata = dtgvSedi.Columns[cellaModificata].Name;
				string Contatore = dtgvSedi.CurrentRow.Cells["Contatore"].Value.ToString();
				// Single quotes are doubled because the value ends up inside a quoted SQL literal.
				object valorecorrente = dtgvSedi.CurrentCell.Value.ToString().Replace("'", "''");


				_service.UpdateField("ClienteSedi", "Contatore = '" + Contatore.Replace("'", "''") + "'", valorecorrente, colonnaModificata);


				caricaGrigliaSedeCliente();
				// Puts back the position saved before the reload.
				dtgvSedi.CurrentCell = dtgvSedi.Rows[RigaSede].Cells[CellaSede];
			}
			catch (Exception exc)
			{
				serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);

			}
		}
		//------------------------------------
		//FINE GRIGLIA SEDE
		//------------------------------------

		private void frmCliente_Enter(object sender, EventArgs e)
		{
			(sender as TextBox).BackColor = System.Drawing.Color.YellowGreen;
		}

		/// <summary>
		/// Restores the default background once the text box loses focus.
		/// </summary>
		private void txbAgente_Leave(object sender, EventArgs e)
		{
			(sender as TextBox).BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// Copies the billing address on the form into a new site record for this client, then
		/// reloads the sites grid.
		/// </summary>
		private void btnCopiaDati_Click(object sender, EventArgs e)
		{
			ClienteSediViewModel clienteSedi = new ClienteSediViewModel();
			clienteSedi = ValorizzaSede();
			Service<ClienteSediViewModel> serviceCliente = new Service<ClienteSediViewModel>();
			serviceCliente.Create(clienteSedi, "ClienteSedi");
			caricaGrigliaSedeCliente();
		}

		private ClienteSediViewModel ValorizzaSede()
		{
			// Preferita is always set to 1, and the destination address is taken from the billing
			// address box.
			return new ClienteSediViewModel()
			{
				CAP = txbCAP.Text,
				Città = txbCitta.Text,
				CodiceCliente = txbCodiceCliente.Text,
				Indirizzo_Destinazione = txbIndirizzoFatturazione.Text,
				Num_Civico = txbCivico.Text,
				Paese = txbPaese.Text,
				Preferita = 1,
				Provincia = txbProvincia.Text,
			};
		}

		private void clienteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Selects only the record of the current client code for the client report.
			var qry = "Select * from Cliente where CodiceCliente = '" + txbCodiceCliente.Text.Replace("'", "''") + "'";
			var tabellaDDL = "Cliente";
			ServiceStampaReport serviceStampaReport = new ServiceStampaReport();
			ReportCore rc = new ReportCore();
			serviceStampaReport.Stampa(qry, tabellaDDL, rc.reportCliente());
		}
		//------------------------------------
		//INIZIO GRIGLIA CONTRATTO CLIENTE
		//------------------------------------


		private void txbChiamanteArticolo_TextChanged(object sender, EventArgs e)
		{
			// A code written into this hidden channel updates the current contract row; clearing
			// it at the end fires the event again, and this empty-text check stops that second
			// pass.
			if (txbChiamanteArticolo.Text != "")
			{
				ImpostaRigaeCellaCorrenteContrattoCliente();
				CaricaArticolo(txbChiamanteArticolo.Text);
				caricaGrigliaContrattiCliente();
				// Puts back the cell saved before the reload.
				dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[rigaCorrente].Cells[cellaCorrente];
				txbChiamanteArticolo.Text = "";
			}
		}

		/// <summary>
		/// Sets the contract row's TipoContratto to the article's description and its
		/// CodiceArticolo to the code, finding the row by the Contatore in cell 0.
		/// </summary>
		private void CaricaArticolo(string CodiceArticolo)
		{
			try
			{


				var DescrizioneArticolo = utility.RecuperaCampo("Articolo", "DescrizioneArticolo", "CodiceArticolo = '" + CodiceArticolo?.Replace("'", "''") + "'").ToString();
				// The description comes from the database and may hold quotes, so they are doubled
				// before it goes into the update.
				DescrizioneArticolo = DescrizioneArticolo.Replace("'", "''");
				string Contatore = dtgvContrattiCliente.CurrentRow.Cells[0].Value.ToString();
				_service.UpdateField("ClienteContratti", "Contatore = '" + Contatore.Replace("'", "''") + "'", DescrizioneArticolo, "TipoContratto");
				_service.UpdateField("ClienteContratti", "Contatore = '" + Contatore.Replace("'", "''") + "'", CodiceArticolo?.Replace("'", "''"), "CodiceArticolo");
			}
			catch (Exception exc)
			{
				serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);

			}

		}

		private void dtgvContrattiCliente_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (dtgvContrattiCliente != null)
			{
				// A header click moves the current cell to column 2 of the current row, the column
				// where F1 opens the article lookup.
				dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[dtgvContrattiCliente.CurrentRow.Index].Cells[2];
			}
		}

		private void dtgvContrattiCliente_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Clears the column-wide display format while Importo is being edited; nothing here
			// sets it back.
			if (dtgvContrattiCliente.CurrentRow.Cells["Importo"].Selected)
			{
				dtgvContrattiCliente.Columns["Importo"].DefaultCellStyle.Format = "";
			}
		}

		private void dtgvContrattiCliente_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling the event replaces the grid's default error report, and Cancel drops the
			// failing operation without notice.
			e.Cancel = true;
		}

		//------------------------------------
		//FINE GRIGLIA CONTRATTO CLIENTE
		//------------------------------------

		//------------------------------------
		//FINE GRIGLIA DOC. CLIENTE
		//------------------------------------
		private void btnApriFile_Click(object sender, EventArgs e)
		{
			if (dtgvDocumentiCliente.CurrentRow != null)
			{
				// PathFile is stored relative to the shared server path.
				utility.apriProcesso(GlobalObject.ServerPath + dtgvDocumentiCliente.CurrentRow.Cells["PathFile"].Value.ToString());
			}
		}
		//------------------------------------
		//TABELLA VETTORE
		//------------------------------------
		private void btnMail_Click(object sender, EventArgs e)
		{
			// The subject and body both name the company, and the recipient is the client's
			// e-mail.
			frmInvioMail Finestra = new frmInvioMail("Comunicazione Da Parte Di " + GlobalObject.NomeAzienda, "Comunicazione Da Parte Di " + GlobalObject.NomeAzienda, txbEmail.Text, "", false);
			Finestra.MdiChildrenMinimizedAnchorBottom = true;
			Finestra.ShowDialog();
		}

		private void txbCodiceVettore_KeyUp(object sender, KeyEventArgs e)
		{
			// F1 opens the carrier search as a modal dialog; passing this lets the dialog hand its
			// choice back to this form.
			if (e.KeyCode.Equals(Keys.F1))
			{
				frmVettoriRic frmVettoriRic = new frmVettoriRic(this, true);
				frmVettoriRic.MdiChildrenMinimizedAnchorBottom = true;
				frmVettoriRic.ShowDialog();
			}
		}

		private void txbCodiceVettore_TextChanged(object sender, EventArgs e)
		{
			// Refreshes the carrier name on each keystroke; an unknown code gives whatever
			// RecuperaCampo returns for no match.
			lblNomeVettore.Text = utility.RecuperaCampo("Vettore", "DenominazioneVettore", "idVettore = '" + txbCodiceVettore.Text.Replace("'", "''") + "'");
			Modificato = true;
		}
		//------------------------------------
		//FINE TABELLA VETTORE
		//------------------------------------

		//------------------------------------
		//TABELLA CATEGORIA CLIENTE
		//------------------------------------
		private void txbCategoriaCliente_KeyUp(object sender, KeyEventArgs e)
		{
			// F1 opens the client category search, as for carriers.
			if (e.KeyCode.Equals(Keys.F1))
			{
				frmClienteCategoriaRic Finestra = new frmClienteCategoriaRic(this, true);
				Finestra.MdiChildrenMinimizedAnchorBottom = true;
				Finestra.ShowDialog();
			}
		}

		private void txbCategoriaCliente_TextChanged(object sender, EventArgs e)
		{
			// Looks up the category description and marks the form as changed.
			lblDescrizioneCategoriaCliente.Text = utility.RecuperaCampo("ClienteCategoria", "Descrizione", "CodiceClienteCategoria = '" + txbCategoriaCliente.Text.Replace("'", "''") + "'");
			Modificato = true;
		}
		//------------------------------------
		//FINE TABELLA CATEGORIA CLIENTE
		//------------------------------------

		private void dtgvDocumentiCliente_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
			// Turning sorting off keeps clicks on column headers from reordering rows.
			e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
		}
		//------------------------------------
		//INIZIO AZIONI RIFERITE AL CLIENTE
		//------------------------------------
		private void dtgvContrattiCliente_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
			// Same for the contracts grid, so saved row indexes stay valid after a reload.
			e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
		}

		/// <summary>
		/// Shared change handler; Modificato records that the form has unsaved edits.
		/// </summary>
		private void CampoModificato(object sender, EventArgs e)
		{
			Modificato = true;
		}
		private void chkPrezziDDT_CheckedChanged(object sender, EventArgs e)
		{
			Modificato = true;
		}

		private void chkClienteDisabilitato_CheckedChanged(object sender, EventArgs e)
		{
			Modificato = true;
		}

		private void ColorazioneTxbRicerca(object sender, EventArgs e)
		{
			(sender as TextBox).BackColor = System.Drawing.Color.CornflowerBlue;
		}

		/// <summary>
		/// Opens the transport document whose key is in the first cell of the selected row.
		/// </summary>
		private void dtgvDDTSospesiCli_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (dtgvDDTSospesiCli.CurrentRow != null)
			{
				frmDocumentoDiTrasporto frmDocumentoDiTrasporto = new frmDocumentoDiTrasporto(dtgvDDTSospesiCli.CurrentRow.Cells[0].Value.ToString(), false, true);
				frmDocumentoDiTrasporto.ShowDialog();
			}
		}

		private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
		{
			// While a new client is being created the code is typed by hand, so no existing record
			// is loaded.
			if (!nuovoCliente)
			{
				caricaClienteCorrente();
			}
		}

		private void etichettaSegnacolloToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var query = queryCore.qryClienteGET() + " WHERE CodiceCliente = '" + txbCodiceCliente.Text.Replace("'", "''") + "'";
				DataTable dt = _service.GetAll(query);
				// If column 1 of the client record is empty, the label shows columns 2 and 3
				// joined by a space.
				if (string.IsNullOrEmpty(dt.Rows[0].ItemArray[1].ToString()))
				{
					dt.Rows[0][1] = dt.Rows[0][2]?.ToString() + " " + dt.Rows[0][3]?.ToString();
				}
				ServiceEtichettaSegnacollo serviceEtichettaSegnacollo = new ServiceEtichettaSegnacollo();
				serviceEtichettaSegnacollo.StampaEtichettaSegnacollo(dt);
			}
			catch (Exception ex)
			{
				// When no client matches, Rows[0] throws and the error is logged here.
				serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
			}
		}


		#region disposing

		protected override void Dispose(bool disposing)
		{
			// Components are freed only on an explicit Dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
