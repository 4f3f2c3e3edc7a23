using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace TNM_Staging
{
    /// <summary>
    /// Both constructors pass a null encoding to XmlTextWriter, so the base writer falls back to
    /// its default encoding.
    /// </summary>
    internal class MyXMLTextWriter : XmlTextWriter
    {
        public MyXMLTextWriter(Stream stream)
            : base(stream, null)
        {
        }
        public MyXMLTextWriter(string fileName)
            : base(fileName, null)
        {
        }
    }

    /// <summary>
    /// A work file holds only the two file-name lists; each schema lives in its own file under a
    /// Schemas or EOD_Schemas folder next to the work file, and Save and Load keep the lists and
    /// those folders in step.
    /// </summary>
    [DataContract]
    internal class TNM_Work
    {
        /// <summary>
        /// Not a data member, so it is not stored in the work file; Load sets it after reading, and
        /// Save takes the schema folders and the output path from it.
        /// </summary>
        public string fileName;
        /// <summary>
        /// Save rebuilds this list from schemaList, and Load reads it to find each file under the
        /// Schemas folder.
        /// </summary>
        [DataMember]
        public List<string> schemaFileNames;
        [DataMember]
        public List<string> eodSchemaFileNames;

        /// <summary>
        /// Not serialized, so after deserialization it is null until Load creates it and fills it
        /// from schemaFileNames.
        /// </summary>
        public List<TNMSchema> schemaList;
        public List<TNMSchema> eodSchemaList;
        /// <summary>
        /// DataContractSerializer does not run this constructor when reading, so these defaults
        /// apply only to new objects; OnDeserialized and Load refill the null fields of loaded
        /// ones.
        /// </summary>
        public TNM_Work()
        {
            fileName = "";
            schemaFileNames = new List<string>();
            eodSchemaFileNames = new List<string>();

            schemaList = new List<TNMSchema>();
            eodSchemaList = new List<TNMSchema>();
        }

        /// <summary>
        /// Save first rebuilds both name lists from the in-memory schemas, then writes each
        /// modified schema into its folder, and only then serializes the work file. The work file
        /// therefore lists every schema, changed or not.
        /// </summary>
        public void Save()
        {
            if (schemaFileNames == null)
                schemaFileNames = new List<string>();
            if (eodSchemaFileNames == null)
                eodSchemaFileNames = new List<string>();

            // Clearing before refilling keeps names from an earlier load or save from being listed
            // twice.
            schemaFileNames.Clear();
            eodSchemaFileNames.Clear();
            foreach (TNMSchema schema in schemaList)
                schemaFileNames.Add(schema.FileName());
            if (eodSchemaList == null)
                eodSchemaList = new List<TNMSchema>();
            foreach (TNMSchema eodSchema in eodSchemaList)
                eodSchemaFileNames.Add(eodSchema.FileName());

            // Any exception, from a schema save or the work-file write, reaches the caller; schema
            // files written before the failure stay written, and the schemas not yet written stay
            // marked modified.
            string path = System.IO.Path.GetDirectoryName(fileName);
            // For a work file at dir/work.xml, a schema whose FileName() is s.xml is written to
            // dir/Schemas/s.xml.
            path = System.IO.Path.Combine(path, "Schemas");
            foreach (TNMSchema schema in schemaList)
            {
                // Unmodified schemas are not rewritten; their existing files are left as they are.
                if(schema.IsModified)
                {
                    string schemaFilePath = System.IO.Path.Combine(path, schema.FileName());
                    schema.Save(schemaFilePath);
                }                    
            }

            path = System.IO.Path.GetDirectoryName(fileName);
            path = System.IO.Path.Combine(path, "EOD_Schemas");
            foreach (TNMSchema eodSchema in eodSchemaList)
            {
                if (eodSchema.IsModified)
                {
                    string schemaFilePath = System.IO.Path.Combine(path, eodSchema.FileName());
                    eodSchema.Save(schemaFilePath);
                }
            }


            DataContractSerializer ser = new DataContractSerializer(typeof(TNM_Work));

            string directory = System.IO.Path.GetDirectoryName(fileName);
            // Only the work file's own directory is created here, and this happens after the
            // schema saves.
            if (!System.IO.Directory.Exists(directory))
                System.IO.Directory.CreateDirectory(directory);

            XmlWriterSettings writerSettings = new XmlWriterSettings
            {
                Indent = true
            };
            // XmlWriter.Create replaces any existing file at this path, and the output is
            // indented.
            using (XmlWriter writer = XmlWriter.Create(fileName, writerSettings))
            {
                ser.WriteObject(writer, this);
            } 
        }
        /// <summary>
        /// Runs after the serializer has filled the data members. eodSchemaFileNames is null when
        /// the file has no such element. eodSchemaList is never serialized, so it is always null at
        /// this point. schemaList is left for Load to create.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext ctx)
        {
            if(eodSchemaFileNames == null)
                eodSchemaFileNames = new List<string>();
            if(eodSchemaList == null)
                eodSchemaList = new List<TNMSchema>();
        }

        /// <summary>
        /// Builds the map from the TNM schemas only (isTNM is true). It writes the map to
        /// mastermap.xml in the current working directory with default writer settings, so the XML
        /// is not indented.
        /// </summary>
        public void WriteXMLMasterMap()
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            DataContractSerializer ser = new DataContractSerializer(typeof(List<HistSiteSchemaMap>));
            List<HistSiteSchemaMap> masterMap = new List<HistSiteSchemaMap>();

            // The master map passed in starts empty, so every entry in it comes from this call.
            InitializeSchemaMap(ref masterMap, true);

            using (XmlWriter writer = XmlWriter.Create("mastermap.xml", writerSettings))
            {
                ser.WriteObject(writer, masterMap);
            }
        }
        /// <summary>
        /// For each code in GlobalData.histList, this builds a map from every site in
        /// GlobalData.siteList to the distinct schema choices whose groupings cover that histology
        /// and site. A histology whose whole site map equals an existing entry's is merged into
        /// that entry. Entries already in masterMap take part in the matching, and new entries are
        /// appended to it.
        /// </summary>
        public void InitializeSchemaMap(ref List<HistSiteSchemaMap> masterMap, bool isTNM)
        {
            List<TNMSchema> sList = null;
            if (isTNM)
                sList = schemaList;
            else
                sList = eodSchemaList;

            foreach (string histology in GlobalData.histList)
            {
                Dictionary<string, List<SchemaChoice>> siteSchemaMap = new Dictionary<string, List<SchemaChoice>>();
                foreach (string site in GlobalData.siteList)
                {
                    // Each site is added in siteList order, so every dictionary built here has the
                    // same keys in the same order; the positional comparison below relies on this.
                    // A grouping site code missing from siteList makes the indexer below throw.
                    siteSchemaMap.Add(site, new List<SchemaChoice>());
                }
                foreach (TNMSchema tnm in sList)
                {
                    foreach (SiteHistGrouping sg in tnm.Definition)
                    {
                        //if tnm in the schemaMap[site]
                        if (sg.histologyCodes.Contains(histology))
                        {
                            foreach (string site in sg.siteCodes)
                            {
                                // A not-applicable grouping with no discriminators adds nothing,
                                // but a not-applicable grouping that has discriminators is still
                                // recorded as a choice.
                                if (sg.notApplicable && sg.discriminator.Count == 0 && sg.discriminator2.Count == 0)
                                    continue; //Add nothing
                                else if (siteSchemaMap[site].Count == 0)
                                {
                                    SchemaChoice choice = new SchemaChoice();
                                    choice.schemaID = tnm.ID;
                                    // The choice holds the grouping's own discriminator lists, not
                                    // copies, so later changes to a grouping show up in the map.
                                    choice.disc1 = sg.discriminator;
                                    choice.disc2 = sg.discriminator2;
                                    choice.notApplicable = sg.notApplicable;
                                    siteSchemaMap[site].Add(choice);
                                }
                                else
                                {
                                    bool alreadyInList = false;
                                    List<SchemaChoice> choices = new List<SchemaChoice>(siteSchemaMap[site]);
                                    //alredy in the list?
                                    foreach (SchemaChoice sc in choices)
                                    {
                                        // A choice counts as a duplicate only when the schema ID,
                                        // the not-applicable flag and both discriminator lists
                                        // match element by element, in order. For example, an
                                        // existing disc1 of [a, b] and a new one of [a, c] have
                                        // equal counts, so alreadyInList becomes true and then
                                        // false at i = 1, and the new choice is added.
                                        if (sc.schemaID == tnm.ID &&
                                            sc.disc1.Count == sg.discriminator.Count &&
                                            sc.disc2.Count == sg.discriminator2.Count &&
                                            sc.notApplicable == sg.notApplicable)
                                        {
                                            alreadyInList = true;
                                            for (int i = 0; i < sc.disc1.Count; i++)
                                            {
                                                if (sc.disc1[i] != sg.discriminator[i])
                                                    alreadyInList = false;
                                            }
                                            for (int i = 0; i < sc.disc2.Count; i++)
                                            {
                                                if (sc.disc2[i] != sg.discriminator2[i])
                                                    alreadyInList = false;
                                            }
                                        }
                                        if (alreadyInList)
                                            break; //found it, we are done
                                    }
                                    if (!alreadyInList)
                                    {
                                        // add it
                                        SchemaChoice choice = new SchemaChoice();
                                        choice.schemaID = tnm.ID;
                                        choice.disc1 = sg.discriminator;
                                        choice.disc2 = sg.discriminator2;
                                        choice.notApplicable = sg.notApplicable;
                                        siteSchemaMap[site].Add(choice);
                                    }
                                }
                            }
                        }
                    }
                }

                // Once foundMatch is false it stays false for the current map; the breaks inside
                // only end the inner loops early.
                bool foundMatch = true;
                //if one of the other histsites has the same map - lets just add the hist code to that one and not the new one.
                foreach (HistSiteSchemaMap map in masterMap)
                {
                    foundMatch = true;
                    // Sites are compared by position with ElementAt. Choice lists are also
                    // compared in order, so the same choices added in a different order count as a
                    // different map.
                    for (int i = 0; i < siteSchemaMap.Count; i++)
                    {
                        List<SchemaChoice> choice = siteSchemaMap.Values.ElementAt(i);
                        List<SchemaChoice> choice2 = map.siteSchemaMap.Values.ElementAt(i);
                        if (choice.Count != choice2.Count)
                        {
                            foundMatch = false;
                            break;
                        }
                        for (int j = 0; j < choice.Count; j++)
                        {
                            if (choice[j].schemaID != choice2[j].schemaID ||
                                choice[j].disc1.Count != choice2[j].disc1.Count ||
                                choice[j].disc2.Count != choice2[j].disc2.Count ||
                                choice[j].notApplicable != choice2[j].notApplicable)
                            {
                                foundMatch = false;
                                break;
                            }
                            for (int k = 0; k < choice[j].disc1.Count; k++)
                            {
                                if (choice[j].disc1[k] != choice2[j].disc1[k])
                                {
                                    foundMatch = false;
                                    break;
                                }
                            }
                            for (int k = 0; k < choice[j].disc2.Count; k++)
                            {
                                if (choice[j].disc2[k] != choice2[j].disc2[k])
                                {
                                    foundMatch = false;
                                    break;
                                }
                            }
                        }
                    }
                    // The first equal map takes the histology code. For example, if codes X and Y
                    // produce identical site maps, one entry holds histologyCodes [X, Y] and keeps
                    // X's dictionary.
                    if(foundMatch)
                    {
                        map.histologyCodes.Add(histology);
                        break;
                    }
                }
                // A new entry is added when no existing map matched or when masterMap is still
                // empty, because then the loop above never ran.
                if(!foundMatch || masterMap.Count == 0)
                {
                    HistSiteSchemaMap map = new HistSiteSchemaMap();
                    map.histologyCodes = new List<string>();
                    map.histologyCodes.Add(histology);
                    map.siteSchemaMap = siteSchemaMap;
                    masterMap.Add(map);
                }
            }
            //resolve the long list of distinct histCodes into a shorter list with regular expressions for acceptable codes
            foreach(HistSiteSchemaMap map in masterMap)
            {
                SiteHistGrouping sg = new SiteHistGrouping();
                sg.histologyCodes = map.histologyCodes;
                string sg2 = GlobalData.FormatHistCodes(sg);

            }
        }
        /// <summary>
        /// Returns null if the file does not exist, or if any exception occurs while reading,
        /// deserializing or loading schemas. A schema whose TNMSchema.Load result is null is
        /// skipped without error, so schemaList can be shorter than schemaFileNames, and the next
        /// Save drops the skipped names.
        /// </summary>
        public static TNM_Work Load(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return null;

            DataContractSerializer ser = new DataContractSerializer(typeof(TNM_Work));
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fs, new XmlDictionaryReaderQuotas());
                    // With verifyObjectName set to true, a root element that does not match
                    // TNM_Work's contract throws, and the catch below turns that into null.
                    TNM_Work wrk = (TNM_Work)ser.ReadObject(reader, true);
                    if (wrk.schemaFileNames == null)
                        wrk.schemaFileNames = new List<string>();
                    // schemaList is never serialized, so it is always null here and is created
                    // before schemas are added to it.
                    if (wrk.schemaList == null)
                        wrk.schemaList = new List<TNMSchema>();
                    wrk.fileName = fileName;
                    string path = System.IO.Path.GetDirectoryName(fileName);
                    path = System.IO.Path.Combine(path, "Schemas");
                    foreach (string file in wrk.schemaFileNames)
                    {
                        string schemaFilePath = System.IO.Path.Combine(path, file);
                        TNMSchema tnm = TNMSchema.Load(schemaFilePath);
                        if (tnm != null)
                            wrk.schemaList.Add(tnm);
                    }

                    path = System.IO.Path.GetDirectoryName(fileName);
                    path = System.IO.Path.Combine(path, "EOD_Schemas");
                    // eodSchemaFileNames and eodSchemaList are already non-null here because
                    // OnDeserialized set them.
                    foreach (string file in wrk.eodSchemaFileNames)
                    {
                        string schemaFilePath = System.IO.Path.Combine(path, file);
                        TNMSchema eodSchema = TNMSchema.Load(schemaFilePath);
                        if (eodSchema != null)
                            wrk.eodSchemaList.Add(eodSchema);
                    }
                    return wrk;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Each instance is a group of histology codes that share the same site-to-choices map, as
    /// built by InitializeSchemaMap.
    /// </summary>
    [DataContract]
    public class HistSiteSchemaMap
    {
        [DataMember]
        public List<string> histologyCodes;
        [DataMember]
        public Dictionary<string, List<SchemaChoice>> siteSchemaMap;
    }

    /// <summary>
    /// The class has no DataContract attribute, so DataContractSerializer writes its public fields
    /// as a plain type when the master map is serialized.
    /// </summary>
    public class SchemaChoice
    { 
        public string schemaID;
        public int schemaIndex;
        public List<string> disc1;
        public List<string> disc2;
        public bool notApplicable;

        public SchemaChoice()
        {
            schemaID = "";
            schemaIndex = -1;
            disc1 = new List<string>();
            disc2 = new List<string>();
            notApplicable = false;
        }
    }
}
