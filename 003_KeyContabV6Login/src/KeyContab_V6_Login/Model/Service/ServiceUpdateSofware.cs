/*
 * Updates the program files from the update server. The constructor reads the latest release
 * number for this software key, and ControlloAggiornamentoSoftware compares it with
 * GlobalObject.SoftwareVersion. AggiornaSofwareKeyContabServer downloads and unpacks the zip into
 * the server folder and records the new version, and AggiornaSoftwareKeyContabLocale unpacks that
 * same zip into the local folder. The local step depends on the server step having left the zip in
 * ServerPath.
 */
using KeyContab_V6_Login.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6_Login.Model.Service
{
    public class ServiceUpdateSofware
    {
        public String ultimaReleaseSoftware;
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        UtilityFile utilityFile = new UtilityFile();
        UtilityFTP utilityFTP = new UtilityFTP();


        public ServiceUpdateSofware()
        {
            // Drops the first four characters of the remote text, as versioneCorrenteSoftware does
            // for the local value, so both compare as the number after the prefix.
            ultimaReleaseSoftware = (utilityFTP.StreamFileToString(utilityFTP.StreamLeggiWebClient("http://updates.example/kc/" + GlobalObject.SoftwareKey + "/Version/VersionSoftware.txt")).Substring(4));
        }

        private String versioneCorrenteSoftware()
        {
            return GlobalObject.SoftwareVersion.Substring(4);
        }

        public Boolean ControlloAggiornamentoSoftware()
        {
            Convert.ToInt32(ultimaReleaseSoftware);
            Convert.ToInt32(versioneCorrenteSoftware());
            
            // The comparison is done on integers, so release 10 is newer than 9, and non-numeric
            // text throws FormatException.
            if (Convert.ToInt32(ultimaReleaseSoftware) > Convert.ToInt32(versioneCorrenteSoftware()))
            {
                return true;
            }
            return false;
        }

        public Boolean ControlloAggiornamentoSoftwareLocale()
        {
            return true;
        }

        public Boolean AggiornaSofwareKeyContabServer()
        {
            bool result = false;
            //Scarico il file .zip contenente il sofware KeyContab
            //Controllo se il sofware è stato scaricato correttamente
            string fileScaricato =GlobalObject.ServerPath + "\\KeyContab_V6.zip";
            try
            {
                if(utilityFTP.DownloadFtp("ftp://updateuser@ftp.updates.example/www/kc/" + GlobalObject.SoftwareKey + "/Update/KeyContab_V6.zip", fileScaricato))
                {
                    // Extraction overwrites existing files, and the version is recorded only after
                    // it completes.
                    ZipFile.ExtractToDirectory(fileScaricato, GlobalObject.ServerPath, true);

                    modificaSoftwareVersion();
                    result = true;
                }
            }
            catch (IOException e) when (e.HResult == unchecked((int)0x80070020)) //In use
            {
                // Only an IOException with this HResult shows the warning; any other failure is
                // logged and the method returns false.
                CustomMessageBox.RJMessageBox.Show("Attenzione, Il software sul Server è in uso da qualche utente scollegare prima l'utente e ripetere la procedura!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
            return result;
        }

        private void modificaSoftwareVersion()
        {
            // Options is read from the local Risorse folder but written to the server one, and
            // GlobalObject gets the same value with the 6.0. prefix.
            ConfigurationViewModel configurationViewModel = utilityFile.DeserializeXMLFileToObject<ConfigurationViewModel>(GlobalObject.LocalPath + @"\Risorse", "Options");

            configurationViewModel.SoftwareVersion = "6.0." + ultimaReleaseSoftware;
            GlobalObject.SoftwareVersion = "6.0." + ultimaReleaseSoftware;

            utilityFile.FileXMLfromDTO(configurationViewModel, GlobalObject.ServerPath + "\\Risorse\\", "Options");

        }

        public Boolean AggiornaSoftwareKeyContabLocale()
        {
            try
            {
                ZipFile.ExtractToDirectory(GlobalObject.ServerPath + "\\KeyContab_V6.zip", GlobalObject.LocalPath, true);

                // The text returned by FileTestoLeggiServer is written to VersionSoftware.dll
                // under LocalPath, replacing any existing file.
                string versioneSoftware = utilityFile.FileTestoLeggiServer("VersionSoftware.dll", "");

                File.WriteAllText(GlobalObject.LocalPath + "\\VersionSoftware.dll", versioneSoftware);
            }
            catch (IOException e) when (e.HResult == unchecked((int)0x80070020)) //In use
            {
                CustomMessageBox.RJMessageBox.Show("Attenzione, Il software è in uso chiudere e ripetere la procedura!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception)
            {
                // Other failures, including a missing zip, return false without logging.
                return false;
            }
            return true;
        }
    }
}
