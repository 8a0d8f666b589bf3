using System.Configuration;
using System.Net;

namespace GalvaLix
{
    internal class GlobalFunc
    {
        // Parameter in der Config Datei anlegen oder ändern
        public void AddUpdateAppSettings(string key, string value)
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configFile.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
            configFile.Save(ConfigurationSaveMode.Modified);
        }

        // Parameter aus der Config Datei lesen, leer wenn nicht vorhanden
        public string ReadSetting(string key)
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            return configFile.AppSettings.Settings[key]?.Value ?? "";
        }

        // Prüft ob der Server unter der URL überhaupt antwortet
        public bool checkWebsite(string url)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException e)
            {
                // Auch eine Fehlerseite ist eine Antwort
                return e.Response != null;
            }
            catch
            {
                return false;
            }
        }
    }
}
