// Stand-in for the FatturaElettronica library, written for this project: code lists of the FatturaPA specification
// (`new X().List` gives every code of the list, each with Codice and Nome).
namespace FatturaElettronica.Tabelle
{
    internal static class Elenco
    {
        internal static T[] Crea<T>(string[,] voci, Func<string, string, T> voce)
        {
            var elenco = new T[voci.GetLength(0)];
            for (int i = 0; i < elenco.Length; i++)
            {
                elenco[i] = voce(voci[i, 0], voci[i, 1]);
            }
            return elenco;
        }
    }

    public class Natura
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public Natura[] List => Elenco.Crea(Voci, (c, n) => new Natura { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "N1", "Escluse ex art. 15 del D.P.R. 633/72" },
            { "N2.1", "Non soggette ad IVA ai sensi degli artt. da 7 a 7-septies del D.P.R. 633/72" },
            { "N2.2", "Non soggette - altri casi" },
            { "N3.1", "Non imponibili - esportazioni" },
            { "N3.2", "Non imponibili - cessioni intracomunitarie" },
            { "N3.3", "Non imponibili - cessioni verso San Marino" },
            { "N3.4", "Non imponibili - operazioni assimilate alle cessioni all'esportazione" },
            { "N3.5", "Non imponibili - a seguito di dichiarazioni d'intento" },
            { "N3.6", "Non imponibili - altre operazioni che non concorrono alla formazione del plafond" },
            { "N4", "Esenti" },
            { "N5", "Regime del margine / IVA non esposta in fattura" },
            { "N6.1", "Inversione contabile - cessione di rottami e altri materiali di recupero" },
            { "N6.2", "Inversione contabile - cessione di oro e argento ai sensi della legge 7/2000 nonché di oreficeria usata ad OPO" },
            { "N6.3", "Inversione contabile - subappalto nel settore edile" },
            { "N6.4", "Inversione contabile - cessione di fabbricati" },
            { "N6.5", "Inversione contabile - cessione di telefoni cellulari" },
            { "N6.6", "Inversione contabile - cessione di prodotti elettronici" },
            { "N6.7", "Inversione contabile - prestazioni comparto edile e settori connessi" },
            { "N6.8", "Inversione contabile - operazioni settore energetico" },
            { "N6.9", "Inversione contabile - altri casi" },
            { "N7", "IVA assolta in altro stato UE (vendite a distanza ex art. 40 c. 3 e 4 e art. 41 c. 1 lett. b, DL 331/93; prestazione di servizi di telecomunicazioni, tele-radiodiffusione ed elettronici ex art. 7-octies lett. a, b, art. 74-sexies DPR 633/72)" },
        };
    }

    public class TipoDocumento
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public TipoDocumento[] List => Elenco.Crea(Voci, (c, n) => new TipoDocumento { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "TD01", "Fattura" },
            { "TD02", "Acconto/anticipo su fattura" },
            { "TD03", "Acconto/anticipo su parcella" },
            { "TD04", "Nota di credito" },
            { "TD05", "Nota di debito" },
            { "TD06", "Parcella" },
            { "TD16", "Integrazione fattura reverse charge interno" },
            { "TD17", "Integrazione/autofattura per acquisto servizi dall'estero" },
            { "TD18", "Integrazione per acquisto di beni intracomunitari" },
            { "TD19", "Integrazione/autofattura per acquisto di beni ex art. 17 c.2 DPR 633/72" },
            { "TD20", "Autofattura per regolarizzazione e integrazione delle fatture (ex art. 6 c.8 e 9-bis d.lgs. 471/97 o art. 46 c.5 D.L. 331/93)" },
            { "TD21", "Autofattura per splafonamento" },
            { "TD22", "Estrazione beni da Deposito IVA" },
            { "TD23", "Estrazione beni da Deposito IVA con versamento dell'IVA" },
            { "TD24", "Fattura differita di cui all'art. 21, comma 4, terzo periodo, lett. a) DPR 633/72" },
            { "TD25", "Fattura differita di cui all'art. 21, comma 4, terzo periodo, lett. b) DPR 633/72" },
            { "TD26", "Cessione di beni ammortizzabili e per passaggi interni (ex art. 36 DPR 633/72)" },
            { "TD27", "Fattura per autoconsumo o per cessioni gratuite senza rivalsa" },
            { "TD28", "Acquisti da San Marino con IVA (fattura cartacea)" },
        };
    }

    public class EsigibilitaIVA
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public EsigibilitaIVA[] List => Elenco.Crea(Voci, (c, n) => new EsigibilitaIVA { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "I", "IVA ad esigibilità immediata" },
            { "D", "IVA ad esigibilità differita" },
            { "S", "Scissione dei pagamenti" },
        };
    }

    public class TipoRitenuta
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public TipoRitenuta[] List => Elenco.Crea(Voci, (c, n) => new TipoRitenuta { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "RT01", "Ritenuta persone fisiche" },
            { "RT02", "Ritenuta persone giuridiche" },
            { "RT03", "Contributo INPS" },
            { "RT04", "Contributo ENASARCO" },
            { "RT05", "Contributo ENPAM" },
            { "RT06", "Altro contributo previdenziale" },
        };
    }

    public class CausalePagamento
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public CausalePagamento[] List => Elenco.Crea(Voci, (c, n) => new CausalePagamento { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "A", "Prestazioni di lavoro autonomo rientranti nell'esercizio di arte o professione abituale" },
            { "B", "Utilizzazione economica, da parte dell'autore o dell'inventore, di opere dell'ingegno, di brevetti industriali e di processi, formule o informazioni relativi ad esperienze acquisite in campo industriale, commerciale o scientifico" },
            { "C", "Utili derivanti da contratti di associazione in partecipazione e da contratti di cointeressenza, quando l'apporto è costituito esclusivamente dalla prestazione di lavoro" },
            { "D", "Utili spettanti ai soci promotori ed ai soci fondatori delle società di capitali" },
            { "E", "Levata di protesti cambiari da parte dei segretari comunali" },
            { "G", "Indennità corrisposte per la cessazione di attività sportiva professionale" },
            { "H", "Indennità corrisposte per la cessazione dei rapporti di agenzia delle persone fisiche e delle società di persone, con esclusione delle somme maturate entro il 31 dicembre 2003, già imputate per competenza e tassate come reddito d'impresa" },
            { "I", "Indennità corrisposte per la cessazione da funzioni notarili" },
            { "L", "Redditi derivanti dall'utilizzazione economica di opere dell'ingegno, di brevetti industriali e di processi, formule e informazioni relativi a esperienze acquisite in campo industriale, commerciale o scientifico, percepiti dagli aventi causa a titolo gratuito (ad es. eredi e legatari dell'autore e inventore)" },
            { "L1", "Redditi derivanti dall'utilizzazione economica di opere dell'ingegno, di brevetti industriali e di processi, formule e informazioni relativi a esperienze acquisite in campo industriale, commerciale o scientifico, percepiti da soggetti che abbiano acquistato a titolo oneroso i diritti alla loro utilizzazione" },
            { "M", "Prestazioni di lavoro autonomo non esercitate abitualmente" },
            { "M1", "Redditi derivanti dall'assunzione di obblighi di fare, di non fare o permettere" },
            { "M2", "Prestazioni di lavoro autonomo non esercitate abitualmente per le quali sussiste l'obbligo di iscrizione alla Gestione Separata ENPAPI" },
            { "N", "Indennità di trasferta, rimborso forfetario di spese, premi e compensi erogati nell'esercizio diretto di attività sportive dilettantistiche e in relazione a rapporti di collaborazione coordinata e continuativa di carattere amministrativo-gestionale di natura non professionale resi a favore di società e associazioni sportive dilettantistiche, cori, bande e filodrammatiche da parte del direttore e dei collaboratori tecnici" },
            { "O", "Prestazioni di lavoro autonomo non esercitate abitualmente, per le quali non sussiste l'obbligo di iscrizione alla gestione separata (Circ. INPS n. 104/2001)" },
            { "O1", "Redditi derivanti dall'assunzione di obblighi di fare, di non fare o permettere, per le quali non sussiste l'obbligo di iscrizione alla gestione separata (Circ. INPS n. 104/2001)" },
            { "P", "Compensi corrisposti a soggetti non residenti privi di stabile organizzazione per l'uso o la concessione in uso di attrezzature industriali, commerciali o scientifiche che si trovano nel territorio dello Stato ovvero a società svizzere o stabili organizzazioni di società svizzere che possiedono i requisiti di cui all'art. 15, comma 2 dell'Accordo tra la Comunità europea e la Confederazione svizzera del 26 ottobre 2004" },
            { "Q", "Provvigioni corrisposte ad agente o rappresentante di commercio monomandatario" },
            { "R", "Provvigioni corrisposte ad agente o rappresentante di commercio plurimandatario" },
            { "S", "Provvigioni corrisposte a commissionario" },
            { "T", "Provvigioni corrisposte a mediatore" },
            { "U", "Provvigioni corrisposte a procacciatore di affari" },
            { "V", "Provvigioni corrisposte a incaricato per le vendite a domicilio; provvigioni corrisposte a incaricato per la vendita porta a porta e per la vendita ambulante di giornali quotidiani e periodici (L. 25 febbraio 1987, n. 67)" },
            { "V1", "Redditi derivanti da attività commerciali non esercitate abitualmente (ad esempio, provvigioni corrisposte per prestazioni occasionali ad agente o rappresentante di commercio, mediatore, procacciatore d'affari)" },
            { "V2", "Redditi derivanti dalle prestazioni non esercitate abitualmente rese dagli incaricati alla vendita diretta a domicilio" },
            { "W", "Corrispettivi erogati per prestazioni relative a contratti d'appalto cui si sono resi applicabili le disposizioni contenute nell'art. 25-ter del D.P.R. n. 600 del 29 settembre 1973" },
            { "X", "Canoni corrisposti nel 2004 da società o enti residenti ovvero da stabili organizzazioni di società estere di cui all'art. 26-quater, comma 1, lett. a) e b) del D.P.R. n. 600 del 29 settembre 1973, a società o stabili organizzazioni di società, situate in altro Stato membro dell'Unione Europea" },
            { "Y", "Canoni corrisposti dal 1° gennaio 2005 al 26 luglio 2005 da società o enti residenti ovvero da stabili organizzazioni di società estere di cui all'art. 26-quater, comma 1, lett. a) e b) del D.P.R. n. 600 del 29 settembre 1973, a società o stabili organizzazioni di società, situate in altro Stato membro dell'Unione Europea" },
            { "ZO", "Titolo diverso dai precedenti" },
        };
    }

    public class TipoResa
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public TipoResa[] List => Elenco.Crea(Voci, (c, n) => new TipoResa { Codice = c, Nome = n });

        // Incoterms (codice a 3 lettere, campo 2.1.9.13 della specifica)
        private static readonly string[,] Voci =
        {
            { "EXW", "Ex Works - Franco fabbrica" },
            { "FCA", "Free Carrier - Franco vettore" },
            { "FAS", "Free Alongside Ship - Franco lungo bordo" },
            { "FOB", "Free On Board - Franco a bordo" },
            { "CFR", "Cost and Freight - Costo e nolo" },
            { "CIF", "Cost, Insurance and Freight - Costo, assicurazione e nolo" },
            { "CPT", "Carriage Paid To - Trasporto pagato fino a" },
            { "CIP", "Carriage and Insurance Paid To - Trasporto e assicurazione pagati fino a" },
            { "DAP", "Delivered At Place - Reso al luogo di destinazione" },
            { "DPU", "Delivered at Place Unloaded - Reso al luogo di destinazione scaricato" },
            { "DDP", "Delivered Duty Paid - Reso sdoganato" },
        };
    }

    public class ModalitaPagamento
    {
        public string Codice { get; set; }
        public string Nome { get; set; }
        public ModalitaPagamento[] List => Elenco.Crea(Voci, (c, n) => new ModalitaPagamento { Codice = c, Nome = n });

        private static readonly string[,] Voci =
        {
            { "MP01", "Contanti" },
            { "MP02", "Assegno" },
            { "MP03", "Assegno circolare" },
            { "MP04", "Contanti presso Tesoreria" },
            { "MP05", "Bonifico" },
            { "MP06", "Vaglia cambiario" },
            { "MP07", "Bollettino bancario" },
            { "MP08", "Carta di pagamento" },
            { "MP09", "RID" },
            { "MP10", "RID utenze" },
            { "MP11", "RID veloce" },
            { "MP12", "RIBA" },
            { "MP13", "MAV" },
            { "MP14", "Quietanza erario" },
            { "MP15", "Giroconto su conti di contabilità speciale" },
            { "MP16", "Domiciliazione bancaria" },
            { "MP17", "Domiciliazione postale" },
            { "MP18", "Bollettino di c/c postale" },
            { "MP19", "SEPA Direct Debit" },
            { "MP20", "SEPA Direct Debit CORE" },
            { "MP21", "SEPA Direct Debit B2B" },
            { "MP22", "Trattenuta su somme già riscosse" },
            { "MP23", "PagoPA" },
        };
    }
}
