/*
 * Asks an update server whether a newer build exists and, if so, shows the update dialog before
 * returning. The request carries the running product version, the configured language id and the
 * portable flag. The reply is saved to a temporary file, parsed as XML and deleted. Any exception
 * inside the try block becomes a status value, with network failures kept apart from all others.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Net;

namespace Easy_Feed_Editor
{
    public enum updateStatusMessages:int
    {
        noUpdateAvailable,
        updateAvailable,
        webException,
        differentException
    }
    public sealed class update_checker
    {
        private update_checker()
        {
        }
        /// <summary>
        /// config_info is created before the try, so a failure there reaches the caller as an
        /// exception instead of a status value.
        /// </summary>
        public static updateStatusMessages update_available()
        {
            config_info config_obj = new config_info();
            
            try
            {
                string tempFile = System.IO.Path.GetTempFileName();
        
                WebClient myWebClient = new WebClient();
                
                int language = config_obj.getUsedLanguageID();
                
                string version = Application.ProductVersion;

                myWebClient.DownloadFile("http://updates.example/updateserver/?version="+version+"&lang=" + language + "&portable=" + config_helper_class.is_portable().ToString(), tempFile);
                myWebClient.Dispose();

                XmlDocument xmldocument = new XmlDocument();
                xmldocument.XmlResolver = null;
                xmldocument.Load(tempFile);
                System.IO.File.Delete(tempFile);

                // A reply without this node makes InnerText throw, which ends up as
                // differentException.
                XmlNode updateCheckResults = xmldocument.SelectSingleNode("update/available");

                // Only the exact lowercase text "true" counts as an update; any other value
                // reports none.
                if (updateCheckResults.InnerText == "true")
                {
                    update_available updateavailable = new update_available(xmldocument.SelectSingleNode("update/url").InnerText, xmldocument.SelectSingleNode("update/changes").InnerText, xmldocument.SelectSingleNode("update/headline").InnerText);

                    // ShowDialog blocks until the user closes the dialog, so updateAvailable is
                    // returned only afterwards.
                    updateavailable.ShowDialog();

                    return updateStatusMessages.updateAvailable;

                }
                else
                {
                    return updateStatusMessages.noUpdateAvailable;
                }
  
            }
            catch (WebException)
            {

                return updateStatusMessages.webException;

            }
            catch (Exception)
            {

                return updateStatusMessages.differentException;

            }


        }
    }
}
