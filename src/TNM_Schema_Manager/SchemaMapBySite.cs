using System.Collections.Generic;
using System.Linq;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// The histologies of one site that map to the same schemas.
    /// </summary>
    public class SchemasByHist
    {
        public List<string> histList = new List<string>();
        public List<string> schemas = new List<string>();
    }

    public class SchemasBySite
    {
        public string site;
        public List<SchemasByHist> schemasByHist = new List<SchemasByHist>();
    }

    /// <summary>
    /// For each site of GlobalData.siteList, the histologies of GlobalData.histList grouped by the
    /// titles of the schemas whose definition holds that site and histology, in list order.
    /// Not-applicable groupings map nothing.
    /// </summary>
    public class SchemaMapBySite
    {
        public List<SchemasBySite> schemaMap = new List<SchemasBySite>();

        public SchemaMapBySite(ref List<TNMSchema> schemaList)
        {
            foreach (string site in GlobalData.siteList)
            {
                SchemasBySite bySite = new SchemasBySite();
                bySite.site = site;
                foreach (string hist in GlobalData.histList)
                {
                    List<string> schemas = new List<string>();
                    foreach (TNMSchema schema in schemaList)
                    {
                        if (schema.Definition.Any(sh => !sh.notApplicable && sh.siteCodes.Contains(site) && sh.histologyCodes.Contains(hist)))
                            schemas.Add(schema.Title);
                    }
                    SchemasByHist byHist = bySite.schemasByHist.Find(g => g.schemas.SequenceEqual(schemas));
                    if (byHist == null)
                    {
                        byHist = new SchemasByHist();
                        byHist.schemas = schemas;
                        bySite.schemasByHist.Add(byHist);
                    }
                    byHist.histList.Add(hist);
                }
                schemaMap.Add(bySite);
            }
        }
    }
}
