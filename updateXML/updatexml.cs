/*
 * Downloads an update list as XML, keeps the child nodes under /updates/pliki, and caches each
 * node's version text in document order. XmlLadujZawartosc must run before any property is read,
 * because every property works from the loaded nodes. Setting either LinkWersji or OpisWersji
 * stores one shared selected version, and reading either one scans the nodes for the matching link
 * or message text.
 */
using System;
using System.Net;
using System.Xml;

namespace updateXML
{
    public class updatexml
    {
        private XmlDocument xml;
        private XmlNodeList lista;
        private string[] ListaWersji;
        /// <summary>
        /// Shared by both setters, so setting OpisWersji also changes what LinkWersji returns.
        /// </summary>
        private string _wersja;

        /// <summary>
        /// Metoda do wczytania pliku z serwera
        /// </summary>
        public void XmlLadujZawartosc()
        {
            WebClient www = new WebClient();

            xml = new XmlDocument();
            xml.LoadXml(www.DownloadString("http://updates.example/pliki.xml"));

            XmlNode node = xml.SelectSingleNode("/updates/pliki");
            lista = node.ChildNodes;
            int iterator = 0;
            // Sized to the child count, so ListaSoft holds one version string per child node, in
            // the same order.
            ListaWersji = new string[lista.Count];
            foreach (XmlNode node2 in lista)
            {
                ListaWersji[iterator] = node2["version"].InnerText;
                iterator++;
            }
        }

        /// <summary>
        /// Zwraca wszystkie nazwy oprogramowania jakie sa dostepne
        /// </summary>
        public string[] ListaSoft
        {
            get
            {
                return ListaWersji;
            }
        }
        /// <summary>
        /// Zwraca link dla oprogramowania
        /// </summary>
        public string LinkWersji
        {
            get
            {
                return _LinkWersji(_wersja);
            }

            set
            {
                _wersja = value;
            }
        }
        /// <summary>
        /// Zwraca opis wersji
        /// </summary>
        public string OpisWersji
        {
            get
            {
                return _OpisWersji(_wersja);
            }
            set
            {
                _wersja = value;
            }
        }
        private string _LinkWersji(string opis)
        {
            foreach (XmlNode node in lista)
            {
                // The string comparison is ordinal and case-sensitive, and with duplicate versions
                // the first node in document order wins.
                if (node["version"].InnerText.Equals(opis))
                {
                    return node["link"].InnerText;
                }
                
            }
            // Returned when no version matches, including when no version has been set yet.
            return string.Empty;
        }
        private string _OpisWersji(string opis)
        {
            foreach (XmlNode node in lista)
            {
                if (node["version"].InnerText.Equals(opis))
                {
                    return node["message"].InnerText;
                }

            }
            return string.Empty;
        }
    }
}
