/*
 * Checks two kinds of identifier strings by recomputing their check character.
 * VerificaCodiceFiscale accepts a 16-character code only when its last character equals the letter
 * that CalcolaCodiceControllo derives from the first 15 characters. CalcolaCodiceControllo builds
 * that letter by summing, for each character, a value that ValoreDelCarattere looks up by
 * character and by whether its 0-based index is even or odd. controlloValiditaPartitaIVA
 * separately checks an 11-digit number whose last digit must complete a digit-doubling checksum
 * over the first ten. The class holds no state, so the methods can be called in any order.
 */
using System;

namespace KeyContab_V6.Model.Service
{
    public class DatiDaValidare
    {
        /// <summary>
        /// Returns true only for a string of exactly 16 characters whose final character matches
        /// the computed check letter; any other length returns false without computing anything.
        /// </summary>
        public bool VerificaCodiceFiscale(string Codice)
        {
            // Upper-casing comes first because ValoreDelCarattere matches only upper-case letters,
            // so lower-case input would otherwise score 0 per letter; it also means a lower-case
            // final letter can still match. The argument must not be null, since ToUpper is called
            // on it.
            Codice = Codice.ToUpper();

            if (Codice.Length != 16)
            {
                return false;
            }
            else
            {
                // The first 15 characters go to CalcolaCodiceControllo, and its one-letter result
                // is compared as a string with the 16th character (index 15).
                if (Codice.Substring(15, 1) == CalcolaCodiceControllo(Codice.Substring(0, 15)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


        }
        /// <summary>
        /// Produces one upper-case letter from a 15-character string by summing per-character
        /// values and reducing the total modulo 26.
        /// </summary>
        private string CalcolaCodiceControllo(string Codice)
        {
            Int32 DaRitornare = 0;

            Codice = Codice.ToUpper();

            // Any length other than 15 yields "0", which is not a letter and so lies outside the
            // A–Z range the loop branch can produce.
            if (Codice.Length != 15)
            {
                return "0";
            }
            else
            {
                for (int i = 0; i < Codice.Length; i++)
                {
                    // The index i is 0-based, so even i values are the 1st, 3rd, 5th… characters,
                    // and they use the first column of ValoreDelCarattere.
                    DaRitornare += ValoreDelCarattere(Codice.Substring(i, 1), i);
                }
                DaRitornare %= 26;
                // Adding 65 maps remainders 0–25 onto the characters 'A'–'Z'; for example, a sum
                // of 53 gives 53 % 26 = 1, then 66, which is 'B'.
                return Convert.ToChar(DaRitornare + 65).ToString();
            }
        }

        /// <summary>
        /// Looks up a character's contribution to the check sum, using one value when Posizione is
        /// even and another when it is odd. The argument is a one-character string, not a char.
        /// </summary>
        private int ValoreDelCarattere(string Carattere, int Posizione)
        {
            int DaRitornare = 0;
            switch (Carattere)
            {
                // Each digit shares its values with a letter: 0 with A, 1 with B, and so on up to
                // 9 with J. For example, "C" or "2" gives 5 at an even index and 2 at an odd
                // index.
                case "A":
                case "0":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 1;
                    }
                    else
                    {
                        DaRitornare = 0;
                    }
                    break;
                case "B":
                case "1":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 0;
                    }
                    else
                    {
                        DaRitornare = 1;
                    }
                    break;
                case "C":
                case "2":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 5;
                    }
                    else
                    {
                        DaRitornare = 2;
                    }
                    break;
                case "D":
                case "3":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 7;
                    }
                    else
                    {
                        DaRitornare = 3;
                    }
                    break;
                case "E":
                case "4":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 9;
                    }
                    else
                    {
                        DaRitornare = 4;
                    }
                    break;
                case "F":
                case "5":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 13;
                    }
                    else
                    {
                        DaRitornare = 5;
                    }
                    break;
                case "G":
                case "6":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 15;
                    }
                    else
                    {
                        DaRitornare = 6;
                    }
                    break;
                case "H":
                case "7":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 17;
                    }
                    else
                    {
                        DaRitornare = 7;
                    }
                    break;
                case "I":
                case "8":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 19;
                    }
                    else
                    {
                        DaRitornare = 8;
                    }
                    break;
                case "J":
                case "9":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 21;
                    }
                    else
                    {
                        DaRitornare = 9;
                    }
                    break;
                // From K onward only letters appear; at odd indices each letter's value is its
                // alphabet position counted from 0 (K=10 … Z=25).
                case "K":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 2;
                    }
                    else
                    {
                        DaRitornare = 10;
                    }
                    break;
                case "L":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 4;
                    }
                    else
                    {
                        DaRitornare = 11;
                    }
                    break;
                case "M":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 18;
                    }
                    else
                    {
                        DaRitornare = 12;
                    }
                    break;
                case "N":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 20;
                    }
                    else
                    {
                        DaRitornare = 13;
                    }
                    break;
                case "O":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 11;
                    }
                    else
                    {
                        DaRitornare = 14;
                    }
                    break;
                case "P":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 3;
                    }
                    else
                    {
                        DaRitornare = 15;
                    }
                    break;
                case "Q":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 6;
                    }
                    else
                    {
                        DaRitornare = 16;
                    }
                    break;
                case "R":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 8;
                    }
                    else
                    {
                        DaRitornare = 17;
                    }
                    break;
                case "S":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 12;
                    }
                    else
                    {
                        DaRitornare = 18;
                    }
                    break;
                case "T":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 14;
                    }
                    else
                    {
                        DaRitornare = 19;
                    }
                    break;
                case "U":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 16;
                    }
                    else
                    {
                        DaRitornare = 20;
                    }
                    break;
                case "V":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 10;
                    }
                    else
                    {
                        DaRitornare = 21;
                    }
                    break;
                case "W":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 22;
                    }
                    else
                    {
                        DaRitornare = 22;
                    }
                    break;
                case "X":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 25;
                    }
                    else
                    {
                        DaRitornare = 23;
                    }
                    break;
                case "Y":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 24;
                    }
                    else
                    {
                        DaRitornare = 24;
                    }
                    break;
                case "Z":
                    if (Posizione % 2 == 0)
                    {
                        DaRitornare = 23;
                    }
                    else
                    {
                        DaRitornare = 25;
                    }
                    break;
                // Any other string, such as a space, punctuation, or a lower-case letter that was
                // not upper-cased, adds 0 to the sum.
                default:
                    DaRitornare = 0;
                    break;
            }
            return DaRitornare;
        }

        /// <summary>
        /// Returns true only for an 11-character string of digits whose last digit satisfies the
        /// checksum; wrong length, non-digits, or a wrong check digit give false.
        /// </summary>
        public bool controlloValiditaPartitaIVA(string paramPI)
        {
            // Trim runs before the try block, so surrounding spaces are ignored, and only failures
            // inside the try are turned into false.
            paramPI = paramPI.Trim();

            try
            {
                if (paramPI.Length == 11)
                {
                    int ultimi, ripari;
                    int arrControlloPar;
                    arrControlloPar = 0;

                    ripari = 0;
                    // Digits at even indices 0, 2, 4, 6 and 8 are added unchanged.
                    for (int i = 0; i < 10; i += 2)
                    {
                        ripari += int.Parse(paramPI.Substring(i, 1));
                    }
                    for (int i = 1; i < 10; i += 2)
                    {
                        // Digits at odd indices 1, 3, 5, 7 and 9 are doubled.
                        arrControlloPar = int.Parse(paramPI.Substring(i, 1)) * 2;

                        // Adding the tens and units digits of the doubled value reduces it to one
                        // digit; for example, 7 doubles to 14, which becomes 1 + 4 = 5.
                        arrControlloPar = (arrControlloPar / 10) + (arrControlloPar % 10);

                        ripari = ripari + arrControlloPar;
                    }

                    // The 11th character (index 10) is the check digit being verified.
                    ultimi = int.Parse(paramPI.Substring(10, 1));

                    // The first clause is needed because when the sum ends in 0, 10 − 0 = 10 can
                    // never equal a single digit. Worked example: "1234567890" gives 1+3+5+7+9 =
                    // 25 plus 4+8+3+7+0 = 22, a total of 47; 10 − 7 = 3, so "12345678903" is
                    // accepted.
                    if ((ripari % 10 == 0 && ultimi == 0) || (10 - (ripari % 10) == ultimi))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                // A non-digit character makes int.Parse throw, and that exception ends up here as
                // false.
                return false;
            }

        }
    }
}
