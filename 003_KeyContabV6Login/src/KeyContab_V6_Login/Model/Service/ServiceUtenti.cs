/*
 * Keeps a local user list in Risorse\Utenti.txt, one user per line written as name;password;level;
 * followed by a newline. Each method rereads the whole file, splits it on semicolons and walks the
 * tokens in groups of three. popolaComboBoxUtenti creates the file when it is missing, and the
 * other methods need that because they read the file without checking.
 */
using VelvaNor;
using System;
using System.IO;
using System.Windows.Forms;

namespace KeyContab_V6_Login.Model.Service
{
    public class ServiceUtenti
    {
        public Object popolaComboBoxUtenti() 
        {
            string[] users = null;
            if(File.Exists(GlobalObject.LocalPath + @"\Risorse\Utenti.txt"))
            {
                string[] totUsers = File.ReadAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt").Replace("\n", "").Split(';');
                // Example: a;p;10;\nb;q;7;\n becomes a, p, 10, b, q, 7 and a trailing empty token,
                // and 7 / 3 gives 2 names, taken from positions 0 and 3. Returns null when the
                // file did not exist.
                users = new string[totUsers.Length / 3];
                for (int i = 0; i <= users.Length - 1; i++)
                {
                    if (i == 0)
                    {
                        users[i] = totUsers[i];
                        continue;
                    }
                    users[i] = totUsers[i * 3];
                }
            }
            else
            {
                if(!(Directory.Exists(GlobalObject.LocalPath + @"\Risorse")))
                {
                    Directory.CreateDirectory(GlobalObject.LocalPath + @"\Risorse");
                }
               File.AppendAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt", string.Empty);
            }
            return users;
        }

        public Boolean controlloAccesso(String user, String password) 
        {
            string[] totUsers = File.ReadAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt").Replace("\n", "").Split(';');

            for (int i = 0; i <= totUsers.Length - 1; i += 3) 
                {
                    // On a match the name and level are stored in GlobalObject, and the level
                    // token must parse as an integer.
                    if (user.Equals(totUsers[i]) && password.Equals(totUsers[i + 1]))
                    {
                        GlobalObject.nomeUtente = user;
                        GlobalObject.livelloUtente = Convert.ToInt32(totUsers[i + 2]);
                        return true;
                    }
                }
            return false;
        }

        public void cambioPassword(String nomeUtente, String nuovaPass) 
        {
            // Newlines are kept here so rewritten tokens keep their line breaks, while the name
            // comparison strips them and the final empty token is skipped. On a match the name,
            // new password and old level are written, and the loop jumps past them.
            string[] totUsers = File.ReadAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt").Split(';');
            String append = "";
            for (int i = 0; i < totUsers.Length - 1; i++)
            {
                if (i % 3 == 0 && nomeUtente.Equals(totUsers[i].Replace("\n", "")))
                {
                    append += totUsers[i] + ";" + nuovaPass + ";" + totUsers[i + 2] + ";";
                    i = i + 2;
                }
                else
                {
                    append += totUsers[i] + ";";
                }
            }
            File.WriteAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt", append);
        }

        public Boolean utenteEsistente(String nomeUtente)
        {
            Boolean result = false;
            string[] totUsers = File.ReadAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt").Replace("\n", "").Split(';');
            for (int i = 0; i < totUsers.Length - 1; i++)
            {
                if (i % 3 == 0 && nomeUtente.Equals(totUsers[i]))
                {
                    result = true;
                    i = i + 2;
                }
            }
            return result;
        }
        public void Registrazione(Object nomeUtente, String password)
        {
            // Semicolons are refused because they separate fields in the file.
            if (Convert.ToString(nomeUtente).Contains(";") || (password != null && password.Contains(";")))
            {
                throw new ArgumentException("Il nome utente e la password non possono contenere ';'.");
            }
            String result = "7";
            // The first user registered in an empty file gets level 10, and every later one gets
            // level 7.
            if (String.IsNullOrEmpty(File.ReadAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt")))
            {
                result = "10";
            }
            string line = $"{nomeUtente};{password};{result};\n";
            File.AppendAllText(GlobalObject.LocalPath + @"\Risorse\Utenti.txt", line);
        }
    }
}
