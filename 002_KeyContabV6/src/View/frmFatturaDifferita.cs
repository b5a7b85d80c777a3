/*
 * Shows one deferred invoice, identified by its number, in a Windows Forms window and lets the
 * user switch its fields between read-only and editable. The constructors put the number into
 * txbNumDocumento, and that text box, not the numeroFattura field, is what
 * popolamentoTextBoxFatturaCorrente reads when it asks ServiceFatturaDifferita for the invoice's
 * rows. If rows come back the form is filled; if not, the text box number is moved by one and
 * nothing is reloaded. Editing state is driven by two toggles: abilitaDisabilitaBottoni sets the
 * toolbar, and abilitaDisabilitaTesti sets the input controls and then the body grid. Exceptions
 * from the grid toggle and from loading are written to a log through ServiceGestisciEccezione
 * rather than rethrown.
 */
using KeyComponent.Component;
using VelvaNor;
using VelvaNor.Service;
using KeyContab_V6.Model.Service;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using static VelvaNor.Service.Utility;
using Utility = VelvaNor.Service.Utility;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        /// <summary>
        /// Assigned only by the constructors and copied into txbNumDocumento at that point. Later
        /// code works on txbNumDocumento.Text, which popolamentoTextBoxFatturaCorrente can rewrite,
        /// so this field and the displayed number can differ afterwards.
        /// </summary>
        private readonly string numeroFattura = "";
        /// <summary>
        /// True when the form is opened from an account statement. The two-argument constructor
        /// also hides navigation, XML export and registration buttons for that case.
        /// </summary>
        private readonly bool caricamentoDaEstrattoConto = false;
        /// <summary>
        /// Stays false unless the constructor with the NuovaFattura parameter is given true.
        /// </summary>
        private bool nuovaFattura;
        /// <summary>
        /// With the first two constructors this keeps the bool default of false. Only the
        /// four-parameter constructor sets it, and there its parameter defaults to true, so the
        /// same call pattern can yield different values depending on which overload is chosen.
        /// </summary>
        private readonly bool ricercaLotto;
        private bool autoFattura;
        /// <summary>
        /// Service instances are created once per form and shared by every method, so loading and
        /// later operations go through the same objects.
        /// </summary>
        private ServiceFatturaDifferita serFattDiff = new();
        private ServiceFatturaElettronica serFattEle = new();

        private int rigaCorrente;
        private bool CancellazioneRiga = false;
        private bool Modificato = false;
        /// <summary>
        /// Initial cursor positions: the current column starts at 3, while CellaAltriDati and
        /// CellaCausali below start at 2.
        /// </summary>
        private int colonnaCorrente = 3;
        private Utility utility = new();
        private Image immagineFattura;
        private ServiceGestisciEccezione serviceGestisciEccezione = new();
        private ImageCore imageCore = new();
        private KeyEventArgs TastoPremuto;
        private bool RicercaArticolo = false;
        private int RigaAltriDati = 0;
        private int CellaAltriDati = 2;
        private int numeroRigheConta = 0;
        private int numeroPagina = 0;
        private PointF point;
        private int RigaCausali = 0;
        private string ContatoreCorpoFattura = "";
        private int CellaCausali = 2;

        /// <summary>
        /// Controls built by InitializeComponent. Each stays null until that call runs, which is
        /// why every constructor calls it first.
        /// </summary>
        private IContainer components;
        private Panel pnlMenuOrdiniFor;
        private ToolStrip tlsMenu;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPrint;
        private ToolStripButton btnIndietro;
        private ToolStripButton btnExportCSV;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClosing;
        private Panel panel1;
        private Panel panel2;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Label lblDati;
        private Label lblConCommerciali;
        private Label lblAnagraficaCliente;
        private Label lblInfFiscali;
        private TabControl tabAnagraficaCliente;
        private TabPage tbDati;
        private TabPage tabPage2;
        private TextBox txbTipoDocumento;
        private Label lblTipoDocumento;
        private TextBox txbNumDocumento;
        private Label lblNumDocumento;
        private TextBox txbCodiceCliente;
        private Label lblCodCliente;
        private TextBox txbNatura;
        private Label lblNaura;
        private DateTimePicker dtpData;
        private Label lblData;
        private TextBox txbData;
        private TextBox txbDescrizioneAgente;
        private TextBox txbCodiceAgente;
        private Label lblAgente;
        private TextBox txbProvinciaCliente;
        private Label lblProvincia;
        private TextBox txbCittàCliente;
        private Label lblCittà;
        private TextBox txbNomeCliente;
        private TextBox txbCAPCliente;
        private Label lblCAP;
        private TextBox txbNumCivicoCliente;
        private Label lblNumCivico;
        private TextBox txbIndFatturazioneCliente;
        private Label lblIndFatturazione;
        private TextBox txbNomeSocietàCliente;
        private Label lblNomeSocietà;
        private TextBox txbCodiceIdentificativoCliente;
        private Label lblCodiceIdentificativoCliente;
        private TextBox txbPartitaIva;
        private Label lblPartitaIvaCliente;
        private TextBox txbTelefonoCliente;
        private Label lblNumTelefono;
        private TextBox txbIndirizzoMailCliente;
        private Label lblIndirizzoMailCliente;
        private TextBox txbFormatoFatturaCliente;
        private Label lblFormatoFatturaCliente;
        private TextBox txbCodiceFiscaleCliente;
        private Label lblCodFiscaleCliente;
        private TextBox txbPaeseCliente;
        private Label lblPaese;
        private TabControl tabDatiOrdine;
        private TabPage tabOrdineAcquisto;
        private TextBox txbCodiceCIGPA;
        private Label lblCodiceCIG;
        private TextBox txbCodiceCommessPA;
        private Label lblCodiceCommessaPA;
        private TextBox txbIDDocumentoPA;
        private Label lblIDDocumentoPA;
        private TextBox txbCodiceCUPPA;
        private Label lblCodiceCUP;
        private TextBox txbDataPA;
        private Label lblDataDoc;
        private TextBox txbProgressivoPA;
        private Label lblProgressivoInvioPa;
        private TabPage tabPage4;
        private TabPage tabFatturaCollegata;
        private TextBox txbDescrizionePagamento;
        private TextBox txbCodiceIDPagamento;
        private Label lblTipoPagamento;
        private Panel panel7;
        private TabControl tabCorpoFatt;
        private TabPage tabCorpoFattura;
        private Panel panel8;
        private Label lblDettaglioArticoli;
        private TabPage tabPage6;
        private TabPage tabAltriDatiGestionali;
        private Panel panel9;
        private Panel panel10;
        private TabControl tbCausale;
        private TabPage tabDatiFattura;
        private TextBox txbRiferimentoAmministrazione;
        private Label label28;
        private ComboBox cmbEsigIVA;
        private Label lblEsigibilitàIVA;
        private Panel panel11;
        private Label lblDatiFattura;
        private TabPage tbDatiRitenuta;
        private TabControl tabControl3;
        private TabPage tabPage10;
        private TabPage tabBollo;
        private Panel panel12;
        private TextBox txbTotale;
        private Label lblTotale;
        private TextBox txbRitAcconto;
        private Label lblRitAcconto;
        private TextBox txbIva;
        private Label lblIVA;
        private TextBox txbImponibile;
        private Label lblImponibile;
        private Panel panel13;
        private Label lblSpAddTotali;
        private Panel panel14;
        private Button btnEsportaFatturaXML;
        private Button btnAnnullaRegistrazioneFat;
        private DateTimePicker dtpDataPA;
        private Panel panel15;
        private Label lblDataOrdineAcquisto;
        private DateTimePicker dtpDataConvenzione;
        private TextBox txbCodiceCIGConv;
        private Label lblCodiceCIGconv;
        private TextBox txbCodiceCommConv;
        private Label lblCodiceCommConv;
        private TextBox txbCodCupConv;
        private Label lblCodiceCUPConv;
        private TextBox txbDataConv;
        private Label lblDataConv;
        private TextBox txbIDDocumentoConv;
        private Label lblIDDocumentoConv;
        private Panel panel16;
        private Label lblDatConvenzione;
        private Panel panel17;
        private DateTimePicker dtpFattColl;
        private TextBox txbDataFattColl;
        private Label lblDataFattColl;
        private TextBox txbIDDocumentoFattColl;
        private Label lblIDDocCollegato;
        private Label lblDatiFattCollegata;
        private TextBox txbCausalePagamento;
        private Label lblCausalePagamento;
        private TextBox txbRitenutaPerc;
        private Label lblTipoRitenuta;
        private TextBox txbTipoRitenuta;
        private Label lblRitenuta;
        private TextBox txbImponibileRitenuta;
        private Label lblImponibileRitenuta;
        private Panel panel18;
        private Label lblBollVirt;
        private TextBox txbImportoBollo;
        private Label lblImportoBollo;
        private ComboBox cmbBollo;
        private Label lblBolloVirtuale;
        private Label lblDescrizioneVettore;
        private Label lblDataTrasporto;
        private Label lblDataRitiro;
        private TextBox txbPaeseTrasporto;
        private Label lblNazioneResa;
        private TextBox txbProvinciaTrasporto;
        private Label lblProvinciaResa;
        private TextBox txbComuneTrasporto;
        private Label lblComuneResa;
        private TextBox txbCAPTrasporto;
        private Label lblCapResa;
        private TextBox txbNumCivicoTraporto;
        private Label lblNumCivicoResa;
        private TextBox txbIndirizzoResaTraporto;
        private Label lblIndResa;
        private RJButton btnCercaSede;
        private TextBox txbTipoResa;
        private Label lblTipoResa;
        private TextBox txbPesoNetto;
        private Label lblpesoNetto;
        private TextBox txbPesoLordo;
        private Label lblPesoLordo;
        private TextBox txbUnitaDiMisura;
        private Label lblUnitaMisuraPeso;
        private TextBox txbDescrizione;
        private Label lblDescrizione;
        private TextBox txbNumeroColli;
        private Label lblNumeroColli;
        private TextBox txbCausaleTraporto;
        private Label lblCausaleTrasporto;
        private Panel panel19;
        private Label lblTrasportoMerci;
        private TextBox txbCodiceVettore;
        private Label lblCodiceVettore;
        private DateTimePicker dtpRiferimentoData;
        private TextBox txbRiferimentoData;
        private Label lblRiderimentoData;
        private TextBox txbRiferimentoNumero;
        private Label lblRiferimentoNumero;
        private TextBox txbRiferimentoTesto;
        private Label lblRifTesto;
        private TextBox txbTipoDato;
        private Label lblTipoDato;
        private Panel panel20;
        private Label lblInfScoFisc;
        private Label lblDescrizioneDocumento;
        private Label lblDescrizioneNatura;
        private TextBox txbCognomeCliente;
        private TextBox txbChiamanteCAP;
        private Label lblDescEsigibilitaIva;
        private TextBox txbChiamante;
        private TextBox txbChiamanteIva;
        private TextBox txbChiamanteNat;
        private Panel panel21;
        private Label lblUltimoPrezzo;
        private Label lblUltimPrezzo;
        private System.Windows.Forms.Timer Timer;
        private RJButton btnCaricaSede;
        private TextBox txbChiamanteSede;
        private Label lblDescrizioneResa;
        private Panel panel22;
        private Panel panel23;
        private Panel pnlAltriDatiGestionali;
        private CustomDataGridPreventivo dtgvAltriDatiGestionali;
        private Panel panel25;
        private Label lblAltriDatiGest;
        private Button btnChiudiAltriDatiGestionali;
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreview;
        private Button btnRegistraFattura;
        private CustomDataGridPreventivo dtgvCorpoFattura;
        private Panel panel26;
        private Panel panel24;
        private TextBox txbTotaleDocumento;
        private Label lblTotaleDocumento;
        private Label lblDescrizioneRitenuta;
        private Label lblDescrizioneCausalePagamento;
        private Label lblFatturaRegistrata;
        private TextBox txbFlag;
        private Label lblBanca;
        private TabPage tabPage1;
        private ComboBox cmbCausaleFattura;
        private Label lblCausaleDocumento;
        private Panel panel27;
        private Label lblCausaliSecondarie;
        private Button button1;
        private TextBox txbDataTrasporto;
        private DateTimePicker dtpDataOraRitiro;
        private TextBox txbDataOraRitiro;
        private CustomDataGridViewDDT dtgvCausaliDocumento;
        private ToolStripButton btnAvanti;
        private Button btnClearDataRifData;
        private ComboBox cmbMagazzino;
        private Label lblMagazzino;
        private Panel panel40;
        private Panel panel39;
        private Panel panel38;
        private Panel panel37;
        private Panel panel36;
        private Panel panel44;
        private Panel panel43;
        private Panel panel42;
        private Panel panel41;
        private Panel panel45;
        private Panel panel35;
        private Panel panel34;
        private Panel panel33;
        private Panel panel32;
        private Panel panel31;
        private Panel panel30;
        private Panel panel29;
        private Panel panel28;
        private Label lblCapTrasporto;
        private Panel panel70;
        private Panel panel69;
        private Panel panel68;
        private Panel panel67;
        private Panel panel66;
        private Panel panel65;
        private Panel panel64;
        private Panel panel63;
        private Panel panel62;
        private Panel panel61;
        private Panel panel60;
        private Panel panel59;
        private Panel panel58;
        private Panel panel57;
        private Panel panel56;
        private Panel panel55;
        private Panel panel54;
        private Panel panel53;
        private Panel panel52;
        private Panel panel46;
        private Panel panel50;
        private Panel panel49;
        private Panel panel48;
        private Panel panel47;
        private Panel panel51;
        private Panel panel81;
        private Panel panel80;
        private Panel panel79;
        private Panel panel78;
        private Panel panel77;
        private Panel panel76;
        private Panel panel75;
        private Panel panel74;
        private Panel panel88;
        private Panel panel87;
        private Panel panel86;
        private Panel panel85;
        private Panel panel84;
        private Panel panel83;
        private Panel panel82;
        private Panel panel73;
        private Panel panel72;
        private Panel panel71;
        private Panel panel89;
        private TextBox txbRiferimentoNormativo;
        private Label lblRiferimentoNormativo;
        private DateTimePicker dtpDataTrasporto;

        /// <summary>
        /// InitializeComponent must run before txbNumDocumento is touched, because the text box
        /// does not exist until then; reversing the two steps would throw NullReferenceException.
        /// This overload leaves caricamentoDaEstrattoConto, nuovaFattura and ricercaLotto all false
        /// and leaves every button visible.
        /// </summary>
        public frmFatturaDifferita(string numeroFattura)
        {
            InitializeComponent();
            this.numeroFattura = numeroFattura;
            txbNumDocumento.Text = this.numeroFattura;
        }

        /// <summary>
        /// Read-only view from an account statement: forward and back navigation, XML export,
        /// register and cancel-registration are hidden. Because C# prefers an overload whose
        /// parameters are all supplied explicitly, a call with exactly two arguments binds here and
        /// not to the four-parameter constructor below.
        /// </summary>
        public frmFatturaDifferita(string numeroFattura, bool caricamentoDaEstrattoConto)
        {
            InitializeComponent();
            this.numeroFattura = numeroFattura;
            this.caricamentoDaEstrattoConto = caricamentoDaEstrattoConto;
            txbNumDocumento.Text = this.numeroFattura;
            btnAvanti.Visible = false;
            btnIndietro.Visible = false;
            btnEsportaFatturaXML.Visible = false;
            btnRegistraFattura.Visible = false;
            btnAnnullaRegistrazioneFat.Visible = false;
        }

        /// <summary>
        /// Reached only when at least three arguments are passed, because two-argument calls bind
        /// to the overload above. Unlike that overload, this one hides no buttons even when
        /// caricamentoDaEstrattoConto is true. When ricercaLotto is omitted it becomes true.
        /// </summary>
        public frmFatturaDifferita(string numeroFattura, bool caricamentoDaEstrattoConto, bool NuovaFattura = false, bool ricercaLotto = true)
        {
            InitializeComponent();
            this.numeroFattura = numeroFattura;
            this.caricamentoDaEstrattoConto = caricamentoDaEstrattoConto;
            nuovaFattura = NuovaFattura;
            this.ricercaLotto = ricercaLotto;
            txbNumDocumento.Text = this.numeroFattura;
        }
        /// <summary>
        /// Switches the toolbar between browse and edit mode, with Save always set opposite to the
        /// rest. Example: valore = true enables Edit, Print, Forward, Back and CSV export and
        /// disables Save; valore = false disables all of those and enables only Save.
        /// </summary>
        private void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnPrint.Enabled = valore;
            btnAvanti.Enabled = valore;
            btnIndietro.Enabled = valore;
            btnExportCSV.Enabled = valore;
        }
        /// <summary>
        /// Enables or disables the editable header, order, convention, linked invoice, withholding,
        /// stamp, transport and reference controls in one call, with true meaning editable.
        /// txbNumDocumento and the customer name and address boxes are not in this list, so this
        /// method leaves their state unchanged. The body grid is handled last through
        /// abilitadisabilitaDataGridView.
        /// </summary>
        private void abilitaDisabilitaTesti(bool valore)
        {
            dtpDataOraRitiro.Enabled = valore;
            txbTipoDocumento.Enabled = valore;
            dtpData.Enabled = valore;
            txbCodiceCliente.Enabled = valore;
            cmbMagazzino.Enabled = valore;
            txbNatura.Enabled = valore;
            txbCodiceAgente.Enabled = valore;
            txbCodiceIDPagamento.Enabled = valore;
            dtpDataPA.Enabled = valore;
            txbCodiceCUPPA.Enabled = valore;
            txbCodiceCIGPA.Enabled = valore;
            txbCodiceCommessPA.Enabled = valore;
            txbIDDocumentoPA.Enabled = valore;
            txbIDDocumentoConv.Enabled = valore;
            dtpDataConvenzione.Enabled = valore;
            txbCodCupConv.Enabled = valore;
            txbCodiceCIGConv.Enabled = valore;
            txbCodiceCommConv.Enabled = valore;
            txbIDDocumentoFattColl.Enabled = valore;
            dtpFattColl.Enabled = valore;
            cmbCausaleFattura.Enabled = valore;
            cmbEsigIVA.Enabled = valore;
            txbRiferimentoAmministrazione.Enabled = valore;
            txbImponibileRitenuta.Enabled = valore;
            txbRitenutaPerc.Enabled = valore;
            txbTipoRitenuta.Enabled = valore;
            txbCausalePagamento.Enabled = valore;
            cmbBollo.Enabled = valore;
            txbImportoBollo.Enabled = valore;
            txbCodiceVettore.Enabled = valore;
            txbCausaleTraporto.Enabled = valore;
            txbNumeroColli.Enabled = valore;
            txbDescrizione.Enabled = valore;
            txbUnitaDiMisura.Enabled = valore;
            txbPesoLordo.Enabled = valore;
            txbPesoNetto.Enabled = valore;
            txbDataTrasporto.Enabled = valore;
            txbDataOraRitiro.Enabled = valore;
            dtpDataTrasporto.Enabled = valore;
            txbTipoResa.Enabled = valore;
            txbIndirizzoResaTraporto.Enabled = valore;
            txbCAPTrasporto.Enabled = valore;
            txbProvinciaTrasporto.Enabled = valore;
            txbPaeseTrasporto.Enabled = valore;
            txbComuneTrasporto.Enabled = valore;
            txbNumCivicoTraporto.Enabled = valore;
            btnCaricaSede.Enabled = valore;
            btnCercaSede.Enabled = valore;
            txbRiferimentoTesto.Enabled = valore;
            txbRiferimentoNumero.Enabled = valore;
            txbTipoDato.Enabled = valore;
            dtpRiferimentoData.Enabled = valore;
            txbRiferimentoNormativo.Enabled = valore;
            // Delegating keeps the grid's read-only state in step with the other fields, so the
            // body cannot stay editable while the header is locked.
            abilitadisabilitaDataGridView(valore);
        }

        /// <summary>
        /// Makes the invoice body grid editable when valore is true and read-only when it is false,
        /// and allows new rows only while editing.
        /// </summary>
        private void abilitadisabilitaDataGridView(bool valore)
        {
            try
            {
                dtgvCorpoFattura.ReadOnly = !valore;
                // The line-total column is set after the grid-wide flag so it stays read-only even
                // in edit mode. If no column named TotaleArticolo exists, the indexer returns
                // null, the exception is caught below, and AllowUserToAddRows is left unchanged
                // for that call.
                dtgvCorpoFattura.Columns["TotaleArticolo"].ReadOnly = true;
                dtgvCorpoFattura.AllowUserToAddRows = valore;

            }
            catch (Exception e)
            {
                // The failure is only logged, so the caller carries on with the grid in whatever
                // state it reached before the exception.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, Name, MethodBase.GetCurrentMethod().ToString(), false);
            }

        }
        /// <summary>
        /// Loads the invoice whose number is currently in txbNumDocumento. When the service returns
        /// at least one row, those rows fill the form; otherwise only the number in the text box is
        /// adjusted.
        /// </summary>
        private void popolamentoTextBoxFatturaCorrente()
        {
            try
            {
                DataTable dataTable = serFattDiff.recuperoDatiFatturaCorrente(txbNumDocumento.Text);
                if (dataTable.Rows.Count > 0)
                {
                    popolaDatiCorrenti(dataTable);
                }
                else
                {
                    // The last five characters of the number are read as its progressive part. A
                    // number shorter than five characters makes Substring throw
                    // ArgumentOutOfRangeException, and non-numeric characters make Convert.ToInt32
                    // throw FormatException; both are caught and logged below.
                    int taglioAnno = Convert.ToInt32(txbNumDocumento.Text.Substring(txbNumDocumento.Text.Length - 5));
                    // A progressive of 1 or more steps back by one. Example: "AB00012" has tail
                    // 12, which becomes 11, giving "AB" followed by aggiungiZero("11", 5).
                    if (taglioAnno >= 1)
                    {
                        // Re-parses the same five characters as the check above and subtracts one.
                        // The prefix before the tail is kept unchanged when the text is rebuilt.
                        taglioAnno = Convert.ToInt32(txbNumDocumento.Text.Substring(txbNumDocumento.Text.Length - 5, 5)) - 1;
                        txbNumDocumento.Text = txbNumDocumento.Text.Substring(0, txbNumDocumento.Text.Length - 5) + utility.aggiungiZero(Convert.ToString(taglioAnno), 5);
                    }
                    else
                    {
                        // A progressive of 0 or below steps forward instead. Example: "AB00000"
                        // has tail 0, which becomes 1, giving "AB" followed by aggiungiZero("1",
                        // 5). This stops the number from going below zero. The new number is not
                        // queried here, so showing that invoice needs another call to this method.
                        taglioAnno = Convert.ToInt32(txbNumDocumento.Text.Substring(txbNumDocumento.Text.Length - 5, 5)) + 1;
                        txbNumDocumento.Text = txbNumDocumento.Text.Substring(0, txbNumDocumento.Text.Length - 5) + utility.aggiungiZero(Convert.ToString(taglioAnno), 5);
                    }
                }
            }
            catch (Exception e)
            {
                // Logged with the final argument true, while the grid toggle passes false for the
                // same argument. No exception reaches the caller.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
