/*
 * Returns fixed report names after passing each one, with the constant "0000", to the rptLeggiFile
 * method of a UtilityUpdate held in the only field. Unlike the query accessors, these methods
 * ignore anything rptLeggiFile produces and hand back the very name they sent. The call thus
 * matters only for its effect, and the caller continues with the name. Names carry no file suffix
 * and all use the "001" prefix. No method depends on another or on call order.
 */
namespace KeyContab_V6.Model.Service;

public class ReportCore
{
	/// <summary>
	/// Each ReportCore gets its own UtilityUpdate from this initializer. It is not shared with any
	/// QueryCore instance.
	/// </summary>
	private VelvaNor.Service.UtilityUpdate utilityUpdate = new VelvaNor.Service.UtilityUpdate();

    /// <summary>
    /// If rptLeggiFile throws, the exception propagates and no name is returned. Otherwise the
    /// result is always "001Cliente", whatever that call did.
    /// </summary>
    public string reportCliente()
    {
        string nomeReport = "001Cliente";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportCategoriaClienti()
    {
        string nomeReport = "001CategoriaClienti";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportClienteElenco()
    {
        string nomeReport = "001ClienteElenco";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportAgente()
    {
        string nomeReport = "001Agente";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportAgenteElenco()
    {
        string nomeReport = "001AgenteElenco";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportBanca()
    {
        string nomeReport = "001Banca";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportFornitori()
    {
        string nomeReport = "001Fornitori";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    /// <summary>
    /// Uses "001Fornitori", the same name as reportFornitori. Both methods therefore lead to the
    /// same report, and changing one literal does not change the other.
    /// </summary>
    public string reportFornitore()
    {
        string nomeReport = "001Fornitori";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportEstrattoContoCliente()
    {
        string nomeReport = "001EstrattoContoCliente";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportArticoloPartitario()
    {
        string nomeReport = "001ArticoloPartitario";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportArticoloGiacenza()
    {
        string nomeReport = "001ArticoloGiacenza";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportArticoloCategoria()
    {
        string nomeReport = "001ArticoloCategoria";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportDipendenteDettaglio()
    {
        string nomeReport = "001DipendenteDettaglio";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportDipendente()
    {
        string nomeReport = "001Dipendente";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportEstrattoContoFornitore()
    {
        string nomeReport = "001EstrattoContoFornitore";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    /// <summary>
    /// Every report method repeats the same three steps with only the literal changing. To add a
    /// report, add a method with its own name string.
    /// </summary>
    public string reportMagazzino()
    {
        string nomeReport = "001Magazzino";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportDDTSospesi()
    {
        string nomeReport = "001DDTSospesi";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportMarca()
    {
        string nomeReport = "001Marca";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportEstrattoContoBanca()
    {
        string nomeReport = "001EstrattoContoBanca";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportFattureAcquisto()
    {
        string nomeReport = "001FattureAcquisto";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportFattureEmesse()
    {
        string nomeReport = "001FattureEmesse";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportPagamento()
    {
        string nomeReport = "001Pagamento";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    /// <summary>
    /// reportVenditaAlBanco and reportVenditaAlBancoSingola use separate names, so each leads to
    /// its own report.
    /// </summary>
    public string reportVenditaAlBanco()
    {
        string nomeReport = "001VenditaAlBanco";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportVenditaAlBancoSingola()
    {
        string nomeReport = "001VenditaAlBancoSingola";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportVettoreDettaglio()
    {
        string nomeReport = "001VettoreDettaglio";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    /// <summary>
    /// The name matches the base of "001RiepilogoDebiti.dll" in QueryCore but without the suffix.
    /// The two classes keep their literals independently.
    /// </summary>
    public string reportRiepilogoDebiti()
    {
        string nomeReport = "001RiepilogoDebiti";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportRiepilogoCrediti()
    {
        string nomeReport = "001RiepilogoCrediti";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportVettore()
    {
        string nomeReport = "001Vettore";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportInventario()
    {
        string nomeReport = "001Inventario";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
    public string reportEtichettaSegnacollo()
    {
        string nomeReport = "001EtichettaSegnacollo";
        utilityUpdate.rptLeggiFile(nomeReport, "0000");
        return nomeReport;
    }
	/// <summary>
	/// The name is shortened to "001ContabCli", and the Fornitore method below uses "001ContabFor",
	/// so these report names cannot be derived from the method names.
	/// </summary>
	public string reportContabilitaCliente()
	{
		string nomeReport = "001ContabCli";
		utilityUpdate.rptLeggiFile(nomeReport, "0000");
		return nomeReport;
	}
	public string reportContabilitaFornitore()
	{
		string nomeReport = "001ContabFor";
		utilityUpdate.rptLeggiFile(nomeReport, "0000");
		return nomeReport;
	}
	/// <summary>
	/// "001RiepilogoDebitiCliente" is separate from "001RiepilogoDebiti" above, so the two methods
	/// return different names.
	/// </summary>
	public string reportRiepilogoDebitiCliente()
	{
		string nomeReport = "001RiepilogoDebitiCliente";
		utilityUpdate.rptLeggiFile(nomeReport, "0000");
		return nomeReport;
	}
}
