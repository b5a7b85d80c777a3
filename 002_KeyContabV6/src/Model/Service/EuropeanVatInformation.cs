using System;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace KeyContab_V6.Model.Service
{
    //Dati di una partita iva comunitaria restituiti dal servizio europeo di verifica (VIES)
    public class EuropeanVatInformation
    {
        //Indirizzo del servizio: impostazione KEYCONTAB_VIES, altrimenti il servizio sulla macchina locale
        public static string IndirizzoServizio { get; set; } = Environment.GetEnvironmentVariable("KEYCONTAB_VIES") ?? "http://127.0.0.1:8099";

        public string Address { get; set; }
        public string CountryCode { get; set; }
        public string Name { get; set; }
        public string VatNumber { get; set; }

        [DataContract]
        private class RispostaServizio
        {
            [DataMember(Name = "countryCode")] public string countryCode;
            [DataMember(Name = "vatNumber")] public string vatNumber;
            [DataMember(Name = "isValid")] public bool isValid;
            [DataMember(Name = "name")] public string name;
            [DataMember(Name = "address")] public string address;
        }

        //partitaIva preceduta dal prefisso del paese (es. IT01234567890); null se non valida o non registrata
        public static EuropeanVatInformation Get(string partitaIva)
        {
            partitaIva = (partitaIva ?? "").Replace(" ", "").ToUpper();
            if (partitaIva.Length < 3)
                return null;

            using (var client = new HttpClient())
            {
                var url = IndirizzoServizio.TrimEnd('/') + "/ms/" + Uri.EscapeDataString(partitaIva.Substring(0, 2)) + "/vat/" + Uri.EscapeDataString(partitaIva.Substring(2));
                var testo = client.GetStringAsync(url).Result;
                RispostaServizio risposta;
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(testo)))
                    risposta = (RispostaServizio)new DataContractJsonSerializer(typeof(RispostaServizio)).ReadObject(ms);

                if (risposta == null || !risposta.isValid)
                    return null;

                return new EuropeanVatInformation
                {
                    Address = risposta.address,
                    CountryCode = risposta.countryCode,
                    Name = risposta.name,
                    VatNumber = risposta.vatNumber
                };
            }
        }
    }
}
