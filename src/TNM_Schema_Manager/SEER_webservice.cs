using System;
using System.Collections.Generic;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// The SEER service's EOD schemas and their SSDI tables.
    /// </summary>
    public static class SEER_webservice
    {
        /// <summary>
        /// Adds the IDs of the EOD schemas that the service holds.
        /// </summary>
        public static void GetSchemaList(ref List<string> schemaList)
        {
            schemaList.AddRange(WebserviceClient.Get<List<string>>("SEERWebserviceUrl", "schemas"));
        }

        /// <summary>
        /// The EOD schema with this ID, or null when the service has none.
        /// </summary>
        public static TNMSchema GetEODSchema(string id)
        {
            return WebserviceClient.Get<TNMSchema>("SEERWebserviceUrl", "schemas/" + Uri.EscapeDataString(id));
        }

        /// <summary>
        /// Sets id to the EOD schema whose definition holds the site and histology (and the
        /// discriminator, when one is given); leaves it as it is when none does.
        /// </summary>
        public static void GetSSDI_SchemaID(string site, string hist, string discriminator, ref string id)
        {
            string found = WebserviceClient.Get<string>("SEERWebserviceUrl", string.Format("lookup?site={0}&hist={1}&disc={2}",
                Uri.EscapeDataString(site), Uri.EscapeDataString(hist), Uri.EscapeDataString(discriminator)));
            if (found != null)
                id = found;
        }
    }
}
