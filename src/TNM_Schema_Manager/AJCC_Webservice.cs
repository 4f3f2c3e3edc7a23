using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// One line of "AJCC Chapter ID in Unicode.txt".
    /// </summary>
    public class ajccSchemaProperties
    {
        public string ajccID;
        public string webID;
        public string chapterNumber;
        public string schemaID;
        public string description;
    }

    /// <summary>
    /// What an AJCC import takes, as chosen on the import form.
    /// </summary>
    public class ImportOptions
    {
        public bool getSite;
        public bool getHist;
        public bool getT;
        public bool getN;
        public bool getM;
        public bool getClinical;
        public bool getPathologic;
        public bool getNeoadjuvant;
        public bool getTableBody;
        public bool getTableNotes;
        public bool getDirectStage;
        public bool generateDerivedStage;
    }

    public static class AJCC_Webservice
    {
        /// <summary>
        /// The schema with this web ID from the AJCC service, with its identity taken from props and
        /// every table stamped with timestamp; null when the service has no such schema. Derived
        /// stage tables come only when options ask for them.
        /// </summary>
        public static TNMSchema GetAJCCSchema(string webID, ajccSchemaProperties props, DateTime timestamp, ImportOptions options)
        {
            TNMSchema schema = WebserviceClient.Get<TNMSchema>("AJCCWebserviceUrl", "schemas/" + Uri.EscapeDataString(webID));
            if (schema == null)
                return null;

            if (!options.generateDerivedStage)
                schema.Tables.RemoveAll(t => t.Role == TNMTableRole.DERIVED_CLINICAL_STAGE ||
                                             t.Role == TNMTableRole.DERIVED_PATHOLOGIC_STAGE ||
                                             t.Role == TNMTableRole.DERIVED_POSTTHERAPY_STAGE);

            schema.webID = props.webID;
            schema.Title = props.description;
            schema.chapterNumber = props.chapterNumber;
            schema.schemaID = props.schemaID;
            schema.LastModified = timestamp;
            foreach (TNMTable table in schema.Tables)
                table.LastModified = timestamp;
            return schema;
        }
    }

    /// <summary>
    /// Reads the program's own data contracts as JSON from the web services whose addresses are in
    /// the program's settings.
    /// </summary>
    internal static class WebserviceClient
    {
        /// <summary>
        /// Null when the service answers that it has no such item; any other failure throws.
        /// </summary>
        public static T Get<T>(string serviceSetting, string path) where T : class
        {
            string url = ConfigurationManager.AppSettings[serviceSetting] + path;
            using (WebClient client = new WebClient())
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(client.DownloadData(url)))
                        return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
                }
                catch (WebException e)
                {
                    HttpWebResponse response = e.Response as HttpWebResponse;
                    if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                        return null;
                    throw;
                }
            }
        }
    }
}
