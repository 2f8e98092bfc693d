using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
    public class password_dialog_language : newLanguageBaseClass
    {   /// <summary>
        /// Creates the Instance of the language_class with a language code of the selected language.
        /// To get languages code use GetLanguageCode()
        /// </summary>
        /// <param name="languageNumber">Code of selected language</param>
        public password_dialog_language(Int32 languageNumber) : base(languageNumber) { }


        /// <summary>
        /// Returns the 'Password ?' text.
        /// </summary>
        public string passwordQuestion
        {
            get
            {
                // Any language that isn't listed falls back to the English text.
                if (lang == languages.German)
                    return "Passwort ?";
                else if (lang == languages.English)
                    return "Password ?";
                else if (lang == languages.Romanian)
                    return "Parola?";
                else if (lang == languages.Spanish)
                    return "Contraseña ?";
                else if (lang == languages.Polish)
                    return "Wprowadzanie hasła";
                else if (lang == languages.Russian)
                    return "Пароль ?";
                else
                    return "Password ?";
            }
        }
        /// <summary>
        /// Returns the 'Enter your password for this server (if required):' text.
        /// </summary>
        public string passwordMessage
        {
            get
            {
                if (lang == languages.German)
                    return "Gib das Passwort für diesen Server an, wenn ein solches benötigt wird:";
                else if (lang == languages.English)
                    return "Enter your password for this server (if required):";
                else if (lang == languages.Romanian)
                    return "Introduceți parola pentru acest server (dacă este necesară):";
                else if (lang == languages.Spanish)
                    return "Ingrese aquí su contraseña para este servidor (Si es necesario):";
                else if (lang == languages.Polish)
                    return "Wprowadź hasło dla połączenia z serwerem (jeśli wymagane):";
                else if (lang == languages.Russian)
                    return "Введите Ваш пароль для этого сервера (если требуется):";
                else
                    return "Enter your password for this server (if required):";
            }
        }
    }
    //restores all application settings
    public class restoreSettings
    {
        /// <summary>
        /// Private constructor, because this class only has static members.
        /// </summary>
        private restoreSettings() { }

        public static void restore()
        {
            // If the old folder exists it is renamed first, so the copy goes into a fresh folder.
            // If the rename fails, the copy overwrites the files that are already there.
            string path_new_config = config_helper_class.path_of_config();
                      
            //Renaming old settings files (or folder) as backup
            if (Directory.Exists(path_new_config))
                delete_old_folder();

            // The source ends in a separator, and copy swaps every occurrence of that prefix in
            // each file path, so path_new_config must end in a separator as well to keep the file
            // names intact.
            copy(Path.Combine(Application.StartupPath, "config") + Path.DirectorySeparatorChar, path_new_config);
        }

        //This function copies a folder with its files and subfolders to another folder, replacing files that are there already (as after a failed rename)

        public static void copy(string src, string dst)
        {
            Directory.CreateDirectory(dst);

            // The true flag overwrites files that already exist in the target. Replace changes
            // every match of src in the path, not just the leading one.
            foreach (string file in Directory.GetFiles(src))
                File.Copy(file, file.Replace(src, dst), true);

            // Recurses with paths that have no trailing separator, so the prefix swap also works
            // one level down.
            foreach (string dir in Directory.GetDirectories(src))
                copy(dir, dir.Replace(src, dst));
                
        }
        /*Easy Feed  Editor creates a folder to contain all settings/config files. If this folder already exists, delete_old_folder() will rename
        * this folder and keeps it as backup.
        */
        public static int delete_old_folder()
        {
            try
            {   //Instead of deleting, the folder is renamed and kept as backup.
                // The GUID suffix gives each backup a unique name, so repeated restores never
                // collide with an earlier trash folder.
                Directory.Move(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Easy Feed Editor", "config"),
                                                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Easy Feed Editor", "trash" + Guid.NewGuid().ToString()));
        
                // Returns 1 when the folder was moved and 0 on any failure; the exception itself
                // is not passed on.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
         

        }
    }

    public class server_inf
    {
        XmlDocument doc;
        public server_inf()
        {
            try
            {
                // Path_of_config is joined to the file name by plain concatenation, so it has to
                // end in a separator.
                StreamReader sr = File.OpenText(config_helper_class.path_of_config() + "server.xml");

                // server.xml is stored in rotated form, so it must go through Transform before
                // parsing; raw file text would not be valid markup.
                string xml_file_2_string = Transform(sr.ReadToEnd());
                sr.Close();

                doc = new XmlDocument();
                // With no resolver, external DTDs and entities named in the file are not fetched
                // while parsing.
                doc.XmlResolver = null;
                doc.InnerXml = xml_file_2_string;
            }
            catch (Exception)
            {
                // Without a readable file the list starts empty, and a save writes it anew.
                doc = new XmlDocument();
                doc.InnerXml = "<server_info></server_info>";
                config_info ci = new config_info();
                error_messages em = new error_messages(ci.getUsedLanguageID());
                fehler reportError = new fehler("EFE-3.0-SV-O-1", em.EFE_3_0_SV_O_1and2);
                reportError.ShowDialog();
            }
        }




        /// <summary>
        /// Returns all available server names
        /// </summary>
        public string[] get_names()
        {
            // Index i here follows document order, which is the same order the index-based getters
            // use.
            Int32 serverCount = doc.GetElementsByTagName("server").Count;
            string[] names = new string[serverCount];


            for (Int32 i = 0; i < serverCount; i++)
            {
                names[i] = doc.GetElementsByTagName("server")[i].SelectSingleNode("name").InnerText;
            }
            return names;
        }

        private Int32 get_id(string name)
        {
            Int32 serverCount = doc.GetElementsByTagName("server").Count;
            string[] names = new string[serverCount];


            for (Int32 i = 0; i < serverCount; i++)
            {
                names[i] = doc.GetElementsByTagName("server")[i].SelectSingleNode("name").InnerText;
            }
            // Returns -1 when no server has this name; the XmlNodeList indexer then gives null, so
            // the callers below throw on SelectSingleNode. With duplicate names, the first one in
            // document order wins.
            return Array.IndexOf(names, name);
        }
        /// <summary>
        /// Gets adress for selected server. 
        /// </summary>
        /// <param name="name">Server Name to identify the right server</param>
        public string get_adress(string name)
        {
            return doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("adress").InnerText;

        }
        /// <summary>
        /// Changes adress of selected server.
        /// </summary>
        /// <param name="name">Server to identify the right server</param>
        public void change_adress(string name, string val)
        {
            doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("adress").InnerText = val;
        }

        /// <summary>
        /// The index-based getters throw when i is outside 0 to Count-1, because the list then
        /// returns null.
        /// </summary>
        public string get_adress(Int32 i)
        {
            return doc.GetElementsByTagName("server")[i].SelectSingleNode("adress").InnerText;

        }
        /// <summary>
        /// Gets the password for selected server. 
        /// </summary>
        /// <param name="i">Server Index to identify the right server</param>
        public string get_password(Int32 i)
        {
            return doc.GetElementsByTagName("server")[i].SelectSingleNode("password").InnerText;
        }

        /// <summary>
        /// Changes password of selected server.
        /// </summary>
        /// <param name="name">Name of the server to identify the right server</param>
        public void change_password(string name, string val)
        {
            doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("password").InnerText = val;
        }
        /// <summary>
        /// Gets the password for selected server. 
        /// </summary>
        /// <param name="name">Server Name to identify the right server</param>
        public string get_password(string name)
        {
            return doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("password").InnerText;
        }

        /// <summary>
        /// Gets the Username for selected server. 
        /// </summary>
        /// <param name="i">Server Index to identify the right server</param>
        public string get_username(Int32 i)
        {
            return doc.GetElementsByTagName("server")[i].SelectSingleNode("username").InnerText;
        }

        /// <summary>
        /// Changes Username of selected server.
        /// </summary>
        /// <param name="name">Name of the server to identify the right server</param>
        public void change_username(string name, string val)
        {
            doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("username").InnerText = val;
        }
        /// <summary>
        /// Gets the username for selected server. 
        /// </summary>
        /// <param name="name">Server Name to identify the right server</param>
        public string get_username(string name)
        {
            return doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("username").InnerText;
        }

        public string get_file_name(Int32 i)
        {
            return doc.GetElementsByTagName("server")[i].SelectSingleNode("file_name").InnerText;
        }

        /// <summary>
        /// Changes file_name of selected server.
        /// </summary>
        /// <param name="name">Name of the Server to identify the right server</param>
        public void change_file_name(string name, string val)
        {
            doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("file_name").InnerText = val;
        }

        /// <summary>
        /// Gets the file_name for selected server. 
        /// </summary>
        /// <param name="name">Server Name to identify the right server</param>
        public string get_file_name(string name)
        {
            return doc.GetElementsByTagName("server")[get_id(name)].SelectSingleNode("file_name").InnerText;
        }
        /// <summary>
        /// Removes the selected server.
        /// </summary>
        /// <param name="name">Name of the Server to identify the right server</param>
        public void remove_server(string name)
        {
            XmlNode node = doc.GetElementsByTagName("server")[get_id(name)];
            // RemoveChild only accepts a direct child of the root, so server nodes must stay at
            // the top level under server_info.
            doc.GetElementsByTagName("server_info")[0].RemoveChild(node);
        }

        /// <summary>
        /// Adds a new server.
        /// </summary>
        /// <param name="name"> to be added server name</param>
        public void add_server(string name)
        {
            XmlNode n = doc.CreateElement("server");


            // Requires a single server_info root; the constructor's fallback creates one when the
            // file can't be read.
            if (doc.GetElementsByTagName("server").Count > 0)
            {
                XmlNode nlast = doc.GetElementsByTagName("server")
                    [doc.GetElementsByTagName("server").Count - 1];
                doc.GetElementsByTagName("server_info")[0].InsertAfter(n, nlast);
            }
            else
                doc.GetElementsByTagName("server_info")[0].AppendChild(n);

            // After the insert the new element is always the last "server", so this fills the new
            // node. Escape keeps characters such as < and & in the name from breaking the markup,
            // and all other fields start empty.
            doc.GetElementsByTagName("server")[doc.GetElementsByTagName("server").Count - 1].InnerXml = "<name>" + System.Security.SecurityElement.Escape(name) +
                                                                                               "</name>" +
                          "<adress></adress>" +
                          "<file_name></file_name>" +
                          "<username></username>" +
                          "<password></password>";

        }

        /// <summary>
        /// Saves your changes on server settings.
        /// </summary>
        public void save_changes()
        {
            // Written in the same rotated form that the constructor expects to read back.
            string xml_2_String = Transform(doc.InnerXml);
            try
            {
                // A failed write leaves the in-memory changes in place and only shows an error,
                // using the same message text as the load failure.
                File.WriteAllText(config_helper_class.path_of_config() + "server.xml", xml_2_String);
            }
            catch (Exception)
            {
                config_info ci = new config_info();
                error_messages em = new error_messages(ci.getUsedLanguageID());
                fehler reportError = new fehler("EFE-3.0-SV-O-2", em.EFE_3_0_SV_O_1and2);
                reportError.ShowDialog();
            }
        }

        /// <summary>
        /// Rotates only the ASCII letters a–z and A–Z by 13 places and leaves every other character
        /// as it is. Applying it twice gives back the input, so the same method both encodes on
        /// save and decodes on load. For example, "Abc-1" becomes "Nop-1", and "Nop-1" becomes
        /// "Abc-1" again.
        /// </summary>
        public static string Transform(string value)
        {
            char[] array = value.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                int number = array[i];

                if (number >= 'a' && number <= 'z')
                {
                    // Letters after m move back 13 and the rest move forward 13, so the result
                    // always stays inside the same case range: 'z' (122) gives 'm' (109), and 'a'
                    // (97) gives 'n' (110).
                    if (number > 'm')
                    {
                        number -= 13;
                    }
                    else number += 13;
                }
                else if (number >= 'A' && number <= 'Z')
                {
                    if (number > 'M')
                    {
                        number -= 13;
                    }
                    else number += 13;
                }
                array[i] = (char)number;
            }
            return new string(array);
        }
    } 
}
