/*
 * Holds one set of extra namespaced XML tags for an entry. Initialize loads the tag names, prefix
 * and namespace uri from a declaration file named in the configuration, and both constructors call
 * it first. The values either start empty or are read back from an XML fragment. compose_xml
 * writes the non-empty values as escaped elements, and return_xmlns gives the matching namespace
 * declaration for an enclosing element.
 */
using System;
using System.Xml;

namespace Easy_Feed_Editor
{
    public class additions_eintrag:ICloneable
    {
        private bool is_used;
        private string[] attributes = new string[0];
        private string[] values = new string[0];
        private string prefix = "";
        private string uri = "";


        /// <summary>
        /// Initialize runs outside the try, so a damaged declaration throws its exception out of
        /// this constructor. Only failures while parsing xml are caught, and those reset the entry
        /// to an unused, empty state.
        /// </summary>
        public additions_eintrag(string xml)
        {
            is_used = true;
            Initialize();

            try {
                XmlDocument dummy = new XmlDocument();
                dummy.XmlResolver = null;
                // create a wrapper node to put the tags which are introduced with a namespace into.
                xml = "<parent xmlns:" + prefix + "=\"" + uri + "\">" + xml + "</parent>";
                dummy.LoadXml(xml);
                values = new string[attributes.Length];
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(dummy.NameTable);
                nsmgr.AddNamespace(prefix, uri);

                int n = 0;
                foreach (string s in attributes)
                {
                    try {
                        // A tag missing from the fragment makes SelectSingleNode return null. The
                        // exception from reading InnerText then leaves just that value empty
                        // instead of aborting the whole parse.
                        values[n] = dummy.SelectSingleNode("parent/" + s, nsmgr).InnerText;
                    } catch (Exception) {
                        
                        values[n] = "";
                    }
                    n++;
                }
            } catch (Exception) {
                
                is_used = false;
                attributes = new string[0];
                values = new string[0];
                prefix = "";
                uri = "";
            }
        }

        public additions_eintrag()
        {
            Initialize();
        }

        public void Initialize() {
            try {
                is_used = true;
                config_info lesen = new config_info();
                // The declaration file is looked up in the additional_tags folder under the
                // configuration path, using the file name stored in the additional_tags_uri
                // setting.
                string orde = config_helper_class.path_of_config() + "additional_tags/" + lesen.getStringValue("additional_tags_uri");

                XmlDocument dummy = new XmlDocument();
                dummy.XmlResolver = null;
                dummy.Load(orde);
                
                attributes = new string[dummy.SelectNodes("additional_tags/tags/tag").Count];
                values = new string[attributes.Length];
                int i = 0;
                foreach (XmlNode n in dummy.SelectNodes("additional_tags/tags/tag"))
                {
                    attributes[i] = n.InnerText;
                    values[i] = "";
                    i++;
                }
                prefix = dummy.SelectSingleNode("additional_tags/prefix").InnerText;
                uri = dummy.SelectSingleNode("additional_tags/uri").InnerText;
            } catch (Exception) {
                is_used = false;
                attributes = new string[0];
                values = new string[0];
                prefix = "";
                uri = "";
                // The fields are cleared before throwing, so an object that survives a failed call
                // holds no tags and compose_xml returns an empty string.
                throw new AdditionalTagsDeclarationDamagedException();
            }
        }

        public string[] get_additional_attributes()
        {
            return attributes;
        }

        public string[] get_additional_values()
        {
            return values;
        }

        /// <summary>
        /// The array is stored as given, not copied. compose_xml indexes it by tag position, so it
        /// needs at least as many elements as get_additional_attributes returns.
        /// </summary>
        public void change_additional_values(string[] new_values)
        {
            values = new_values;
        }

        public string compose_xml()
        {
            config_info info = new config_info();
            if (is_used && info.getBoolValue("use_additions"))
            {
                string xml = "";
                int n = 0;
                bool changedLineAlready = false;

                foreach (string s in attributes)
                {
                    if (!(string.IsNullOrEmpty(values[n])))
                    {
                        if (!changedLineAlready)
                        {
                            // For example, tags {p:a, p:b} with values {"", "x<y"} give
                            // "\r\n<p:b>x&lt;y</p:b>\r\n". Empty values are skipped, and the
                            // single leading line break is added only once something is written.
                            xml = xml + "\r\n";
                            changedLineAlready = true;
                        }
                        xml = xml + "<" + s + ">" + System.Security.SecurityElement.Escape(values[n]) + "</" + s + ">\r\n";
                    }
                    n++;
                }


                return xml;
            }
            return "";
        }

        /// <summary>
        /// Starts with a space so it can be appended directly inside an opening tag. For example,
        /// prefix p and uri u give  xmlns:p="u".
        /// </summary>
        public string return_xmlns()
        {
            return " xmlns:" + prefix + "=\"" + uri + "\"";
        }




        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the attributes and values arrays with the
        /// original until change_additional_values gives one of them a new array.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
