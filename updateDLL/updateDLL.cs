/*
 * Checks whether a newer release exists by downloading an XML manifest, picking one node by the
 * XPath given to SetNewVerAvalibleAdress, and comparing its major.minor.build with the version
 * given to SetVersion. Both setters must run before CheckNewVerAvalible. That check also stores
 * the manifest's message, link and version, so GetMessage, GetLink and GetVersion return null
 * until it has run. CheckConnection separately probes a web site.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml;

namespace updateDLL
{
    public class updatedll
    {
        private string _xmlNode;                //user can change this to his xmlNode eg.: "node[@code='29710-4274-2AC1']"
        private String _message;                //message to display if theres new version avalible
        private string _link;                   //link to update e.g. www.webpage.example
        private Version _version;               //assembly informations
        private Version version;                //assembly informations var in values
        private Version _wersjaNowa;            //new version from xml
              
        /// <summary>
        /// Downloads and parses the manifest again on every call and reads the XPath from _xmlNode.
        /// If the node or its version, message or link child is missing, the indexer chain throws
        /// instead of returning false.
        /// </summary>
        private bool NewVersionAvalible(string XmlNode)
        {
            WebClient client = new WebClient();

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(client.DownloadString("http://www.updateserver.example/update.xml")); //load xml file
            XmlNode xmlnode = xml.SelectSingleNode(_xmlNode);           //select single node from xml with attribute e.g
                                                                       //node[@code='29710-4274-2AC1']

            Version newVersion = new Version(int.Parse(xmlnode["version"].Attributes["major"].Value), int.Parse(xmlnode["version"].Attributes["minor"].Value), int.Parse(xmlnode["version"].Attributes["build"].Value));

            _message = xmlnode["message"].InnerText;
            _link = xmlnode["link"].InnerText; 
            _wersjaNowa = newVersion;
            //Compare
            version = new Version(_version.Major, _version.Minor, Math.Max(_version.Build, 0));

            if (version.CompareTo(newVersion) >= 0)
            {
                return false;                //equal or newer, no new version
            }
            else
            {
                return true;                //new version avalible
            }

        }
        private bool testInternetConn()
        {
            HttpWebRequest webRequest;
            HttpWebResponse webResponse;
            bool polaczony = false;

            // Any exception from creating or sending the request is swallowed, so an unreachable
            // network yields false instead of an exception.
            try
            {
                webRequest = (HttpWebRequest)WebRequest.Create("http://www.google.com"); //or other site
                webResponse = (HttpWebResponse)webRequest.GetResponse();

                if(webResponse.StatusCode.ToString().Equals("OK"))
                polaczony = true;
                webResponse.Close();
            }
            catch { }
            return polaczony;
        }
        //Function to Check if new version is avalible
        public bool CheckNewVerAvalible
        {
            get { return NewVersionAvalible(_xmlNode); }
        }
        public string GetLink
        {
           get { return _link; }
        }
        public string GetMessage
        {
            get { return _message; }
        }
        public Version GetVersion
        {
            get { return _wersjaNowa; }
        }
        //Function to check if there is a network conection
        public bool CheckConnection
        {
            get { return testInternetConn(); }
        }
        //Set the Xml node like this node[@code='29710-4274-2AC1']
        public String SetNewVerAvalibleAdress
        {
            set { _xmlNode = value; }
        }
        //Set the version of your assmbly
        public Version SetVersion
        {
            set { _version = value; }
        }
    }
}
