/*
 * Holds the data model for a staging schema (table columns and rows, site/histology groupings, and
 * the schema itself) and saves and loads a schema as XML through DataContractSerializer. Each copy
 * constructor builds new lists and copies nested items through their own copy constructors, so
 * list edits on a copy do not reach the source. Schema property setters set the modified flag and
 * stamp the time, and Save clears the flag on the schema and every table only after the write
 * finishes. Load reads a schema back, deserialization callbacks replace absent lists and comments
 * with empty ones, and Load then fills the intermediate variable map from EXTRA tables.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System;
using System.Xml;


namespace TNM_Staging
{
    /// <summary>
    /// One table column: a title, the data element it is indexed by, three role flags and the value
    /// ranges listed under it.
    /// </summary>
    public class TNMTableColumn
    {
        public string Title;
        public DataElement IndexVar;
        public bool IsDescription;
        public bool IsIndexed;
        public bool IsReturnValue;
        public List<ColRange> Values;

        public TNMTableColumn()
        {
            Title = "";
            IndexVar = DataElement.NONE;
            IsDescription = false;
            IsIndexed = false;
            IsReturnValue = false;
            Values = new List<ColRange>();
        }

        /// <summary>
        /// Scalar fields are copied directly, and Values becomes a new list of ColRange copies, so
        /// adding or removing ranges on the copy leaves the source's list as it was.
        /// </summary>
        public TNMTableColumn(TNMTableColumn copyColumn)
        {
            Title = copyColumn.Title;
            IndexVar = copyColumn.IndexVar;
            IsDescription = copyColumn.IsDescription;
            IsIndexed = copyColumn.IsIndexed;
            IsReturnValue = copyColumn.IsReturnValue;
            Values = new List<ColRange>();
            foreach (ColRange cr in copyColumn.Values)
            {
                Values.Add(new ColRange(cr));
            }
        }
    }

    public class TNMTableRow
    {
        public List<string> Codes;

        public TNMTableRow()
        {
            Codes = new List<string>();
        }

        /// <summary>
        /// The copy gets its own Codes list holding the same strings, so adding or removing codes
        /// on one row does not change the other.
        /// </summary>
        public TNMTableRow(TNMTableRow copyRow)
        {
            Codes = new List<string>();
            foreach(string s in copyRow.Codes)
            {
                Codes.Add(s);
            }
        }

    }

    /// <summary>
    /// Only DataMember fields are written by Save; _isModified and IntermediateVarMap are not, so
    /// Load rebuilds the map and a loaded schema starts unmodified.
    /// </summary>
    [DataContract]
    public class TNMSchema
    {
        [DataMember(Name = "webID")] public string webID;
        [DataMember(Name = "Title")] public string Title;
        [DataMember(Name = "chapterNumber")] public string chapterNumber;
        [DataMember(Name = "schemaID")] public string schemaID;
        [DataMember(Name = "Definition")] public List<SiteHistGrouping> Definition;
        [DataMember(Name = "Notes")] public List<string> Notes;
        [DataMember(Name = "Tables")] public List<TNMTable> Tables;
        [DataMember(Name = "Comments")] public string _comments;
        [DataMember(Name = "LockStatus")] public bool _lockStatus;
        [DataMember(Name = "ProgressStatus")] public ProgressStatus _status;
        [DataMember(Name = "LastModified")] public DateTime _lastModified;
        public bool _isModified; // we won't bother to serialize

        /// <summary>
        /// DataContractSerializer does not run field initializers or constructors, so after Load
        /// this is null until OnDeserialized creates it.
        /// </summary>
        public Dictionary<DataElement, TNMTableRole> IntermediateVarMap = new Dictionary<DataElement, TNMTableRole>();
        /// <summary>
        /// With no Name given, the XML element takes the field name.
        /// </summary>
        [DataMember] public List<DataElement> requiredDataElementsForSchemaSelection;

        public TNMSchema()
        {
            webID = "";
            Title = "";
            chapterNumber = "";
            schemaID = "";
            _comments = "";
            _lockStatus = false;
            _lastModified = DateTime.Now;
			_isModified = false;
            Definition = new List<SiteHistGrouping>();
            Notes = new List<string>();
            Tables = new List<TNMTable>();
            IntermediateVarMap = new Dictionary<DataElement, TNMTableRole>();
            requiredDataElementsForSchemaSelection = new List<DataElement>();
        }

        /// <summary>
        /// Comments, lock status and progress status are not assigned here, so the copy holds the
        /// field defaults for them.
        /// </summary>
        public TNMSchema(TNMSchema copySchema)
        {
            webID = copySchema.webID;
            Title = copySchema.Title;
            chapterNumber = copySchema.chapterNumber;
            schemaID = copySchema.schemaID;
            _lastModified = copySchema._lastModified;

            Definition = new List<SiteHistGrouping>();
            foreach(SiteHistGrouping g in copySchema.Definition)
            {
                Definition.Add(new SiteHistGrouping(g));
            }

            Notes = new List<string>();
            foreach(string n in copySchema.Notes)
            {
                Notes.Add(n);
            }

            Tables = new List<TNMTable>();
            foreach(TNMTable t in copySchema.Tables)
            {
                Tables.Add(new TNMTable(t));
            }

            IntermediateVarMap = new Dictionary<DataElement, TNMTableRole>();
            // Each key comes from the same dictionary, so TryGetValue always finds it and the NONE
            // default is always overwritten.
            foreach(DataElement de in copySchema.IntermediateVarMap.Keys)
            {
                TNMTableRole r = TNMTableRole.NONE;
                copySchema.IntermediateVarMap.TryGetValue(de, out r);    
                IntermediateVarMap.Add(de, r);
            }

            requiredDataElementsForSchemaSelection = new List<DataElement>();
            foreach(DataElement de in copySchema.requiredDataElementsForSchemaSelection)
            {
                requiredDataElementsForSchemaSelection.Add(de);
            }
        }


        public string ID
        {
            get { return webID; }
            set { webID = value; }
        }

        public bool LockStatus
        {
            get { return _lockStatus; }
            // The flag is set even when the new value equals the old one.
            set { _lockStatus = value; IsModified = true; }
        }

        public ProgressStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;
                IsModified = true;
            }
        }

        public string Comments
        {
            get { return _comments; }
            set
            {
                _comments = value;
                IsModified = true;
            }
        }

        /// <summary>
        /// Setting true also stamps the current local time; setting false leaves LastModified
        /// unchanged, which is why Save's reset keeps the time of the last edit.
        /// </summary>
        public bool IsModified
        {
            get { return _isModified; }
			set
			{
				_isModified = value;
				if (value)
				{
					_lastModified = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Assigning LastModified directly does not touch the modified flag.
		/// </summary>
		public DateTime LastModified
		{
			get { return _lastModified; }

            set { _lastModified = value; }
        }

		public override string ToString()
        {
            return Title;
        }

        public string FileName()
        {
            // An ID of "abc" gives "abc.txt"; a null ID gives ".txt".
            string fileName = ID+".txt";
            return fileName;
        }

        /// <summary>
        /// Returns a new empty list, so RequiredDataElements gets its content only from
        /// RequiredNonSSFDataElements.
        /// </summary>
        public List<DataElement> RequiredSSFDataElements()
        {
            List<DataElement> requiredSSFs = new List<DataElement>();
            return requiredSSFs;
        }

        // Some of these are also required SSFs, so they are not required on the form.
        public List<DataElement> RequiredNonSSFDataElements()
        {
            List<DataElement> requiredDataElements = new List<DataElement>();

            // Only derived clinical stage, derived pathologic stage and EXTRA tables are scanned;
            // other roles add nothing.
            for (int t = 0; t < Tables.Count; t++)
            {
                TNMTable table = Tables[t];
                // additional required SSFs only that have to declared. The rest take care of themselves
                if (table.Role == TNMTableRole.DERIVED_CLINICAL_STAGE || table.Role == TNMTableRole.DERIVED_PATHOLOGIC_STAGE || table.Role == TNMTableRole.EXTRA)
                {
                    for (int col = 0; col < table.NumColumns(); col++)
                    {
                        TNMTableColumn column = table.Columns[col];
                        // This inclusive range test depends on the declared order of the
                        // DataElement values. Elements keep the order they are first met, and one
                        // indexed by columns in two tables is added once.
                        if (column.IndexVar >= DataElement.LEVEL_INVASION && column.IndexVar <= DataElement.MARGINS)
                        {
                            if (column.IndexVar == DataElement.PRIMARY_SITE || column.IndexVar == DataElement.HIST_ICD_O_3)
                                continue;
                            if (requiredDataElementsForSchemaSelection.Contains(column.IndexVar))  // ignore things that are required for schema selection
                                continue;
                            if (!requiredDataElements.Contains(column.IndexVar))
                                requiredDataElements.Add(column.IndexVar);
                        }
                    }
                }
            }
            return requiredDataElements;
        }

		/// <summary>
		/// SSF elements come first, then non-SSF elements not already present, so the result has no
		/// duplicates.
		/// </summary>
		public List<DataElement> RequiredDataElements()
		{
			List<DataElement> requiredDataElements = new List<DataElement>();

			foreach (DataElement de in RequiredSSFDataElements())
			{
				requiredDataElements.Add(de);
			}
			foreach (DataElement de in RequiredNonSSFDataElements())
			{
				if (!requiredDataElements.Contains(de))
					requiredDataElements.Add(de);
			}
			return requiredDataElements;
		}

		/// <summary>
		/// Returns the first table in list order with that role, or null when none matches.
		/// </summary>
		public TNMTable GetTableByRole(TNMTableRole role)
        {
            foreach (TNMTable t in Tables)
                if (t.Role == role)
                    return t;
            return null;
        }


        public void Save(string fileName)
        {
			var ser = new DataContractSerializer(typeof(TNMSchema));

			// create Output subdir if it does not exists; a plain file name is in the current folder
			string dirName = Path.GetDirectoryName(Path.GetFullPath(fileName));
			// A folder that cannot be created, or a failed write, throws to the caller, and the
			// schema and its tables stay marked modified.
			if (!Directory.Exists(dirName))
				Directory.CreateDirectory(dirName);

            var settings = new XmlWriterSettings();
            settings.Indent = true;
            // Entitize writes newline characters inside text as character references, so they come
            // back unchanged on reading.
            settings.NewLineHandling = NewLineHandling.Entitize;
            // XmlWriter.Create replaces any existing file of that name, and disposing the writer
            // flushes and closes it before the flags below are cleared.
            using (var writer = XmlWriter.Create(fileName, settings))
            {
                ser.WriteObject(writer, this);
            }

			// Reached only after a write that did not throw; IsModified = false leaves the
			// LastModified stamp as it was.
			IsModified = false;
            foreach (TNMTable t in Tables)
            {
                t.IsModified = false;
            }
        }

        /// <summary>
        /// Returns null when the file is absent or when opening, parsing or the cast throws, so
        /// callers cannot tell a missing file from a bad one.
        /// </summary>
        public static TNMSchema Load(string fileName)
        {
            if (!File.Exists(fileName))
                return null;
			DataContractSerializer ser = new DataContractSerializer(typeof(TNMSchema));

			try
			{
				using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					// The quotas object is passed with its default limits, and the reader is not
					// disposed on its own; the stream's using block closes the file.
					var reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
					// The true argument makes the serializer check that the root element names a
					// TNMSchema before reading it.
					TNMSchema tnmSchema = (TNMSchema)ser.ReadObject(reader, true);
					foreach (TNMTable t in tnmSchema.Tables)
					{
						if (t.Role == TNMTableRole.EXTRA)
						{
							foreach (TNMTableColumn c in t.Columns)
							{
								// Only columns whose IndexVar is at or after COMPOSITE_STAGE_GROUP
								// in enum order are mapped, every value is EXTRA, and when two
								// tables share an element the first table read keeps it.
								if (c.IndexVar >= DataElement.COMPOSITE_STAGE_GROUP && !tnmSchema.IntermediateVarMap.ContainsKey(c.IndexVar))
									tnmSchema.IntermediateVarMap.Add(c.IndexVar, t.Role);
							}
						}
					}
					return tnmSchema;
				}
			}

			catch (Exception)
            {
                return null;
            }
        }

		/// <summary>
		/// Runs after the serializer fills the data members, and because no constructor runs, it is
		/// where fields absent from the XML are given safe values.
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext ctx)
		{
			// ensure that any version of the schema does not have a null Comments
			if (Comments == null)
				_comments = "";

			// ensure that the intermediate variable map exists
			if (IntermediateVarMap == null)
				IntermediateVarMap = new Dictionary<DataElement, TNMTableRole>();

			// Schemas saved without this element would otherwise leave it null and break
			// RequiredNonSSFDataElements.
			if (requiredDataElementsForSchemaSelection == null)
				requiredDataElementsForSchemaSelection = new List<DataElement>();

		}
	}


    /// <summary>
    /// Lists the site, histology and discriminator codes for one grouping in a schema definition;
    /// notApplicable is a separate flag stored with them.
    /// </summary>
    [DataContract]
    public class SiteHistGrouping
    {
        [DataMember] public List<string> siteCodes;
        [DataMember] public List<string> histologyCodes;
        [DataMember] public List<string> discriminator;
        [DataMember] public List<string> discriminator2;
        [DataMember] public List<string> discriminator3;
        [DataMember] public bool notApplicable;

        public SiteHistGrouping()
        {
            siteCodes = new List<string>();
            histologyCodes = new List<string>();
            discriminator = new List<string>();
            discriminator2 = new List<string>();
            discriminator3 = new List<string>();
            notApplicable = false;
        }

        public SiteHistGrouping(SiteHistGrouping copyGroup)
        {
            siteCodes = new List<string>();
            foreach (string s in copyGroup.siteCodes)
            {
                siteCodes.Add(s);
            }
            histologyCodes = new List<string>();
            foreach (string s in copyGroup.histologyCodes)
            {
                histologyCodes.Add(s);
            }
            // The three discriminator lists are all created before any are filled, and each is
            // filled from its own source list.
            discriminator = new List<string>();
            discriminator2 = new List<string>();
            discriminator3 = new List<string>();
            foreach (string s in copyGroup.discriminator)
            {
                discriminator.Add(s);
            }
            foreach (string s in copyGroup.discriminator2)
            {
                discriminator2.Add(s);
            }
            foreach (string s in copyGroup.discriminator3)
            {
                discriminator3.Add(s);
            }
            notApplicable = copyGroup.notApplicable;
        }

		/// <summary>
		/// Fills in discriminator lists absent from the XML; siteCodes and histologyCodes get no
		/// such default and stay null if missing.
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext ctx)
		{
			// ensure that any version of the schema does not have a null discriminator
			if (discriminator == null)
				discriminator = new List<string>();

			// ensure that any version of the schema does not have a null discriminator2
			if (discriminator2 == null)
				discriminator2 = new List<string>();

			// ensure that any version of the schema does not have a null discriminator3
			if (discriminator3 == null)
				discriminator3 = new List<string>();

		}
	}
}
