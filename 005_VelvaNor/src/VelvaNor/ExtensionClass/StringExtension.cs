using System;
using System.Globalization;

namespace VelvaNor.ExtensionClass
{
    public static class StringExtension
    {
        //Formatta un numero come importo con due decimali (es. 1.234,50)
        public static string FormatTONumberDecimal(this string valore)
        {
            decimal numero;
            if (!decimal.TryParse(valore, NumberStyles.Any, CultureInfo.CurrentCulture, out numero)) return valore;
            return numero.ToString("N2", CultureInfo.CurrentCulture);
        }

        //Formatta un numero intero con il separatore delle migliaia
        public static string FormatTONumberInt(this string valore)
        {
            long numero;
            if (!long.TryParse(valore, NumberStyles.Any, CultureInfo.CurrentCulture, out numero)) return valore;
            return numero.ToString("N0", CultureInfo.CurrentCulture);
        }

        //Maiuscolo che accetta anche il null
        public static string ToUpperNull(this string valore)
        {
            return valore?.ToUpper();
        }
    }
}
