// Stand-in for the FatturaElettronica library, written for this project: FluentValidation rules of FatturaPA 1.2.
// Format and presence rules of the schema report the SDI code 00200 (file non conforme al formato);
// the SDI checks on the content report their own code (00400, 00401, 00417, 00419, 00421, 00422, 00424, 00425, 00426, 00427, 00429, 00430).
// Optional groups that hold no value are left out of the XML, so they are checked only when they hold something.
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using FatturaElettronica.Common;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiBeniServizi;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiGenerali;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CedentePrestatore;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CessionarioCommittente;
using FluentValidation;
using Body = FatturaElettronica.Ordinaria.FatturaElettronicaBody.FatturaElettronicaBody;
using Header = FatturaElettronica.Ordinaria.FatturaElettronicaHeader.FatturaElettronicaHeader;
using Pagamento = FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiPagamento.DatiPagamento;
using Trasmissione = FatturaElettronica.Ordinaria.FatturaElettronicaHeader.DatiTrasmissione.DatiTrasmissione;

namespace FatturaElettronica.Ordinaria
{
    internal static class Regole
    {
        internal const string Formato = "00200";

        internal static readonly string[] RegimiFiscali =
            { "RF01", "RF02", "RF04", "RF05", "RF06", "RF07", "RF08", "RF09", "RF10", "RF11", "RF12", "RF13", "RF14", "RF15", "RF16", "RF17", "RF18", "RF19" };

        internal static bool Vuoto(string s) => string.IsNullOrEmpty(s);

        // true when the object carries no value that would reach the XML (null, "", empty lists, groups of such)
        internal static bool Assente(object o)
        {
            if (o == null) return true;
            if (o is string s) return s.Length == 0;
            if (o is System.Collections.IEnumerable e) return e.Cast<object>().All(Assente);
            if (o.GetType().IsValueType) return false;
            return o.GetType().GetProperties().All(p => Assente(p.GetValue(o)));
        }

        internal static IRuleBuilderOptions<T, TP> Presente<T, TP>(this IRuleBuilder<T, TP> r) =>
            r.Must(v => !Assente(v)).WithMessage("obbligatorio.").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, string> Obbligatorio<T>(this IRuleBuilder<T, string> r) =>
            r.Must(s => !Vuoto(s)).WithMessage("obbligatorio.").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, string> Lunghezza<T>(this IRuleBuilder<T, string> r, int min, int max) =>
            r.Must(s => Vuoto(s) || (s.Length >= min && s.Length <= max))
             .WithMessage($"deve avere da {min} a {max} caratteri ('{{PropertyValue}}').").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, string> Modello<T>(this IRuleBuilder<T, string> r, string regex, string descrizione) =>
            r.Must(s => Vuoto(s) || Regex.IsMatch(s, "^(?:" + regex + ")$"))
             .WithMessage($"deve essere {descrizione} ('{{PropertyValue}}').").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, string> Codice<T>(this IRuleBuilder<T, string> r, IEnumerable<string> codici)
        {
            var elenco = codici.ToArray();
            return r.Must(s => Vuoto(s) || elenco.Contains(s))
                    .WithMessage("codice '{PropertyValue}' non previsto dalle specifiche FatturaPA.").WithErrorCode(Formato);
        }

        internal static IRuleBuilderOptions<T, DateTime> DataObbligatoria<T>(this IRuleBuilder<T, DateTime> r) =>
            r.Must(d => d != default(DateTime)).WithMessage("data obbligatoria.").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, decimal> Tra<T>(this IRuleBuilder<T, decimal> r, decimal min, decimal max) =>
            r.Must(v => v >= min && v <= max).WithMessage($"deve essere compreso tra {min} e {max} ({{PropertyValue}}).").WithErrorCode(Formato);

        internal static IRuleBuilderOptions<T, decimal?> Tra<T>(this IRuleBuilder<T, decimal?> r, decimal min, decimal max) =>
            r.Must(v => v == null || (v >= min && v <= max)).WithMessage($"deve essere compreso tra {min} e {max} ({{PropertyValue}}).").WithErrorCode(Formato);

        // AliquotaIVA: percentage 0.00-100.00, never a fraction (00424)
        internal static void Aliquota<T>(this IRuleBuilder<T, decimal> r) =>
            r.Tra(0, 100).Must(a => a == 0 || a >= 1).WithMessage("non indicata in termini percentuali ({PropertyValue}).").WithErrorCode("00424");
    }

    internal class FatturaOrdinariaValidator : AbstractValidator<FatturaOrdinaria>
    {
        public FatturaOrdinariaValidator()
        {
            RuleFor(x => x.FatturaElettronicaHeader).Presente().SetValidator(new HeaderValidator());
            RuleFor(x => x.FatturaElettronicaBody).Presente();
            RuleForEach(x => x.FatturaElettronicaBody).Presente().SetValidator(new BodyValidator());
        }
    }

    internal class HeaderValidator : AbstractValidator<Header>
    {
        public HeaderValidator()
        {
            RuleFor(x => x.DatiTrasmissione).Presente().SetValidator(new DatiTrasmissioneValidator());
            RuleFor(x => x.CedentePrestatore).Presente().SetValidator(new CedentePrestatoreValidator());
            RuleFor(x => x.CessionarioCommittente).Presente().SetValidator(new CessionarioCommittenteValidator());
        }
    }

    internal class DatiTrasmissioneValidator : AbstractValidator<Trasmissione>
    {
        public DatiTrasmissioneValidator()
        {
            RuleFor(x => x.IdTrasmittente).Presente().ChildRules(v =>
            {
                v.RuleFor(i => i.IdPaese).Obbligatorio().Modello("[A-Z]{2}", "un codice paese ISO di 2 lettere maiuscole");
                v.RuleFor(i => i.IdCodice).Obbligatorio().Lunghezza(1, 28);
            });
            RuleFor(x => x.ProgressivoInvio).Obbligatorio().Modello("[A-Za-z0-9]{1,10}", "alfanumerico di massimo 10 caratteri");
            RuleFor(x => x.FormatoTrasmissione).Obbligatorio().Codice(new[] { "FPA12", "FPR12" });
            RuleFor(x => x.CodiceDestinatario).Obbligatorio().Modello("[A-Z0-9]{6,7}", "di 6 o 7 caratteri alfanumerici maiuscoli");
            RuleFor(x => x.CodiceDestinatario)
                .Must((x, c) => c.Length == (x.FormatoTrasmissione == "FPA12" ? 6 : 7))
                .When(x => !Regole.Vuoto(x.CodiceDestinatario) && (x.FormatoTrasmissione == "FPA12" || x.FormatoTrasmissione == "FPR12"))
                .WithMessage(x => $"di {x.CodiceDestinatario.Length} caratteri non ammesso con FormatoTrasmissione {x.FormatoTrasmissione}.").WithErrorCode("00427");
            RuleFor(x => x.ContattiTrasmittente).ChildRules(v =>
            {
                v.RuleFor(c => c.Telefono).Lunghezza(5, 12);
                v.RuleFor(c => c.Email).Lunghezza(7, 256).Modello(".+@.+", "un indirizzo e-mail");
            });
            RuleFor(x => x.PECDestinatario).Lunghezza(7, 256).Modello(".+@.+", "un indirizzo e-mail");
            RuleFor(x => x.PECDestinatario).Must(Regole.Vuoto)
                .When(x => x.CodiceDestinatario != "0000000")
                .WithMessage("valorizzato a fronte di CodiceDestinatario diverso da 0000000.").WithErrorCode("00426");
        }
    }

    internal class IdFiscaleIVAValidator : AbstractValidator<IdFiscaleIVA>
    {
        public IdFiscaleIVAValidator()
        {
            RuleFor(x => x.IdPaese).Obbligatorio().Modello("[A-Z]{2}", "un codice paese ISO di 2 lettere maiuscole");
            RuleFor(x => x.IdCodice).Obbligatorio().Lunghezza(1, 28);
            RuleFor(x => x.IdCodice).Modello("[0-9]{11}", "una partita IVA italiana di 11 cifre").When(x => x.IdPaese == "IT");
        }
    }

    internal class AnagraficaValidator : AbstractValidator<Anagrafica>
    {
        public AnagraficaValidator()
        {
            RuleFor(x => x.Denominazione).Lunghezza(1, 80);
            RuleFor(x => x.Nome).Lunghezza(1, 60);
            RuleFor(x => x.Cognome).Lunghezza(1, 60);
            RuleFor(x => x.Denominazione)
                .Must((a, d) => Regole.Vuoto(d) ? !Regole.Vuoto(a.Nome) && !Regole.Vuoto(a.Cognome) : Regole.Vuoto(a.Nome) && Regole.Vuoto(a.Cognome))
                .WithMessage("indicare la Denominazione oppure Nome e Cognome (non entrambi).").WithErrorCode(Regole.Formato);
        }
    }

    internal class IndirizzoValidator<T> : AbstractValidator<T>
    {
        public IndirizzoValidator(Expression<Func<T, string>> indirizzo, Expression<Func<T, string>> numeroCivico, Expression<Func<T, string>> cap,
                                  Expression<Func<T, string>> comune, Expression<Func<T, string>> provincia, Expression<Func<T, string>> nazione)
        {
            RuleFor(indirizzo).Obbligatorio().Lunghezza(1, 60);
            RuleFor(numeroCivico).Lunghezza(1, 8);
            RuleFor(cap).Obbligatorio().Modello("[0-9]{5}", "di 5 cifre");
            RuleFor(comune).Obbligatorio().Lunghezza(1, 60);
            RuleFor(provincia).Modello("[A-Z]{2}", "la sigla di 2 lettere maiuscole");
            RuleFor(nazione).Obbligatorio().Modello("[A-Z]{2}", "un codice paese ISO di 2 lettere maiuscole");
        }
    }

    internal class CedentePrestatoreValidator : AbstractValidator<CedentePrestatore>
    {
        public CedentePrestatoreValidator()
        {
            RuleFor(x => x.DatiAnagrafici).Presente().ChildRules(v =>
            {
                v.RuleFor(d => d.IdFiscaleIVA).Presente().SetValidator(new IdFiscaleIVAValidator());
                v.RuleFor(d => d.CodiceFiscale).Modello("[A-Z0-9]{11,16}", "di 11-16 caratteri alfanumerici maiuscoli");
                v.RuleFor(d => d.Anagrafica).Presente().SetValidator(new AnagraficaValidator());
                v.RuleFor(d => d.RegimeFiscale).Obbligatorio().Codice(Regole.RegimiFiscali);
            });
            RuleFor(x => x.Sede).Presente().SetValidator(new IndirizzoValidator<SedeCedentePrestatore>(s => s.Indirizzo, s => s.NumeroCivico, s => s.CAP, s => s.Comune, s => s.Provincia, s => s.Nazione));
            RuleFor(x => x.IscrizioneREA).ChildRules(v =>
            {
                v.RuleFor(r => r.Ufficio).Obbligatorio().Modello("[A-Z]{2}", "la sigla di 2 lettere maiuscole");
                v.RuleFor(r => r.NumeroREA).Obbligatorio().Lunghezza(1, 20);
                v.RuleFor(r => r.StatoLiquidazione).Obbligatorio().Codice(new[] { "LS", "LN" });
            }).When(x => !Regole.Assente(x.IscrizioneREA));
            RuleFor(x => x.Contatti).ChildRules(v =>
            {
                v.RuleFor(c => c.Telefono).Lunghezza(5, 12);
                v.RuleFor(c => c.Fax).Lunghezza(5, 12);
                v.RuleFor(c => c.Email).Lunghezza(7, 256).Modello(".+@.+", "un indirizzo e-mail");
            });
            RuleFor(x => x.RiferimentoAmministrazione).Lunghezza(1, 20);
        }
    }

    internal class CessionarioCommittenteValidator : AbstractValidator<CessionarioCommittente>
    {
        public CessionarioCommittenteValidator()
        {
            RuleFor(x => x.DatiAnagrafici).Presente().ChildRules(v =>
            {
                v.RuleFor(d => d.IdFiscaleIVA).SetValidator(new IdFiscaleIVAValidator()).When(d => !Regole.Assente(d.IdFiscaleIVA));
                v.RuleFor(d => d.CodiceFiscale).Modello("[A-Z0-9]{11,16}", "di 11-16 caratteri alfanumerici maiuscoli");
                v.RuleFor(d => d.CodiceFiscale).Must((d, cf) => !Regole.Vuoto(cf) || !Regole.Assente(d.IdFiscaleIVA))
                    .WithMessage("IdFiscaleIVA e CodiceFiscale non valorizzati (almeno uno dei due deve essere valorizzato).").WithErrorCode("00417");
                v.RuleFor(d => d.Anagrafica).Presente().SetValidator(new AnagraficaValidator());
            });
            RuleFor(x => x.Sede).Presente().SetValidator(new IndirizzoValidator<SedeCessionarioCommittente>(s => s.Indirizzo, s => s.NumeroCivico, s => s.CAP, s => s.Comune, s => s.Provincia, s => s.Nazione));
        }
    }

    internal class BodyValidator : AbstractValidator<Body>
    {
        public BodyValidator()
        {
            RuleFor(x => x.DatiGenerali).Presente().SetValidator(new DatiGeneraliValidator());
            RuleFor(x => x.DatiBeniServizi).Presente().SetValidator(new DatiBeniServiziValidator());
            RuleForEach(x => x.DatiPagamento).Where(p => !Regole.Assente(p)).SetValidator(new DatiPagamentoValidator());
        }
    }

    internal class DatiGeneraliValidator : AbstractValidator<DatiGenerali>
    {
        public DatiGeneraliValidator()
        {
            RuleFor(x => x.DatiGeneraliDocumento).Presente().SetValidator(new DatiGeneraliDocumentoValidator());
            RuleForEach(x => x.DatiOrdineAcquisto).ChildRules(v =>
            {
                v.RuleFor(d => d.IdDocumento).Obbligatorio().Lunghezza(1, 20);
                v.RuleFor(d => d.CodiceCommessaConvenzione).Lunghezza(1, 100);
                v.RuleFor(d => d.CodiceCUP).Lunghezza(1, 15);
                v.RuleFor(d => d.CodiceCIG).Lunghezza(1, 15);
            });
            RuleForEach(x => x.DatiConvenzione).ChildRules(v =>
            {
                v.RuleFor(d => d.IdDocumento).Obbligatorio().Lunghezza(1, 20);
                v.RuleFor(d => d.CodiceCommessaConvenzione).Lunghezza(1, 100);
                v.RuleFor(d => d.CodiceCUP).Lunghezza(1, 15);
                v.RuleFor(d => d.CodiceCIG).Lunghezza(1, 15);
            });
            RuleForEach(x => x.DatiFattureCollegate).ChildRules(v => v.RuleFor(d => d.IdDocumento).Obbligatorio().Lunghezza(1, 20));
            RuleForEach(x => x.DatiDDT).ChildRules(v =>
            {
                v.RuleFor(d => d.NumeroDDT).Obbligatorio().Lunghezza(1, 20);
                v.RuleFor(d => d.DataDDT).DataObbligatoria();
                v.RuleForEach(d => d.RiferimentoNumeroLinea).InclusiveBetween(1, 9999).WithErrorCode(Regole.Formato);
            });
            RuleFor(x => x.DatiTrasporto).ChildRules(v =>
            {
                v.RuleFor(t => t.DatiAnagraficiVettore).ChildRules(w =>
                {
                    w.RuleFor(d => d.IdFiscaleIVA).Presente().SetValidator(new IdFiscaleIVAValidator());
                    w.RuleFor(d => d.CodiceFiscale).Modello("[A-Z0-9]{11,16}", "di 11-16 caratteri alfanumerici maiuscoli");
                    w.RuleFor(d => d.Anagrafica).Presente().SetValidator(new AnagraficaValidator());
                }).When(t => !Regole.Assente(t.DatiAnagraficiVettore));
                v.RuleFor(t => t.CausaleTrasporto).Lunghezza(1, 100);
                v.RuleFor(t => t.NumeroColli).Must(n => n == null || (n >= 1 && n <= 9999))
                    .WithMessage("deve essere compreso tra 1 e 9999 ({PropertyValue}).").WithErrorCode(Regole.Formato);
                v.RuleFor(t => t.Descrizione).Lunghezza(1, 100);
                v.RuleFor(t => t.UnitaMisuraPeso).Lunghezza(1, 10);
                v.RuleFor(t => t.PesoLordo).Tra(0, 9999.99m);
                v.RuleFor(t => t.PesoNetto).Tra(0, 9999.99m);
                v.RuleFor(t => t.TipoResa).Modello("[A-Z]{3}", "un codice Incoterms di 3 lettere");
                v.RuleFor(t => t.IndirizzoResa)
                    .SetValidator(new IndirizzoValidator<IndirizzoResa>(s => s.Indirizzo, s => s.NumeroCivico, s => s.CAP, s => s.Comune, s => s.Provincia, s => s.Nazione))
                    .When(t => !Regole.Assente(t.IndirizzoResa));
            }).When(x => !Regole.Assente(x.DatiTrasporto));
            RuleFor(x => x.FatturaPrincipale).ChildRules(v =>
            {
                v.RuleFor(f => f.NumeroFatturaPrincipale).Obbligatorio().Lunghezza(1, 20);
                v.RuleFor(f => f.DataFatturaPrincipale).DataObbligatoria();
            });
        }
    }

    internal class DatiGeneraliDocumentoValidator : AbstractValidator<DatiGeneraliDocumento>
    {
        public DatiGeneraliDocumentoValidator()
        {
            RuleFor(x => x.TipoDocumento).Obbligatorio().Codice(new Tabelle.TipoDocumento().List.Select(t => t.Codice));
            RuleFor(x => x.Divisa).Obbligatorio().Modello("[A-Z]{3}", "un codice valuta ISO di 3 lettere");
            RuleFor(x => x.Data).DataObbligatoria();
            RuleFor(x => x.Numero).Obbligatorio().Lunghezza(1, 20);
            RuleFor(x => x.Numero).Must(n => n.Any(char.IsDigit)).When(x => !Regole.Vuoto(x.Numero))
                .WithMessage("non contenente caratteri numerici ('{PropertyValue}').").WithErrorCode("00425");
            RuleForEach(x => x.DatiRitenuta).ChildRules(v =>
            {
                v.RuleFor(r => r.TipoRitenuta).Obbligatorio().Codice(new Tabelle.TipoRitenuta().List.Select(t => t.Codice));
                v.RuleFor(r => r.ImportoRitenuta).Tra(0, 99999999999.99m);
                v.RuleFor(r => r.AliquotaRitenuta).Tra(0, 100);
                v.RuleFor(r => r.CausalePagamento).Obbligatorio().Codice(new Tabelle.CausalePagamento().List.Select(t => t.Codice));
            });
            RuleFor(x => x.DatiBollo).ChildRules(v =>
            {
                v.RuleFor(b => b.BolloVirtuale).Obbligatorio().Codice(new[] { "SI" });
                v.RuleFor(b => b.ImportoBollo).Tra(0, 99999999999.99m);
            }).When(x => !Regole.Assente(x.DatiBollo));
            RuleForEach(x => x.Causale).Lunghezza(1, 200);
        }
    }

    internal class DatiBeniServiziValidator : AbstractValidator<DatiBeniServizi>
    {
        public DatiBeniServiziValidator()
        {
            RuleFor(x => x.DettaglioLinee).Presente();
            RuleForEach(x => x.DettaglioLinee).SetValidator(new DettaglioLineeValidator());
            RuleFor(x => x.DatiRiepilogo).Presente();
            RuleForEach(x => x.DatiRiepilogo).SetValidator(new DatiRiepilogoValidator());
            RuleFor(x => x).Custom((d, ctx) =>
            {
                if (d.DettaglioLinee == null || d.DatiRiepilogo == null) return;
                var linee = d.DettaglioLinee.Where(l => l != null).ToList();
                // Lines are grouped by rate, or by Natura when the rate is 0. The SDI check 00419
                // also asks for a summary for each AliquotaIVA of DatiCassaPrevidenziale, which
                // this rule does not look at.
                foreach (var gruppo in linee.GroupBy(l => Chiave(l.AliquotaIVA, l.Natura)))
                {
                    if (!d.DatiRiepilogo.Any(r => r != null && Chiave(r.AliquotaIVA, r.Natura) == gruppo.Key))
                        ctx.AddFailure(new FluentValidation.Results.ValidationFailure(ctx.PropertyChain.BuildPropertyPath("DatiRiepilogo"),
                            $"manca il riepilogo per {gruppo.Key} presente nelle linee di dettaglio.") { ErrorCode = "00419" });
                }
                for (int i = 0; i < d.DatiRiepilogo.Count; i++)
                {
                    var r = d.DatiRiepilogo[i];
                    if (r == null) continue;
                    // Only the PrezzoTotale of the lines is summed here. The SDI check 00422 also
                    // adds Arrotondamento and the ImportoContributoCassa of DatiCassaPrevidenziale
                    // at the same rate before it applies the 1.00 tolerance.
                    decimal somma = linee.Where(l => Chiave(l.AliquotaIVA, l.Natura) == Chiave(r.AliquotaIVA, r.Natura)).Sum(l => l.PrezzoTotale);
                    if (Math.Abs(r.ImponibileImporto - somma) > 1m)
                        ctx.AddFailure(new FluentValidation.Results.ValidationFailure(ctx.PropertyChain.BuildPropertyPath($"DatiRiepilogo[{i}].ImponibileImporto"),
                            $"{r.ImponibileImporto:0.00} diverso dalla somma dei PrezzoTotale delle linee con {Chiave(r.AliquotaIVA, r.Natura)} ({somma:0.00}).") { ErrorCode = "00422" });
                }
            });
        }

        private static string Chiave(decimal aliquota, string natura) =>
            aliquota == 0 ? $"AliquotaIVA 0.00 Natura {natura}" : $"AliquotaIVA {aliquota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}";
    }

    internal class DettaglioLineeValidator : AbstractValidator<DettaglioLinee>
    {
        public DettaglioLineeValidator()
        {
            RuleFor(x => x.NumeroLinea).InclusiveBetween(1, 9999).WithErrorCode(Regole.Formato);
            RuleForEach(x => x.CodiceArticolo).ChildRules(v =>
            {
                v.RuleFor(c => c.CodiceTipo).Obbligatorio().Lunghezza(1, 35);
                v.RuleFor(c => c.CodiceValore).Obbligatorio().Lunghezza(1, 35);
            });
            RuleFor(x => x.Descrizione).Obbligatorio().Lunghezza(1, 1000);
            RuleFor(x => x.Quantita).Tra(0, 999999999999.99999999m);
            RuleFor(x => x.UnitaMisura).Lunghezza(1, 10);
            RuleForEach(x => x.ScontoMaggiorazione).ChildRules(v =>
            {
                v.RuleFor(s => s.Tipo).Obbligatorio().Codice(new[] { "SC", "MG" });
                v.RuleFor(s => s.Percentuale).Tra(0, 100);
                v.RuleFor(s => s).Must(s => s.Percentuale != null || s.Importo != null).OverridePropertyName("Importo")
                    .WithMessage("indicare Percentuale o Importo dello sconto/maggiorazione.").WithErrorCode(Regole.Formato);
            });
            RuleFor(x => x.AliquotaIVA).Aliquota();
            RuleFor(x => x.Natura).Codice(new Tabelle.Natura().List.Select(n => n.Codice));
            RuleFor(x => x.Natura).Must(n => !Regole.Vuoto(n)).When(x => x.AliquotaIVA == 0)
                .WithMessage("obbligatoria quando AliquotaIVA è 0.").WithErrorCode("00400");
            RuleFor(x => x.Natura).Must(Regole.Vuoto).When(x => x.AliquotaIVA != 0)
                .WithMessage("'{PropertyValue}' presente con AliquotaIVA diversa da 0.").WithErrorCode("00401");
            RuleForEach(x => x.AltriDatiGestionali).ChildRules(v =>
            {
                v.RuleFor(a => a.TipoDato).Obbligatorio().Lunghezza(1, 10);
                v.RuleFor(a => a.RiferimentoTesto).Lunghezza(1, 60);
            });
        }
    }

    internal class DatiRiepilogoValidator : AbstractValidator<DatiRiepilogo>
    {
        public DatiRiepilogoValidator()
        {
            RuleFor(x => x.AliquotaIVA).Aliquota();
            RuleFor(x => x.Natura).Codice(new Tabelle.Natura().List.Select(n => n.Codice));
            RuleFor(x => x.Natura).Must(n => !Regole.Vuoto(n)).When(x => x.AliquotaIVA == 0)
                .WithMessage("obbligatoria quando AliquotaIVA è 0.").WithErrorCode("00429");
            RuleFor(x => x.Natura).Must(Regole.Vuoto).When(x => x.AliquotaIVA != 0)
                .WithMessage("'{PropertyValue}' presente con AliquotaIVA diversa da 0.").WithErrorCode("00430");
            RuleFor(x => x.Imposta).Must((r, imposta) => Math.Abs(imposta - Math.Round(r.ImponibileImporto * r.AliquotaIVA / 100m, 2, MidpointRounding.AwayFromZero)) <= 0.01m)
                .WithMessage(r => $"{r.Imposta:0.00} diversa da ImponibileImporto x AliquotaIVA ({Math.Round(r.ImponibileImporto * r.AliquotaIVA / 100m, 2, MidpointRounding.AwayFromZero):0.00}).")
                .WithErrorCode("00421");
            RuleFor(x => x.EsigibilitaIVA).Codice(new Tabelle.EsigibilitaIVA().List.Select(e => e.Codice));
            RuleFor(x => x.RiferimentoNormativo).Lunghezza(1, 100);
        }
    }

    internal class DatiPagamentoValidator : AbstractValidator<Pagamento>
    {
        public DatiPagamentoValidator()
        {
            RuleFor(x => x.CondizioniPagamento).Obbligatorio().Codice(new[] { "TP01", "TP02", "TP03" });
            RuleFor(x => x.DettaglioPagamento).Presente();
            RuleForEach(x => x.DettaglioPagamento).ChildRules(v =>
            {
                v.RuleFor(d => d.ModalitaPagamento).Obbligatorio().Codice(new Tabelle.ModalitaPagamento().List.Select(m => m.Codice));
                v.RuleFor(d => d.IBAN).Modello("[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}", "un IBAN senza spazi");
                v.RuleFor(d => d.ABI).Modello("[0-9]{5}", "di 5 cifre");
                v.RuleFor(d => d.CAB).Modello("[0-9]{5}", "di 5 cifre");
            });
        }
    }
}
