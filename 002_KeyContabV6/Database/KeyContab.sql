-- KeyContab: schema of a company-year catalog KC<CodiceAzienda><Anno> (SQL Server).
-- Every table and column that the accounting program (002), the login (003), the production-order
-- program (004) and VelvaNor (005) read or write through their inline SQL, their ViewModels and
-- the generic AccessoDbSQL / Service<T> calls. One statement per table, each followed by GO.

-- Agente: agents (AgenteViewModel; Provv and NomeSocietà read by frmCliente, invoice/DDT/order forms)
CREATE TABLE dbo.Agente (
    CodiceAgente nvarchar(20) NOT NULL PRIMARY KEY,
    NomeSocietà nvarchar(255) NULL,
    NomeSocietà1 nvarchar(255) NULL,
    IndFatturazione nvarchar(255) NULL,
    Città nvarchar(100) NULL,
    Provincia nvarchar(50) NULL,
    CAP nvarchar(20) NULL,
    PartitaIva nvarchar(30) NULL,
    CodiceFiscale nvarchar(30) NULL,
    Paese nvarchar(50) NULL,
    NumTelefonico nvarchar(50) NULL,
    Cellulare nvarchar(50) NULL,
    NumFax nvarchar(50) NULL,
    email nvarchar(255) NULL,
    Annotazioni nvarchar(max) NULL,
    Provv decimal(18,2) NULL,
    Fisso decimal(18,2) NULL
)
GO

-- Appuntamento: planning (ServiceAppuntamenti, frmPlanning*; AppuntamentiViewModel)
CREATE TABLE dbo.Appuntamento (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome nvarchar(255) NULL,
    DataAppuntamento datetime NULL,
    NomeAppuntamento nvarchar(255) NULL,
    OraInizio datetime NULL,
    OraFine datetime NULL,
    LuogoAppuntamento nvarchar(255) NULL,
    AppuntamentoDerivato int NULL
)
GO

-- AppuntamentoInvitati: planning guests (ServiceAppuntamenti, frmPlanningPartecipanti)
CREATE TABLE dbo.AppuntamentoInvitati (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContatoreAppuntamento int NULL,
    Email_Invitato nvarchar(255) NULL
)
GO

-- Articolo: articles (ArticoloViewModel, ListinoArticoloViewModel; ServiceArticoloOld, invoice/DDT/order/purchase services, ImportazioneXML)
CREATE TABLE dbo.Articolo (
    CodiceArticolo nvarchar(50) NOT NULL PRIMARY KEY,
    TipoCodice nvarchar(35) NULL,
    DescrizioneArticolo nvarchar(1000) NULL,
    idCategoriaArticolo nvarchar(20) NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QuantitaSottoScorta int NULL,
    PezziConf float NULL,
    Costo float NULL,
    Listino1 float NULL,
    Listino2 float NULL,
    Listino3 float NULL,
    CodiceFornitore nvarchar(20) NULL,
    SchedaTecnica nvarchar(max) NULL,
    Internet bit NULL,
    CodiceMarca nvarchar(20) NULL,
    FileImmagine nvarchar(500) NULL,
    Altezza float NULL,
    Larghezza float NULL,
    Profondità float NULL,
    Peso float NULL,
    QtCollo float NULL,
    IdCodiceIva nvarchar(10) NULL,
    Stagione nvarchar(50) NULL,
    Kit bit NULL,
    Provvigione decimal(18,2) NULL,
    Disabilitato bit NULL,
    CodiceArticoloPrincipale nvarchar(50) NULL
)
GO

-- ArticoloAltriDatiGestionali: article extra data (ServiceArticoloOld, EsportazioneXMLFatturaElettronica; ConaiViewModel)
CREATE TABLE dbo.ArticoloAltriDatiGestionali (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceArticolo nvarchar(50) NULL,
    TipoDato nvarchar(50) NULL,
    RiferimentoTesto nvarchar(255) NULL,
    RiferimentoNumero int NULL,
    RiferimentoData datetime NULL
)
GO

-- ArticoloCategoria: article categories (CategoriaArticoloViewModel; ServiceArticoloOld, frmArticoloCategoriaRic, invoice/DDT/order forms)
CREATE TABLE dbo.ArticoloCategoria (
    idCategoriaArticolo nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    Provviggione int NULL,
    Sconto int NULL,
    Utile int NULL,
    Listino1 float NULL,
    Listino2 float NULL,
    Listino3 float NULL
)
GO

-- ArticoloImmagini: article pictures (ServiceArticoloOld; ImmagineArticoloViewModel)
CREATE TABLE dbo.ArticoloImmagini (
    CodiceArticolo nvarchar(50) NULL,
    PathImmagine nvarchar(500) NULL
)
GO

-- ArticoloWeb: web articles (ServiceArticoloOld, frmArticoloWebRic; ArticoloViewModelWeb)
CREATE TABLE dbo.ArticoloWeb (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(255) NULL,
    DescrizioneLunga nvarchar(max) NULL,
    Prezzo decimal(18,2) NULL
)
GO

-- Avviso: notices between users (ServiceAvviso, frmAvviso, frmAvvisoRic, ServiceMain; AvvisoViewModel)
CREATE TABLE dbo.Avviso (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CreatoDa nvarchar(50) NULL,
    UtenteDestinazione nvarchar(50) NULL,
    PcDestinazione nvarchar(100) NULL,
    LivelloDestinazione int NULL,
    NomeForm nvarchar(100) NULL,
    DataCreazione datetime NULL,
    DataScadenza datetime NULL,
    Messaggio nvarchar(max) NULL,
    Letto bit NULL,
    Contestazione nvarchar(max) NULL,
    TabellaOrigine nvarchar(100) NULL,
    ContatoreOrigine nvarchar(50) NULL,
    FileAllegato nvarchar(500) NULL
)
GO

-- Banca: banks (BancaViewModel; EsportazioneXML, ServiceEstrattoContoBanca, ServiceFatturaElettronica, frmCliente, invoice/DDT forms)
CREATE TABLE dbo.Banca (
    idBanca nvarchar(20) NOT NULL PRIMARY KEY,
    Banca nvarchar(255) NULL,
    ABI nvarchar(10) NULL,
    CAB nvarchar(10) NULL,
    IBAN nvarchar(50) NULL,
    BIC nvarchar(20) NULL
)
GO

-- Cliente: customers (ClienteViewModel through Service<T> in frmClienteRic/frmCliente; invoice/DDT/order/statement services, EsportazioneXML)
CREATE TABLE dbo.Cliente (
    CodiceCliente nvarchar(20) NOT NULL PRIMARY KEY,
    NomeSocietà nvarchar(255) NULL,
    Nome nvarchar(100) NULL,
    Cognome nvarchar(100) NULL,
    IndFatturazione nvarchar(255) NULL,
    NumeroCivico nvarchar(20) NULL,
    CodiceIdentificativo nvarchar(50) NULL,
    CAP nvarchar(20) NULL,
    Città nvarchar(100) NULL,
    Provincia nvarchar(50) NULL,
    Paese nvarchar(50) NULL,
    PartitaIVA nvarchar(30) NULL,
    CodiceFiscale nvarchar(30) NULL,
    NumTelefonico nvarchar(50) NULL,
    Cellulare nvarchar(50) NULL,
    NumFax nvarchar(50) NULL,
    email nvarchar(255) NULL,
    pec nvarchar(255) NULL,
    Annotazioni nvarchar(max) NULL,
    CodiceAgente nvarchar(20) NULL,
    idVettore nvarchar(20) NULL,
    CodiceClienteCategoria nvarchar(20) NULL,
    IDPagamento nvarchar(20) NULL,
    Fido float NULL,
    Banca nvarchar(255) NULL,
    ABI nvarchar(10) NULL,
    CAB nvarchar(10) NULL,
    IBAN nvarchar(50) NULL,
    BIC nvarchar(20) NULL,
    Listino nvarchar(5) NULL,
    Sconto1 float NULL,
    Sconto2 float NULL,
    PrezzoInBolla bit NULL,
    CodiceDestinatario nvarchar(10) NULL,
    FormatoFattura nvarchar(10) NULL,
    idBanca nvarchar(20) NULL,
    Natura nvarchar(10) NULL,
    ClienteDisabilitato bit NULL
)
GO

-- ClienteCategoria: customer categories (frmCliente; ClienteCategoriaViewModel)
CREATE TABLE dbo.ClienteCategoria (
    CodiceClienteCategoria nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- ClienteContratti: customer contracts (frmCliente grid, frmClienteRic, ServiceElaboraFattura contract invoicing)
CREATE TABLE dbo.ClienteContratti (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceCliente nvarchar(20) NULL,
    TipoContratto nvarchar(1000) NULL,
    Sospeso bit NULL,
    DataInizio datetime NULL,
    DataScadenza datetime NULL,
    DataFatturazione datetime NULL,
    Spread int NULL,
    Importo float NULL,
    CodiceArticolo nvarchar(50) NULL,
    Causale nvarchar(255) NULL
)
GO

-- ClienteDocumenti: customer documents (frmCliente grid)
CREATE TABLE dbo.ClienteDocumenti (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceCliente nvarchar(20) NULL,
    Descrizione nvarchar(255) NULL,
    PathFile nvarchar(500) NULL
)
GO

-- ClienteSedi: customer destinations (frmCliente grid, frmClienteSedi, ServiceFatturaDifferita, ServiceDocumentoDiTrasporto; ClienteSediViewModel)
CREATE TABLE dbo.ClienteSedi (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceCliente nvarchar(20) NULL,
    NomeBreve nvarchar(100) NULL,
    Indirizzo_Destinazione nvarchar(255) NULL,
    Num_Civico nvarchar(20) NULL,
    CAP nvarchar(20) NULL,
    Città nvarchar(100) NULL,
    Provincia nvarchar(50) NULL,
    Paese nvarchar(50) NULL,
    Preferita bit NULL
)
GO

-- CliFatMovim: invoice lines (ServiceFatturaDifferita, ServiceDocumentoDiTrasporto, ServiceElaboraFattura, ServiceOrdineProduzione,
-- ServicePreventivoCliente, ServiceEsportazioneFattFornitore, EsportazioneXML, ServiceFatturaElettronica; CliFatMovimViewModel, ArticoloRichiamatoViewModel)
CREATE TABLE dbo.CliFatMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroFattura nvarchar(30) NULL,
    FlagAltriDati bit NULL DEFAULT 0,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL DEFAULT 0,
    SC2 float NULL DEFAULT 0,
    TotaleArticolo float NULL,
    Natura nvarchar(10) NULL,
    IdCodiceIva nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL,
    NumeroDDT nvarchar(20) NULL,
    NumeroProgressivo nvarchar(20) NULL
)
GO

-- CliFatMovimAltriDatiGestionali: invoice line extra data (ServiceFatturaDifferita, ServiceDocumentoDiTrasporto, ServiceElaboraFattura, EsportazioneXML)
CREATE TABLE dbo.CliFatMovimAltriDatiGestionali (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContatoreCliFatMovim int NULL,
    NumeroFattura nvarchar(30) NULL,
    TipoDato nvarchar(50) NULL,
    RiferimentoTesto nvarchar(255) NULL,
    RiferimentoNumero int NULL,
    RiferimentoData datetime NULL
)
GO

-- CliFatTesta: invoice heads (ServiceFatturaDifferita, EsportazioneXML, ServiceFatturaElettronica, ServiceElaboraFattura, ServiceEsportazione*,
-- ServiceGraficoFatturato; CliFatTestaViewModel, CliFatTestaAutoFatturaViewModel, DDTInFattura/ElaborazioneDDTInFattura/PreventivoInFattura ViewModels)
CREATE TABLE dbo.CliFatTesta (
    NumeroFattura nvarchar(30) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    Causale nvarchar(255) NULL,
    CodiceCliente nvarchar(20) NULL,
    CodiceAgente nvarchar(20) NULL,
    FLAGFATTURATO int NULL DEFAULT 0,
    FLAGDDT int NULL DEFAULT 0,
    Fotocopia bit NULL,
    IDPagamento nvarchar(20) NULL,
    Natura nvarchar(10) NULL,
    ProgressivoInvio nvarchar(10) NULL,
    DataPA datetime NULL,
    IdDocumentoPA nvarchar(20) NULL,
    CodiceCommessaConvenzionePA nvarchar(100) NULL,
    CodiceCUPPA nvarchar(15) NULL,
    CodiceCIGPA nvarchar(15) NULL,
    Totale float NULL,
    Iva float NULL,
    EsigibilitàIVA nvarchar(5) NULL,
    idVettore nvarchar(20) NULL,
    CausaleTrasporto nvarchar(100) NULL,
    NumeroColli int NULL,
    DescrizioneColli nvarchar(100) NULL,
    UnitàMisuraPeso nvarchar(10) NULL,
    PesoLordo float NULL,
    PesoNetto float NULL,
    DataOraRitiro datetime NULL,
    DataInizioTrasporto datetime NULL,
    TipoResa nvarchar(10) NULL,
    IndirizzoResa nvarchar(255) NULL,
    NumeroCivicoResa nvarchar(20) NULL,
    CapResa nvarchar(20) NULL,
    ComuneResa nvarchar(100) NULL,
    ProvinciaResa nvarchar(50) NULL,
    NazioneResa nvarchar(50) NULL,
    TipoDato nvarchar(50) NULL,
    RiferimentoTesto nvarchar(255) NULL,
    RiferimentoNumero int NULL,
    RiferimentoData datetime NULL,
    RitenutaImponibile float NULL DEFAULT 0,
    RitenutaPerc float NULL DEFAULT 0,
    RitenutaTipo nvarchar(10) NULL,
    RitenutaCausale nvarchar(10) NULL,
    ConvenzioneIdDocumento nvarchar(20) NULL,
    ConvenzioneData datetime NULL,
    ConvenzioneCodiceCommessa nvarchar(100) NULL,
    ConvenzioneCodiceCUP nvarchar(15) NULL,
    ConvenzioneCodiceCIG nvarchar(15) NULL,
    TipoDocumento nvarchar(10) NULL,
    FattCollIdDocumento nvarchar(20) NULL,
    FattCollData datetime NULL,
    BolloVirtuale nvarchar(5) NULL,
    ImportoBollo float NULL,
    RiferimentoAmministrazione nvarchar(20) NULL,
    CodiceMagazzino nvarchar(20) NULL,
    AutoFattura bit NULL DEFAULT 0,
    RiferimentoNormativo nvarchar(100) NULL
)
GO

-- CliFatTestaCausale: invoice causali (ServiceFatturaDifferita, ServiceElaboraFattura, EsportazioneXML; CliFatTestaCausale)
CREATE TABLE dbo.CliFatTestaCausale (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroFattura nvarchar(30) NULL,
    Causale nvarchar(255) NULL
)
GO

-- CodiceIva: VAT codes (ServiceArticoloOld, ServiceElaboraFattura, ServiceEsportazioneFattFornitore; CodiceIvaViewModel)
CREATE TABLE dbo.CodiceIva (
    idCodiceIva nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    Aliquota int NULL
)
GO

-- Contab_Ban: bank ledger (ServiceEstrattoContoBanca, ServiceGiroConto; ContabBanViewModel)
CREATE TABLE dbo.Contab_Ban (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idBanca nvarchar(20) NULL,
    DataOperazione datetime NULL,
    DataValuta datetime NULL,
    DataScadenza datetime NULL,
    Descrizione nvarchar(255) NULL,
    Entrate float NULL DEFAULT 0,
    Uscite float NULL DEFAULT 0,
    Flag nvarchar(10) NULL,
    CodiceGiroConto nvarchar(20) NULL
)
GO

-- Contab_Cli: customer ledger (ServiceEstrattoContoCliente, ServiceFatturaElettronica, ServiceFatturaDifferita, ServiceGiroConto, frmCliente; ContabCliViewModel)
CREATE TABLE dbo.Contab_Cli (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceCliente nvarchar(20) NULL,
    CodiceGiroConto nvarchar(20) NULL,
    NumeroFattura nvarchar(30) NULL,
    Data datetime NULL,
    Descrizione nvarchar(255) NULL,
    Dare float NULL DEFAULT 0,
    Avere float NULL DEFAULT 0,
    Scadenza datetime NULL,
    Flag nvarchar(10) NULL
)
GO

-- Contab_CliCanc: deleted customer ledger rows, Contatore copied from Contab_Cli (ServiceEstrattoContoCliente, ServiceFatturaDifferita; ContabCliCancViewModel)
CREATE TABLE dbo.Contab_CliCanc (
    Contatore int NULL,
    CodiceCliente nvarchar(20) NULL,
    CodiceGiroConto nvarchar(20) NULL,
    NumeroFattura nvarchar(30) NULL,
    Data datetime NULL,
    Descrizione nvarchar(255) NULL,
    Dare float NULL,
    Avere float NULL,
    Scadenza datetime NULL,
    Flag nvarchar(10) NULL,
    Operatore nvarchar(50) NULL
)
GO

-- Contab_For: supplier ledger (ServiceEstrattoContoFornitore, ServiceCaricoFatturaOld, ServiceGiroConto; ContabForViewModel)
CREATE TABLE dbo.Contab_For (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceFornitore nvarchar(20) NULL,
    CodiceGiroConto nvarchar(20) NULL,
    NumeroProgressivo nvarchar(20) NULL,
    NumeroDocumento nvarchar(50) NULL,
    Data datetime NULL,
    Descrizione nvarchar(255) NULL,
    Dare float NULL DEFAULT 0,
    Avere float NULL DEFAULT 0,
    Scadenza datetime NULL,
    Flag nvarchar(10) NULL,
    PathFile nvarchar(500) NULL
)
GO

-- Contab_ForCanc: deleted supplier ledger rows, Contatore copied from Contab_For (ServiceEstrattoContoFornitore, ServiceCaricoFatturaOld; ContabForViewModelCanc)
CREATE TABLE dbo.Contab_ForCanc (
    Contatore int NULL,
    CodiceFornitore nvarchar(20) NULL,
    CodiceGiroConto nvarchar(20) NULL,
    NumeroProgressivo nvarchar(20) NULL,
    NumeroDocumento nvarchar(50) NULL,
    Data datetime NULL,
    Descrizione nvarchar(255) NULL,
    Dare float NULL,
    Avere float NULL,
    Scadenza datetime NULL,
    Flag nvarchar(10) NULL,
    PathFile nvarchar(500) NULL,
    Operatore nvarchar(50) NULL
)
GO

-- DDTMovim: delivery note lines (ServiceDocumentoDiTrasporto, ServiceOrdineProduzione, ServicePreventivoCliente, ServiceEsportazioneFattFornitore,
-- ServiceElaboraFattura; DDTMovimViewModel, ArticoloRichiamatoViewModel)
CREATE TABLE dbo.DDTMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroDDT nvarchar(20) NULL,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL DEFAULT 0,
    SC2 float NULL DEFAULT 0,
    TotaleArticolo float NULL,
    Natura nvarchar(10) NULL,
    IdCodiceIva nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL,
    NumeroProgressivo nvarchar(20) NULL
)
GO

-- DDTMovimAltriDatiGestionali: delivery note line extra data (ServiceDocumentoDiTrasporto, ServiceElaboraFattura)
CREATE TABLE dbo.DDTMovimAltriDatiGestionali (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContatoreDDTMovim int NULL,
    NumeroDDT nvarchar(20) NULL,
    TipoDato nvarchar(50) NULL,
    RiferimentoTesto nvarchar(255) NULL,
    RiferimentoNumero int NULL,
    RiferimentoData datetime NULL
)
GO

-- DDTTesta: delivery note heads (ServiceDocumentoDiTrasporto, ServiceFatturaDifferita, ServiceElaboraFattura, ServiceOrdineProduzione,
-- ServicePreventivoCliente, ServiceEsportazioneFattFornitore, EsportazioneXML; DocumentoDiTrasportoViewModel, PreventivoInDDTViewModel)
CREATE TABLE dbo.DDTTesta (
    NumeroDDT nvarchar(20) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    CodiceCliente nvarchar(20) NULL,
    Totale float NULL,
    Iva float NULL,
    FLAGFATTURATO int NULL DEFAULT 0,
    FLAGFATTURA nvarchar(30) NULL,
    Fornitore bit NULL DEFAULT 0,
    IDPagamento nvarchar(20) NULL,
    Causale nvarchar(255) NULL,
    Aspetto nvarchar(100) NULL,
    NumeroColli int NULL,
    Peso nvarchar(50) NULL,
    TipoDiResa nvarchar(50) NULL,
    CodiceVettore nvarchar(20) NULL,
    DataOraTrasporto datetime NULL,
    Natura nvarchar(10) NULL,
    CodiceAgente nvarchar(20) NULL,
    FlagNonFatturare bit NULL DEFAULT 0,
    CodiceMagazzino nvarchar(20) NULL,
    Lotto nvarchar(50) NULL
)
GO

-- Dipendente: employees (frmDipendente through Service<DipendenteViewModel>)
CREATE TABLE dbo.Dipendente (
    CodiceDipendente nvarchar(20) NOT NULL PRIMARY KEY,
    Nome nvarchar(100) NULL,
    Cognome nvarchar(100) NULL,
    Indirizzo nvarchar(255) NULL,
    NumCivico nvarchar(20) NULL,
    Città nvarchar(100) NULL,
    CAP nvarchar(20) NULL,
    Provincia nvarchar(50) NULL,
    Paese nvarchar(50) NULL,
    CodiceFiscale nvarchar(30) NULL,
    NumTel1 nvarchar(50) NULL,
    NumTel2 nvarchar(50) NULL,
    Email nvarchar(255) NULL,
    Pec nvarchar(255) NULL,
    Annotazioni nvarchar(max) NULL,
    CostoDipendente float NULL
)
GO

-- DistintaBase: bills of materials (ServiceArticoloOld, ServiceArticolo, ServiceCaricoFatturaOld)
CREATE TABLE dbo.DistintaBase (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceArticoloKit nvarchar(50) NULL,
    CodiceArticoloMateriaPrima nvarchar(50) NULL,
    Quantita decimal(18,4) NULL
)
GO

-- Fase: production phases (004 frmMain, ServiceOblevel, RPOrderGenerator rows)
CREATE TABLE dbo.Fase (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Num_ODP nvarchar(50) NULL,
    CodArt nvarchar(50) NULL,
    Des nvarchar(255) NULL,
    Quantita decimal(18,2) NULL,
    QtaRichiesta decimal(18,2) NULL,
    NotaInterna nvarchar(max) NULL,
    ValoreCampo1 nvarchar(100) NULL,
    Valore nvarchar(50) NULL,
    Esportato bit NULL,
    TempoStimato decimal(18,2) NULL,
    TempoLavorazione decimal(18,2) NULL
)
GO

-- FornFat: registered supplier invoices (ServiceCaricoFatturaOld; FornFatViewModel)
CREATE TABLE dbo.FornFat (
    NumeroProgressivo nvarchar(20) NULL,
    NumeroDocumento nvarchar(50) NULL,
    CodiceFornitore nvarchar(20) NULL,
    Data datetime NULL,
    Iva float NULL,
    Totale float NULL
)
GO

-- Fornitore: suppliers (FornitoreViewModel through Service<T> in ImportazioneXML; purchase, statement, self-invoice and print services)
CREATE TABLE dbo.Fornitore (
    CodiceFornitore nvarchar(20) NOT NULL PRIMARY KEY,
    NomeSocietà nvarchar(255) NULL,
    NomeSocietà1 nvarchar(255) NULL,
    IndFatturazione nvarchar(255) NULL,
    NumCivico nvarchar(20) NULL,
    Città nvarchar(100) NULL,
    Provincia nvarchar(50) NULL,
    CAP nvarchar(20) NULL,
    PartitaIVA nvarchar(30) NULL,
    CodiceFiscale nvarchar(30) NULL,
    Paese nvarchar(50) NULL,
    NumTelefonico nvarchar(50) NULL,
    Cellulare nvarchar(50) NULL,
    NumFax nvarchar(50) NULL,
    email nvarchar(255) NULL,
    Natura nvarchar(10) NULL,
    Annotazioni nvarchar(max) NULL,
    IDPagamento nvarchar(20) NULL,
    Fido nvarchar(50) NULL,
    iban nvarchar(50) NULL,
    SuffissoFornitore nvarchar(20) NULL
)
GO

-- FornMovim: supplier invoice lines (ServiceCaricoFattura(Old), frmCaricoFattura, ImportazioneXML, ServiceEsportazioneFattFornitore;
-- FornMovimViewModel, KitArticoloViewModel, ArticoloRichiamatoViewModel)
CREATE TABLE dbo.FornMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroProgressivo nvarchar(20) NULL,
    FlagAltriDati bit NULL DEFAULT 0,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL,
    SC2 float NULL,
    TotaleArticolo float NULL,
    FlagCarico nvarchar(10) NULL,
    IdCodiceIva nvarchar(10) NULL,
    Natura nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL,
    CodiceArticoloKit nvarchar(50) NULL
)
GO

-- FornMovimAltriDatiGestionali: supplier invoice line extra data (ServiceCaricoFatturaOld, frmCaricoFattura, ImportazioneXML; FornMovimAltriDatiGestionaliViewModel)
CREATE TABLE dbo.FornMovimAltriDatiGestionali (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContatoreFornMovim int NULL,
    NumeroProgressivo nvarchar(20) NULL,
    TipoDato nvarchar(50) NULL,
    RiferimentoTesto nvarchar(255) NULL,
    RiferimentoNumero int NULL,
    RiferimentoData datetime NULL
)
GO

-- FornTesta: supplier invoice heads (ServiceCaricoFattura(Old), frmCaricoFattura, ImportazioneXML, ServiceEsportazioneFattFornitore; FornTestaViewModel)
CREATE TABLE dbo.FornTesta (
    NumeroProgressivo nvarchar(20) NOT NULL PRIMARY KEY,
    NumeroDocumento nvarchar(50) NULL,
    DataDocumento datetime NULL,
    CodiceFornitore nvarchar(20) NULL,
    Totale float NULL,
    Iva float NULL,
    FLAGDDT bit NULL DEFAULT 0,
    FilePDF nvarchar(500) NULL,
    FileXML nvarchar(500) NULL,
    IDPagamento nvarchar(20) NULL,
    FlagFatturato int NULL DEFAULT 0,
    CodiceMagazzino nvarchar(20) NULL,
    TipoDocumento nvarchar(10) NULL
)
GO

-- GiroConto: transfers between accounts (ServiceGiroConto, frmGiroContoRic; GiroContoViewModel)
CREATE TABLE dbo.GiroConto (
    CodiceGiroConto nvarchar(20) NOT NULL PRIMARY KEY,
    FamigliaDare nvarchar(50) NULL,
    CodiceDare nvarchar(20) NULL,
    FamigliaAvere nvarchar(50) NULL,
    CodiceAvere nvarchar(20) NULL,
    Descrizione nvarchar(255) NULL,
    Importo float NULL,
    Data datetime NULL,
    Scadenza datetime NULL,
    Flag nvarchar(10) NULL,
    Contabilizzato bit NULL DEFAULT 0
)
GO

-- Macchina: machines (ServiceOrdineProduzione)
CREATE TABLE dbo.Macchina (
    CodiceMacchina nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- Magazzino: warehouses (ServiceFatturaDifferita, ServiceDocumentoDiTrasporto, ServiceArticoloOld, ServiceCaricoFatturaOld; MagazzinoViewModel)
CREATE TABLE dbo.Magazzino (
    CodiceMagazzino nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- Marca: brands (frmMarcaRic; MarcaViewModel, Articolo.CodiceMarca)
CREATE TABLE dbo.Marca (
    CodiceMarca nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- OrdCliTesta: customer order heads taken from the web catalogue (frmOrdineWeb; OrdineClienteViewModel)
CREATE TABLE dbo.OrdCliTesta (
    NumeroOrdine nvarchar(20) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    CodiceCliente nvarchar(20) NULL,
    IDPagamento nvarchar(20) NULL,
    Imponibile float NULL,
    Iva float NULL,
    Totale float NULL
)
GO

-- OrdForMovim: supplier order lines (ServiceOrdineFornitore; ArticoloRichiamatoViewModel)
CREATE TABLE dbo.OrdForMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroOrdine nvarchar(20) NULL,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL,
    SC2 float NULL,
    TotaleArticolo float NULL,
    Natura nvarchar(10) NULL,
    IdCodiceIva nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL,
    NumeroProgressivo nvarchar(20) NULL
)
GO

-- OrdForTesta: supplier order heads (ServiceOrdineFornitore; OrdineFornitoreViewModel)
CREATE TABLE dbo.OrdForTesta (
    NumeroOrdine nvarchar(20) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    CodiceFornitore nvarchar(20) NULL,
    IDPagamento nvarchar(20) NULL,
    Imponibile float NULL,
    Iva float NULL,
    Totale float NULL,
    Ordinato bit NULL
)
GO

-- OrdProdMovim: production order lines (ServiceOrdineProduzione, ServicePreventivoCliente; OrdProdMovimViewModel, ArticoloRichiamatoViewModel)
CREATE TABLE dbo.OrdProdMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroOrdine nvarchar(20) NULL,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL DEFAULT 0,
    SC2 float NULL DEFAULT 0,
    TotaleArticolo float NULL,
    Natura nvarchar(10) NULL,
    IdCodiceIva nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL,
    NumeroProgressivo nvarchar(20) NULL
)
GO

-- OrdProdTesta: production order heads (ServiceOrdineProduzione, ServicePreventivoCliente; OrdineProduzioneViewModel, PreventivoInDDTViewModel)
CREATE TABLE dbo.OrdProdTesta (
    NumeroOrdine nvarchar(20) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    CodiceAgente nvarchar(20) NULL,
    CodiceMacchina nvarchar(20) NULL,
    CodiceCliente nvarchar(20) NULL,
    IDPagamento nvarchar(20) NULL,
    Imponibile float NULL,
    Iva float NULL,
    Totale float NULL,
    Natura nvarchar(10) NULL,
    CodiceMagazzino nvarchar(20) NULL,
    FlagDDT int NULL DEFAULT 0,
    FlagFatturato int NULL DEFAULT 0
)
GO

-- Pagamento: payment terms (ServicePagamento as Service<PagamentoViewModel>; invoice, purchase and statement services)
CREATE TABLE dbo.Pagamento (
    IDPagamento nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    FE_CondizioniPagamento nvarchar(10) NULL
)
GO

-- PagamentoDettaglio: payment instalments (ServiceFatturaElettronica, ServiceCaricoFatturaOld, EsportazioneXML)
CREATE TABLE dbo.PagamentoDettaglio (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDPagamento nvarchar(20) NULL,
    Giorni int NULL,
    FineMese bit NULL,
    PiuGiorni int NULL,
    FE_ModalitaPagamento nvarchar(10) NULL
)
GO

-- ParametriFatturaElettronica: e-invoice parameters, row IdParametro 41 is the sending counter (EsportazioneXML, ServiceParametriFE, frmFatturaDifferita)
CREATE TABLE dbo.ParametriFatturaElettronica (
    IdParametro int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    Valore nvarchar(255) NULL
)
GO

-- PreMovim: quotation lines (ServicePreventivoCliente; PreMovimViewModel, ArticoloRichiamatoViewModel)
CREATE TABLE dbo.PreMovim (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumeroPreventivo nvarchar(20) NULL,
    CodiceArticolo nvarchar(50) NULL,
    Descrizione nvarchar(1000) NULL,
    DataInizioPeriodo datetime NULL,
    DataFinePeriodo datetime NULL,
    UnitaDiMisura nvarchar(20) NULL,
    QTArticolo float NULL,
    PrezzoArticolo float NULL,
    SC1 float NULL DEFAULT 0,
    SC2 float NULL DEFAULT 0,
    TotaleArticolo float NULL,
    Natura nvarchar(10) NULL,
    idCodiceIva nvarchar(10) NULL,
    Lotto nvarchar(50) NULL,
    Provvigione decimal(18,2) NULL DEFAULT 0,
    NumeroProgressivo nvarchar(20) NULL
)
GO

-- PreTesta: quotation heads (ServicePreventivoCliente, frmPreventivoClienteRic; PreventivoClienteViewModel)
CREATE TABLE dbo.PreTesta (
    NumeroPreventivo nvarchar(20) NOT NULL PRIMARY KEY,
    Data datetime NULL,
    CodiceCliente nvarchar(20) NULL,
    Iva float NULL,
    FLAGFATTURATO int NULL DEFAULT 0,
    FLAGDDT int NULL DEFAULT 0,
    CodiceAgente nvarchar(20) NULL,
    Imponibile float NULL,
    Totale float NULL,
    Natura nvarchar(10) NULL,
    IDPagamento nvarchar(20) NULL,
    CodiceMagazzino nvarchar(20) NULL
)
GO

-- TrasferimentoMagazzino: warehouse transfers (frmTrasferimentoMagazzinoRic; TransferimentoMagazzinoViewModel)
CREATE TABLE dbo.TrasferimentoMagazzino (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataDocumento datetime NULL,
    CodiceMagazzino nvarchar(20) NULL,
    CodiceMagazzinoDestinazione nvarchar(20) NULL
)
GO

-- Utente: users (003 ServiceLogin, UtenteViewModel; 002 ServiceUtenti, frmAmministrazioneUtenti, frmAvviso)
CREATE TABLE dbo.Utente (
    NomeUtente nvarchar(50) NOT NULL PRIMARY KEY,
    Password nvarchar(100) NULL,
    LivelloUtente int NULL,
    MaxUtentiConnessi int NULL,
    PersonalMail nvarchar(255) NULL,
    AvvisoMail bit NULL
)
GO

-- Veicolo: vehicles, notes imported by ImportazioneDati.AggiornaDatiAnnotazioni
CREATE TABLE dbo.Veicolo (
    TargaVeicolo nvarchar(20) NOT NULL PRIMARY KEY,
    Annotazioni nvarchar(max) NULL
)
GO

-- VeicoloDocumento: vehicle documents, paths rewritten by ImportazioneDati.AggiornaDati
CREATE TABLE dbo.VeicoloDocumento (
    Contatore int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PathFile nvarchar(500) NULL
)
GO

-- VenTesta: counter sales (frmMain, frmVenditeAlBanco; VenTestaViewModel)
CREATE TABLE dbo.VenTesta (
    NumeroVendita nvarchar(20) NOT NULL PRIMARY KEY,
    DataVendita datetime NULL,
    TotaleVendita float NULL,
    CodiceCliente nvarchar(20) NULL,
    ModPagamento nvarchar(20) NULL,
    CodiceMagazzino nvarchar(20) NULL
)
GO

-- Vettore: carriers (ServiceFatturaDifferita, EsportazioneXML, frmCliente; VettoreViewModel)
CREATE TABLE dbo.Vettore (
    idVettore nvarchar(20) NOT NULL PRIMARY KEY,
    DenominazioneVettore nvarchar(255) NULL,
    NomeVettore nvarchar(100) NULL,
    CognomeVettore nvarchar(100) NULL,
    Paese nvarchar(50) NULL,
    PartitaIvaVettore nvarchar(30) NULL,
    CodiceFiscaleVettore nvarchar(30) NULL,
    Email nvarchar(255) NULL,
    Annotazioni nvarchar(max) NULL
)
GO
