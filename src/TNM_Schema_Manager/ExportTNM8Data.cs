/*
 * Generates C++ source from the schema lists held by SchemaMaster and writes it into the "C Files"
 * folder beside the executable. WriteFiles writes the schema, table and row-array files plus a
 * header of schema constants. WriteSchemaMap_v4 writes site-by-histology lookup matrices.
 * WriteFiles runs the TNM list and then the EOD list through WriteSchemas, which shares the static
 * masterTableIndex counter and two dictionaries across both passes, so each table ID is emitted
 * once and later schemas refer to it by its master index. WriteMasterTableArray then lists every
 * generated table name held in those dictionaries. ConvertToAscii cleans text before it goes into
 * C++ string literals, and IsRanged parses "low-high" codes into integer or float bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TNM_Staging;
using System.ComponentModel;

namespace TNM_Schema_Manager
{
    public class ExportTNM8Data
    {
        /// <summary>
        /// Next free slot in the master table array. WriteSchemas gives it to each newly seen table
        /// and then increments it, so after an export it equals the number of distinct table IDs
        /// written.
        /// </summary>
        public static int masterTableIndex = 0;
        public static void WriteFiles()
        {
            // Reset so that a repeated export numbers tables from 0 again.
            masterTableIndex = 0;
            // Maps table ID to master index. It is shared by both WriteSchemas passes, so a table
            // used by several schemas, in either list, is defined only once.
            Dictionary<string, int> tableMapping = new Dictionary<string, int>();
            // Maps master index to the generated C++ name, such as tnm_table0_2.
            // WriteMasterTableArray reads it later.
            Dictionary<int, string> tableOldIDToName = new Dictionary<int, string>();

            // Any exception, including a missing "C Files" directory, is shown in place of the
            // completion message, and the writers opened so far are closed.
            StreamWriter schemawriter = null;
            StreamWriter tablewriter = null;
            StreamWriter arraywriter = null;
            try
            {
                string exeDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                string cFilesDir = Path.Combine(exeDir, "C Files");
                // schema_data.cpp will contain staging schema definitions
                schemawriter = new StreamWriter(Path.Combine(cFilesDir, "schema_data.cpp"));
                // table_data.cpp will contain table definitions
                tablewriter = new StreamWriter(Path.Combine(cFilesDir, "table_data.cpp"));
                // row_data.h will contain the definitions of the rows of the tables
                arraywriter = new StreamWriter(Path.Combine(cFilesDir, "row_data.h"));
                schemawriter.WriteLine("#include \"schema_data.h\"");
                tablewriter.WriteLine("#pragma once");
                tablewriter.WriteLine("#include \"consts.h\"");
                tablewriter.WriteLine("#include \"Table.h\"");
                tablewriter.WriteLine("#include \"table_data.h\"");
                // table_data.cpp needs row_data.h because every table definition takes the address
                // of a row array declared there.
                tablewriter.WriteLine("#include \"row_data.h\"");

                arraywriter.WriteLine("#pragma once");
                arraywriter.WriteLine("#include <array>");
                arraywriter.WriteLine("#include <string>");
                arraywriter.WriteLine("using namespace std;");
                // TNM must run before EOD. The EOD pass reuses the indices of tables TNM already
                // emitted, and both passes number schemas from 0, so their generated names differ
                // only by the tnm/eod prefix.
                WriteSchemas("tnm", ref SchemaMaster.instance.masterSchemaList, ref schemawriter, ref tablewriter, ref arraywriter, ref tableMapping, ref tableOldIDToName);
                WriteSchemas("eod", ref SchemaMaster.instance.eodSchemaList, ref schemawriter, ref tablewriter, ref arraywriter, ref tableMapping, ref tableOldIDToName);

                // Runs after both passes so that the name map is complete.
                WriteMasterTableArray(ref tablewriter, ref tableOldIDToName);

                // Opens its own writer for schema_consts.h and uses none of the state above.
                WriteSchemaConstants(); // SEER

                schemawriter.Close();
                tablewriter.Close();
                arraywriter.Close();

                MessageBox.Show("Finished exporting schema/table data to C++");
            }
            catch(Exception ex)
            {
                MessageBox.Show("Exporting schema/table data to C++ failed: " + ex.Message);
            }
            finally
            {
                // A second Close of a writer closed above does nothing.
                if (schemawriter != null)
                    schemawriter.Close();
                if (tablewriter != null)
                    tablewriter.Close();
                if (arraywriter != null)
                    arraywriter.Close();
            }
        }

        /// <summary>
        /// Writes both schema counts and one SCHEMA_ macro per TNM schema. The macro holds the
        /// schema's position in masterSchemaList, which is also its position in the tnm_masterList
        /// vector that WriteSchemas emits. No per-schema macros are written for EOD.
        /// </summary>
        private static void WriteSchemaConstants()
    {
        // Beside the other files, in the executable's folder.
        string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "C Files", "schema_consts.h");
        using (StreamWriter sw = new StreamWriter(path))
        {
            sw.WriteLine("#pragma once" + Environment.NewLine);
            sw.WriteLine("#define NUM_TNM_SCHEMAS " + SchemaMaster.instance.masterSchemaList.Count);
            sw.WriteLine("#define NUM_EOD_SCHEMAS " + SchemaMaster.instance.eodSchemaList.Count);
            sw.WriteLine();

            for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
            {
                TNMSchema schema = SchemaMaster.instance.masterSchemaList[i];
                // Periods cannot appear in a macro name, so, for example, an ID of 1.2 becomes
                // SCHEMA_1_2.
                string schemaNoPeriod = schema.schemaID.Replace(".", "_");
                sw.WriteLine(string.Format("#define SCHEMA_{0} {1}", schemaNoPeriod, i));
            }
        }
    }

    /// <summary>
    /// Emits one C++ vector named {algorithm}_masterList with one aggregate per schema. As it goes,
    /// it writes each new table's definition to tableWriter and that table's rows to sw. The ref
    /// parameters are never reassigned, so they act as plain references to the shared writers and
    /// maps.
    /// </summary>
    private static void WriteSchemas(string algorithm, ref List<TNMSchema> schemaList, ref StreamWriter schemaWriter, ref StreamWriter tableWriter, ref StreamWriter sw, ref Dictionary<string, int> tableIDMap, ref Dictionary<int, string> tableNameMap)
        {
            // The schema's position within this list, used in generated names. It restarts at 0
            // for each list.
            int schemaNum = 0;

            schemaWriter.WriteLine("vector<TNMSchema> " + algorithm + "_masterList = {");
            foreach (TNMSchema schema in schemaList)
            {
                List<int> tableIndices = new List<int>();
                // Counts only the tables this schema emits for the first time, because the reuse
                // branch continues before the increment. For example, if a schema's first table
                // was seen earlier, its first new table is still named ..._0.
                int tableNum = 0;
                foreach (TNMTable table in schema.Tables)
                {
                    // A table already emitted, whether by this list or an earlier one, contributes
                    // only its existing master index. Its definition and rows are not written
                    // again.
                    if (tableIDMap.ContainsKey(table.ID))
                    {
                        int existingIndex = 0;
                        tableIDMap.TryGetValue(table.ID, out existingIndex);
                        tableIndices.Add(existingIndex);
                        continue;
                    }
                    // For example, with masterTableIndex 7, schemaNum 3 and tableNum 2 in the tnm
                    // pass, the table gets index 7 and the name tnm_table3_2.
                    tableIDMap.Add(table.ID, masterTableIndex);
                    tableIndices.Add(masterTableIndex);
                    string tableName = string.Format("{0}_table{1}_{2}", algorithm, schemaNum, tableNum);
                    tableNameMap.Add(masterTableIndex, tableName);

                    string tableCode = "TNMTable " + tableName + " = {";

                    // If no column's IndexVar equals DataItem, this stays -1 and no row is checked
                    // for ranges.
                    int indexVar_ssdiTable = -1;
                    bool hasRanges = false;
                    if (table.ssdi)
                    {
                        // we need to know which Column to look at to determine nodes (and if any rows are specified as ranged.
                        for (int i = 0; i < table.Columns.Count; ++i)
                        {
                            if (table.Columns[i].IndexVar == table.DataItem)
                            {
                                indexVar_ssdiTable = i;
                                break;
                            }
                        }

                        for (int i = 0; indexVar_ssdiTable >= 0 && i < table.Rows.Count; ++i)
                        {
                            int type = -1;
                            int low = -1;
                            int high = -1;
                            float flow = -1;
                            float fhigh = -1;
                            int precision = 0;
                            bool ranged = ExportTNM8Data.IsRanged(table.Rows[i].Codes[indexVar_ssdiTable],
                                                            out type,
                                                            out low,
                                                            out high,
                                                            out flow,
                                                            out fhigh,
                                                            out precision);
                            if (ranged)
                            {
                                hasRanges = true;
                            }
                        }
                    }

                    // Fields in order: title, ID, last-modified date and default value as quoted
                    // strings; IOType unquoted; the data item as a DT_ constant; ssdi as lowercase
                    // true/false; then the note, column and row counts. Only the title goes
                    // through ConvertToAscii.
                    tableCode += string.Format("\"{0}\",\"{1}\", \"{2}\", \"{3}\", {4}, DT_{5}, {6}, {7}, {8}, {9},", ConvertToAscii(table.Title), table.ID, table.LastModified, table.DefaultValue, table.IOType, table.DataItem, table.ssdi.ToString().ToLower(), table.NumNotes(), table.NumColumns(), table.NumRows());

                    tableCode += "{";
                    // Each note becomes one initializer element. C++ accepts the trailing comma
                    // left after the last one.
                    for (int i = 0; i < table.Notes.Count; ++i)
                    {
                        tableCode += FormatXMLToCode.FormatCode(ConvertToAscii(table.Notes[i])) + ",";
                    }
                    tableCode += "}," + Environment.NewLine;

                    tableCode += "{";
                    string DTs = "";
                    foreach (TNMTableColumn column in table.Columns)
                    {
                        // Doubled braces produce literal braces in string.Format. Each column
                        // becomes { "title", DT_item, true/false }.
                        string formattedStr = string.Format("{{ \"{0}\", DT_{1},{2} }}", ConvertToAscii(column.Title), column.IndexVar, column.IsDescription.ToString().ToLower());
                        DTs = DTs + formattedStr + ",";
                    }
                    tableCode += DTs;
                    tableCode += "}";

                    // Points at the row array that WriteTableData writes under the same algorithm,
                    // schemaNum and tableNum; for example, tnm_table3_2 points at &tnm_data3_2.
                    tableCode += ", " + string.Format("&{0}_data{1}_{2}", algorithm, schemaNum, tableNum);
                    tableCode += "};" + Environment.NewLine;

                    // write the table header and table array pointer & prepare table pointer list
                    tableWriter.WriteLine(tableCode);

                    // write rows
                    WriteTableData(sw, table, algorithm, schemaNum, tableNum);
                    // Both counters advance only for newly emitted tables.
                    ++masterTableIndex;
                    ++tableNum;
                }
                // Lists the master indices in table order, reused ones included. For example,
                // indices 0, 4 and 5 give {0,4,5}, and a schema with no tables gives {}.
                string tableIndexList = "{";
                foreach (int i in tableIndices)
                    tableIndexList += i.ToString() + ",";
                if (tableIndices.Count > 0)
                    tableIndexList = tableIndexList.Remove(tableIndexList.Length - 1, 1); // remove comma in final index for pretty listing
                tableIndexList += "}";

                string ssdisList = "{";
                string ssdirequiredList = "{";
                // Unlike the index list, these lists keep their trailing comma. They cover every
                // table of the schema, including reused ones.
                foreach (TNMTable table in schema.Tables)
                {
                    if (table.ssdi)
                        ssdisList += "DT_" + table.DataItem + ",";
                    if (table.RequiredForStaging)
                        ssdirequiredList += "DT_" + table.DataItem + ",";
                }
                ssdisList += "}";
                ssdirequiredList += "}";

                // Double quotes are stripped so the title cannot end the C++ string literal early.
                // The other schema strings are written as they are.
                string title = schema.Title.Replace("\"", "");
                title = ConvertToAscii(title);
                // Each schema entry holds the ID, title, web ID, chapter and last-modified date as
                // strings, then the table count and the master index list. The SSDI and
                // required-SSDI DT_ lists follow on a new line.
                string schemaCode = String.Format("{{ \"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5}, {6},\r\n{7}, {8} }},",
                    schema.schemaID,
                    title,
                    schema.webID,
                    schema.chapterNumber,
                    schema.LastModified,
                    schema.Tables.Count,
                    tableIndexList,
                    ssdisList,
                    ssdirequiredList
                    );

                schemaWriter.WriteLine(schemaCode);
                ++schemaNum;
            }
            // The blank line written to the row file separates the TNM arrays from the EOD arrays.
            schemaWriter.WriteLine("};");
            sw.WriteLine();
        }


        #region OLD TABLE ARRAY
        /// <summary>
        /// Writes master_tableArray, listing every generated name in the name map's enumeration
        /// order, one source line per schema number. The schema number is read back out of the
        /// name: for eod_table12_3, IndexOf("table") is 4, adding 5 gives 9, LastIndexOf("_") is
        /// 11, so Substring(9, 2) is "12".
        /// </summary>
        private static void WriteMasterTableArray(ref StreamWriter tableWriter, ref Dictionary<int, string> tableNameMap)
        {
            // write master table array
            tableWriter.WriteLine();
            tableWriter.WriteLine("TNMTable master_tableArray[] = {");
            string concat = "";
            int prevIndex = 0;
            int tableIndex = 0;
            foreach (string table in tableNameMap.Values)
            {
                int startIndex = table.IndexOf("table");
                startIndex += 5;
                int endIndex = table.LastIndexOf("_");
                string indexStr = table.Substring(startIndex, endIndex - startIndex);
                int.TryParse(indexStr, out tableIndex);
                // A new source line starts whenever the parsed number differs from the previous
                // one; the line breaks do not change the array's contents. The first line is empty
                // when the first number is not 0, and a name that fails to parse counts as 0.
                if(tableIndex != prevIndex)
                {
                    prevIndex = tableIndex;
                    tableWriter.WriteLine(concat);
                    concat = "";
                }
                concat = concat + table + ",";
            }
            tableWriter.WriteLine(concat);
            tableWriter.WriteLine("};");
        }
        #endregion


        private static void WriteSchemaDefinition(StreamWriter sw, TNMSchema schema, string defName)
        {
            string schemaDefStr = "vector<SiteHistGrouping> " + defName + " = {" + Environment.NewLine;
            foreach (SiteHistGrouping group in schema.Definition)
            {
                string siteHistGroupStr = "{";
                siteHistGroupStr += "{";
                foreach (string siteCode in group.siteCodes)
                    siteHistGroupStr += "\"" + siteCode + "\",";
                siteHistGroupStr += "}," + Environment.NewLine;
                siteHistGroupStr += "{";
                foreach (string histCode in group.histologyCodes)
                    siteHistGroupStr += "\"" + histCode + "\",";
                siteHistGroupStr += "}," + Environment.NewLine;
                siteHistGroupStr += "{";
                foreach (string group_discriminator in group.discriminator)
                    siteHistGroupStr += "\"" + group_discriminator + "\",";
                siteHistGroupStr += "}, ";
                siteHistGroupStr += "{";
                foreach (string group_discriminator2 in group.discriminator2)
                    siteHistGroupStr += "\"" + group_discriminator2 + "\",";
                siteHistGroupStr += "}, ";
                siteHistGroupStr += "{";
                foreach (string group_discriminator3 in group.discriminator3)
                    siteHistGroupStr += "\"" + group_discriminator3 + "\"," + Environment.NewLine;
                siteHistGroupStr += "}, ";
                siteHistGroupStr += group.notApplicable.ToString().ToLower();
                siteHistGroupStr += "}, " + Environment.NewLine;
                schemaDefStr += siteHistGroupStr;
            }
            schemaDefStr += "};" + Environment.NewLine;
            sw.WriteLine(schemaDefStr);
        }

        /// <summary>
        /// Writes one two-dimensional const char* array per table into row_data.h, holding each
        /// row's codes in order. Each code passes through ConvertToAscii and then
        /// FormatXMLToCode.FormatCode and is inserted without added quotes, so the text FormatCode
        /// returns is exactly what the C++ initializer receives.
        /// </summary>
        private static void WriteTableData(StreamWriter sw, TNMTable table, string algorithm, int schemaNum, int tableNum)
    {
        // For example, tnm with schema 3, table 2, 4 rows and 3 columns gives const char*
        // tnm_data3_2[4][3] = { ...
        string tableDef = string.Format("const char* {0}_data{1}_{2}[{3}][{4}] = {{ ", algorithm, schemaNum, tableNum, table.NumRows(), table.NumColumns());
        foreach (TNMTableRow row in table.Rows)
        {
            string rowDef = "{";
            foreach(string code in row.Codes)
            {
                string formattedCode = FormatXMLToCode.FormatCode(ConvertToAscii(code));
                rowDef += formattedCode + ",";
            }
            rowDef += "},";
            tableDef += rowDef;
        }
        tableDef += " };" + Environment.NewLine;
        sw.WriteLine(tableDef);
    }

        /// <summary>
        /// Builds the TNM and EOD site/histology maps, then writes both matrices and their
        /// discriminator lists into a single schema_map_data.cpp. The writer is closed in the
        /// finally block, but unlike in WriteFiles, exceptions reach the caller.
        /// </summary>
        public static void WriteSchemaMap_v4()
        {
            List<HistSiteSchemaMap> tnmMap = new List<HistSiteSchemaMap>();
            // The flag is true for the map paired with masterSchemaList and false for the one
            // paired with eodSchemaList in the calls below.
            SchemaMaster.instance.InitializeSchemaMasterMap(ref tnmMap, true);

            List<HistSiteSchemaMap> eodMap = new List<HistSiteSchemaMap>();
            SchemaMaster.instance.InitializeSchemaMasterMap(ref eodMap, false);


            string exeDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            exeDir = Path.Combine(exeDir, "C Files");
            string path = Path.Combine(exeDir, "schema_map_data.cpp");
            StreamWriter writer = new StreamWriter(path);
            try
            {
                // Only the first call writes the #include lines; the second appends after two
                // blank lines.
                WriteSchemaMapHelper(ref writer, true, "schema_map_array", "tnm_discriminators", ref tnmMap, ref SchemaMaster.instance.masterSchemaList);
                WriteSchemaMapHelper(ref writer, false, "eod_map_array", "eod_discriminators", ref eodMap, ref SchemaMaster.instance.eodSchemaList);
            }
            finally
            {
                writer.Close();
            }
        }

        /// <summary>
        /// Writes an int matrix with one row per GlobalData.siteList entry and one column per
        /// histList entry, then a vector&lt;SchemaGroup&gt; of the choice lists those cells point
        /// to. A cell holds -1 when no rule applies. It holds the schema's masterSchemaList index
        /// when the rule names one schema with empty disc1 and disc2. Otherwise it holds 1000 plus
        /// a position in the vector.
        /// </summary>
        private static void WriteSchemaMapHelper(ref StreamWriter sw, bool fileStart, string mapName, string discriminatorListName, ref List<HistSiteSchemaMap> masterMap, ref List<TNMSchema> masterSchemaList)
        {
            // Keys are schema.ID here, but lookups below use SchemaChoice.schemaID. A duplicate ID
            // makes Add throw, which ends the export.
            Dictionary<string, int> schemaIdToIndex = new Dictionary<string, int>();
            for (int i = 0; i < masterSchemaList.Count; ++i)
            {
                TNMSchema schema = masterSchemaList[i];
                schemaIdToIndex.Add(schema.ID, i);
            }


            // Distinct choice lists in first-seen order. A list at position i is written as 1000 +
            // i in matrix cells and occupies slot i of the discriminator vector.
            List<List<SchemaChoice>> uniqueDiscriminatorLists = new List<List<SchemaChoice>>();

            string outputString = "";
            if (fileStart)
            {
                outputString = "#include <vector>" + Environment.NewLine;
                outputString += "#include \"consts.h\"" + Environment.NewLine;
                outputString += "#include \"schema_map.h\"" + Environment.NewLine;
                outputString += "using namespace std;" + Environment.NewLine;
                outputString += Environment.NewLine;
                sw.WriteLine(outputString);
            }
            else
            {
                sw.WriteLine();
                sw.WriteLine();
            }
            // {{ is a literal brace. The \n plus WriteLine's own newline leave a blank line after
            // the header.
            outputString = String.Format("int {0}[{1}][{2}] = {{\n", mapName, GlobalData.siteList.Count, GlobalData.histList.Count);
            sw.WriteLine(outputString);
            foreach (string site in GlobalData.siteList)
            {
                outputString = "  { ";
                foreach (string hist in GlobalData.histList)
                {
                    int outputNum = -1;
                    // Groups are tried in masterMap order. The first group that holds this
                    // histology and also has an entry for this site decides the cell; groups with
                    // the histology but not the site are passed over.
                    foreach (var group in masterMap)
                    {
                        // Find the site+hist rule first
                        if (group.histologyCodes.Contains(hist))
                        {
                            List<SchemaChoice> schemaChoices;
                            bool exists = group.siteSchemaMap.TryGetValue(site, out schemaChoices);
                            if (exists)
                            {
                                // For example, a single choice without discriminators whose schema
                                // sits at position 5 writes 5.
                                if (schemaChoices.Count == 1 && schemaChoices[0].disc1.Count == 0 && schemaChoices[0].disc2.Count == 0)
                                {
                                    schemaIdToIndex.TryGetValue(schemaChoices[0].schemaID, out outputNum);
                                }
                                else if (schemaChoices.Count > 0)
                                {
                                    bool found = false;
                                    for (int i = 0; i < uniqueDiscriminatorLists.Count; ++i)
                                    {
                                        var candidateList = uniqueDiscriminatorLists[i];
                                        // Matching depends on order, so the same choices in a
                                        // different order form a new entry. For example, a list
                                        // matching the third stored one writes 1002.
                                        if (SchemaCandidateListsMatch_v2(schemaChoices, candidateList))
                                        {
                                            found = true;
                                            outputNum = 1000 + i;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        uniqueDiscriminatorLists.Add(schemaChoices);
                                        outputNum = 1000 + (uniqueDiscriminatorLists.Count - 1);
                                    }
                                }
                                // Also reached when schemaChoices is empty, which leaves the cell
                                // at -1.
                                break;
                            }
                        }
                    }
                    outputString += outputNum.ToString() + ",";
                }
                outputString += "}, " + Environment.NewLine;
                sw.Write(outputString);
            }
            sw.Write("};");
            sw.WriteLine();
            sw.WriteLine();
            sw.WriteLine("vector<SchemaGroup> " + discriminatorListName + " = {");
            // Each entry is written as { {choice}, {choice} }, where a choice is {schemaIndex,
            // {disc1...}, {disc2...}, true/false}. Each disc list drops its last comma, and the
            // last choice drops its trailing ", ".
            foreach (List<SchemaChoice> candidateList in uniqueDiscriminatorLists)
            {
                string candidateListStr = "\t{ ";
                string ofieldStr = "{";
                foreach (SchemaChoice schema in candidateList)
                {
                    int schemaIndex = -1;
                    ofieldStr += "{";
                    schemaIdToIndex.TryGetValue(schema.schemaID, out schemaIndex);
                    ofieldStr += schemaIndex + ", ";

                    // Discriminator1 List
                    ofieldStr += "{";
                    string dlist = "";
                    foreach(string str in schema.disc1)
                    {
                        dlist += string.Format("\"{0}\",", str);
                    }
                    if(dlist.Length > 0)
                        dlist = dlist.TrimEnd(',');
                    ofieldStr += dlist;
                    ofieldStr += "}, ";

                    // Discriminator2 List
                    ofieldStr += "{";
                    dlist = "";
                    foreach (string str in schema.disc2)
                    {
                        dlist += string.Format("\"{0}\",", str);
                    }
                    if (dlist.Length > 0)
                        dlist = dlist.TrimEnd(',');
                    ofieldStr += dlist;
                    ofieldStr += "}, ";

                    if (schema.notApplicable)
                        ofieldStr += "true";
                    else
                        ofieldStr += "false";
                    ofieldStr += "}, ";
                }
                if (ofieldStr.EndsWith(", "))
                    ofieldStr = ofieldStr.Substring(0, ofieldStr.Length - 2);
                ofieldStr += "}";
                candidateListStr += ofieldStr + " }, ";
                sw.WriteLine(candidateListStr);
            }
            sw.WriteLine("};");
        }

        /// <summary>
        /// Two lists match when they have the same length and, at each position, the same schemaID
        /// and identical disc1 and disc2 lists in the same order. notApplicable is not compared, so
        /// lists that differ only there share one entry, written with the flags of the first list
        /// seen.
        /// </summary>
        private static bool SchemaCandidateListsMatch_v2(List<SchemaChoice> candidateList1, List<SchemaChoice> candidateList2)
        {
            if (candidateList1.Count != candidateList2.Count)
                return false;
            for (int i = 0; i < candidateList1.Count; ++i)
            {
                SchemaChoice choice1 = candidateList1[i];
                SchemaChoice choice2 = candidateList2[i];
                
                if (choice1.schemaID != choice2.schemaID)
                    return false;
                if (choice1.disc1.Count != choice2.disc1.Count)
                    return false;
                if (choice1.disc2.Count != choice2.disc2.Count)
                    return false;
                
                for (int k = 0; k < choice1.disc1.Count; ++k)
                {
                    if (choice1.disc1[k] != choice2.disc1[k])
                        return false;
                }
                for (int k = 0; k < choice1.disc2.Count; ++k)
                {
                    if (choice1.disc2[k] != choice2.disc2[k])
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps characters with codes up to 127 and swaps each listed non-ASCII character for its
        /// ASCII replacement; any other character becomes one space. A character outside the Basic
        /// Multilingual Plane is two UTF-16 chars, so it yields two spaces. A null argument throws
        /// at ToCharArray.
        /// </summary>
        public static string ConvertToAscii(string code)
        {
            string reformattedCode = "";
            char[] characterArray = code.ToCharArray();
            foreach (char c in characterArray)
            {
                int value = c;
                if (value <= 127)
                {
                    reformattedCode += c.ToString();
                    continue;
                }
                // For example, 8805 yields ">=", while a character not listed below keeps this
                // single space.
                string replacementStr = " ";
                switch (value)
                {
                    case 174: replacementStr = "[TM]"; break;
                    case 178: replacementStr = "[2]"; break;
                    case 179: replacementStr = "[3]"; break;
                    case 181: replacementStr = "m"; break;
                    case 185: replacementStr = "[1]"; break;
                    case 233: replacementStr = "e"; break;
                    case 252: replacementStr = "u"; break;
                    case 946: replacementStr = "beta"; break;
                    case 956: replacementStr = "m"; break;
                    case 8209: replacementStr = "-"; break;
                    case 8211: replacementStr = "-"; break;
                    case 8212: replacementStr = "-"; break;
                    case 8722: replacementStr = "-"; break;
                    case 8216: replacementStr = "'"; break;
                    case 8217: replacementStr = "'"; break;
                    case 8220: replacementStr = "\""; break;
                    case 8221: replacementStr = "\""; break;
                    case 8226: replacementStr = "."; break;
                    case 8230: replacementStr = "..."; break;
                    case 8304: replacementStr = "[0]"; break;
                    case 8308: replacementStr = "[4]"; break;
                    case 8310: replacementStr = "[6]"; break;
                    case 8804:
                        replacementStr = "<=";
                        break;
                    case 8805:
                        replacementStr = ">=";
                        break;
                }
                reformattedCode += replacementStr;
            }
            return reformattedCode;
        }

        /// <summary>
        /// Decides whether code is a low-high range and parses its bounds. Once a dash is found, it
        /// rejects any code with characters other than '-', '.' and digits, splits on the dash, and
        /// parses both sides as floats (type 1) when either side holds a '.', otherwise as ints
        /// (type 0). For example, "10-20" gives type 0, low 10 and high 20, while "1.5-2.5" gives
        /// type 1, flow 1.5 and fhigh 2.5. Outputs the chosen branch does not set stay 0.
        /// </summary>
        public static bool IsRanged(string code,
                                    out int type,
                                    out int low,
                                    out int high,
                                    out float flow,
                                    out float fhigh,
                                    out int precision)
    {
        // Wasn't written to correctly find and process ranges that are negative.
        type = 0;
        low = high = 0;
        flow = fhigh = 0.0f;
        precision = 0;
        // Note: there are 4 different dash/hypen codes that use to exist. We need to convert these to just 1 dash/hyphen code.
        // Could go do the conversion before schema import, but this function works fine. Would need to update the XML files as well.
        char rangeIndicator = '-'; // standard hyphen/dash for all ranged items so far. 
        char hyphen = '\u2011';
        char enDash = '\u2013';
        char emDash = '\u2014';
        char minusOp = '\u2212';
        // First test to see if the number contains a ranged indicator (a dash/hyphen of some sort)
        if (!code.Contains("-"))
        {
            if (code.Contains(hyphen))
                rangeIndicator = hyphen;
            else if (code.Contains(enDash))
                rangeIndicator = enDash;
            else if (code.Contains(emDash))
                rangeIndicator = emDash;
            else if (code.Contains(minusOp))
                rangeIndicator = minusOp;
            else
                return false;
        }
        string[] split;
        // Test to make sure that the presumed ranged indicator is indeed ranged
        // First make sure that we only have numbers and the ranged indicator.
        // If we have anything else, then the code is not a ranged code.
        foreach (char digit in code)
            switch (digit)
            {
                case '-':
                case '.':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    break;
                default:
                    return false;
            }

        split = code.Split(rangeIndicator);
        // With more than one dash, as in "1-2-3", a message box appears and only the first two
        // pieces are used, giving 1 and 2.
        if (split.Length != 2)
        {
            // Multiple range dashes - could be negative number or error.
            MessageBox.Show("Testing for range - more than 2 values");
        }
        string low_str = split[0].Trim();
        string high_str = split[1].Trim();
        if (low_str.Contains(".") || high_str.Contains("."))
        {
            // Check for floating point values
            int lowPrecision = low_str.Length - 1 - low_str.LastIndexOf(".");
            int highPrecision = high_str.Length - 1 - high_str.LastIndexOf(".");
            if (lowPrecision != highPrecision)
                MessageBox.Show("Low and high floating point values of range have different precision.");
            if (float.TryParse(low_str, out flow) &&
                float.TryParse(high_str, out fhigh))
            {
                type = 1;
                return true;
            }
            return false;
        }
        else
        {
            if (int.TryParse(low_str, out low) &&
                int.TryParse(high_str, out high))
            {
                type = 0;
                return true;
            }
            return false;
        }
    }
    }

    /// <summary>
    /// Holds the same values IsRanged returns through its out parameters, with the same zero
    /// defaults.
    /// </summary>
    public class RangeStruct
    {
        public int type;
        public int low;
        public int high;
        public float flow;
        public float fhigh;
        public int precision;

        public RangeStruct()
        {
            type = 0;
            low = high = 0;
            flow = fhigh = 0.0f;
            precision = 0;
        }
    };
}
