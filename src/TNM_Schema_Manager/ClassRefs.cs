/*
 * Supplies orderings for TNMSchema objects by numeric schema ID, by title and by ID, holders
 * pairing a code list with a string-to-string map, and a helper that rewrites multi-line text as
 * quoted C# string literal lines. Each comparer stands alone and keeps no state.
 */
using System;
using System.Windows.Forms;
using TNM_Staging;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace TNM_Schema_Manager
{
    public class DiseaseIDComparer : IComparer<TNMSchema>
    {
        public int Compare(TNMSchema schema1, TNMSchema schema2)
        {
            // A schemaID that fails to parse counts as 0, so non-numeric IDs sort with "0", and
            // numerically equal strings such as "12.1" and "12.10" compare equal.
            float id1 = 0;
            float id2 = 0;
            float.TryParse(schema1.schemaID, out id1);
            float.TryParse(schema2.schemaID, out id2);

            if (id1 < id2)
                return -1;
            if (id1 > id2)
                return 1;

            return 0;
        }
    }

    public class AlphabeticComparer : IComparer<TNMSchema>
    {
        public int Compare(TNMSchema schema1, TNMSchema schema2)
        {
            return schema1.Title.CompareTo(schema2.Title);
        }
    }

    public class IDComparer : IComparer<TNMSchema>
    {
        public int Compare(TNMSchema schema1, TNMSchema schema2)
        {
            return schema1.ID.CompareTo(schema2.ID);
        }
    }

    public class SchemaEntryMap
    {
        public List<string> histologyCodes;
        public Dictionary<string, string> siteSchemaMap;
    }

    public class Site_To_Hist_SchemaMap
    {
        public List<string> siteCodes;
        public Dictionary<string, string> siteSchemaMap;
    }



    class FormatXMLToCode
    {
        public static string FormatCode(string str)
        {
            string code = "";
            string xmlData = str.Replace("\"", "\\\"");
            int start = 0;
            int end = xmlData.IndexOf("\n", 0);
            while (end >= 0)
            {
                if (start >= 0)
                    code += "\"";
                // Each slice keeps its newline, written as an escape; for a\nb the loop emits a
                // quoted a\n plus a real line break, then the tail adds b and the closing quote.
                string line = xmlData.Substring(start, end - start + 1);
                line = line.Replace("\r", "\\r");
                line = line.Replace("\n", "\\n");
                code += line;
                code += "\"\r\n";
                start = end + 1;
                end = xmlData.IndexOf("\n", end + 1);
            }
            if (start >= 0)
                code += "\"" + xmlData.Substring(start);

            return code + "\"";
        }
    }

}
