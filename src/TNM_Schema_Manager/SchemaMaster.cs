using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// The work the program edits: the TNM_Work in saved_data.txt beside the executable, with its
    /// Schemas and EOD_Schemas folders. It is loaded on first use; with no such file both lists
    /// start empty and the first save writes it.
    /// </summary>
    public class SchemaMaster
    {
        public static SchemaMaster instance = new SchemaMaster();

        private TNM_Work work;
        public List<TNMSchema> masterSchemaList;
        public List<TNMSchema> eodSchemaList;

        private SchemaMaster()
        {
            string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "saved_data.txt");
            work = TNM_Work.Load(fileName);
            if (work == null)
            {
                work = new TNM_Work();
                work.fileName = fileName;
            }
            masterSchemaList = work.schemaList;
            eodSchemaList = work.eodSchemaList;
        }

        public string FileName
        {
            get { return work.fileName; }
        }

        public void SetEODSchemas(ref List<TNMSchema> schemas)
        {
            eodSchemaList = schemas;
        }

        public void Save()
        {
            Work().Save();
        }

        public void InitializeSchemaMasterMap(ref List<HistSiteSchemaMap> masterMap, bool isTNM)
        {
            Work().InitializeSchemaMap(ref masterMap, isTNM);
        }

        public void WriteXMLMasterMap()
        {
            Work().WriteXMLMasterMap();
        }

        /// <summary>
        /// The work, holding the lists as they are now.
        /// </summary>
        private TNM_Work Work()
        {
            work.schemaList = masterSchemaList;
            work.eodSchemaList = eodSchemaList;
            return work;
        }
    }
}
