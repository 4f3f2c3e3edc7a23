/*
 * Loads allowable T, N and M codes for one schema from a tab-separated text file and appends any
 * missing ones as new rows in that schema's matching tables. The constructor calls SetupCodes,
 * which fills validCodes keyed by file column. AddValidCodes then maps each of nine data items to
 * one of those columns. Calling SetupCodes again adds to the existing lists rather than replacing
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TNM_Staging;

namespace TNM_Schema_Manager
    {
    /**
    * A class that allows import of all AJCC-specified values.
    */
    public class AJCC_ValidCodes
        {

        // special, derived values
        private enum codeIndex
            {
            /// <summary>
            /// Each value is a zero-based tab column position in the codes file; columns 3 and 7
            /// are never read.
            /// </summary>
            CLINICAL_T = 0,
            PATHOLOGIC_T = 1,
            NEO_T = 2,
            CLINICAL_N = 4,
            PATHOLOGIC_N = 5,
            NEO_N = 6,
            M_VALUE = 8, 
            };
        /// <summary>
        /// Order matters: AddValidCodes uses positions 0 to 5 for the T and N items and position 6
        /// (column 8) for all three M items.
        /// </summary>
        List<int> indexes = new List<int> {
                (int)codeIndex.CLINICAL_T,
                (int)codeIndex.PATHOLOGIC_T,
                (int)codeIndex.NEO_T,
                (int)codeIndex.CLINICAL_N,
                (int)codeIndex.PATHOLOGIC_N,
                (int)codeIndex.NEO_N,
                (int)codeIndex.M_VALUE
                };

        /// <summary>
        /// Position i here pairs with loop variable i in AddValidCodes.
        /// </summary>
        List<DataElement> itemList = new List<DataElement>() {
                DataElement.CLINICAL_T,
                DataElement.PATHOLOGIC_T,
                DataElement.POSTTHERAPY_T,
                DataElement.CLINICAL_N,
                DataElement.PATHOLOGIC_N,
                DataElement.POSTTHERAPY_N,
                DataElement.CLINICAL_M,
                DataElement.PATHOLOGIC_M,
                DataElement.POSTTHERAPY_M
                };

        /// <summary>
        /// Maps a column index to its codes in file order; a code repeated on several lines appears
        /// more than once.
        /// </summary>
        Dictionary<int, List<string>> validCodes = new Dictionary<int, List<string>>();


        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="schema"></param>
        public AJCC_ValidCodes(TNMSchema schema)
            {
            SetupCodes(schema.schemaID);
            }
        /// <summary>
        /// Parses a file to get the data
        /// </summary>
        /// <param name="id"></param>
        public void SetupCodes(string id)
            {
            string path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            path = Path.Combine(path, "Internal Data");
            path = Path.Combine(path, "Allowable Codes");

            // For a schema id of X this yields <executable folder>/Internal Data/Allowable
            // Codes/X.txt; when it is missing, validCodes stays empty and AddValidCodes adds
            // nothing.
            path = Path.Combine(path, id + ".txt");
            if (!File.Exists(path))
                return;

            using (StreamReader sr = new StreamReader(path))
                {
                // we skip the first one
                sr.ReadLine();
                // Each nonblank line must have at least nine tab-separated fields, because column
                // 8 is read.
                while (!sr.EndOfStream)
                    {
                    String line = sr.ReadLine();
                    if (line == "")
                        continue;
                    String[] data = line.Split('\t');

                    foreach (int index in indexes)
                        {
                        String code = data[index];
                        code = code.Trim();
                        if (string.IsNullOrEmpty(code) || code == "Not Recorded" || code == "n/a" || code == "N/A")
                            {
                            continue;
                            }
                        // pM0 is dropped only from the M column.
                        if (index == (int)codeIndex.M_VALUE && code == "pM0")
                            {
                            // skip this!
                            continue;
                            }

                        List<String> codes = null;
                        // The first code seen for a column creates its list.
                        if (!validCodes.TryGetValue(index, out codes))
                            {
                            this.validCodes.Add(index, new List<string>() { code });

                            }
                        else
                            codes.Add(code);
                        } //end-foreach

                    } //end-while
                }

            }// END SETUP CODES

        /// <summary>
        /// Adds the codes to each appropriate item.
        /// </summary>
        /// <param name="schema"></param>
        public void AddValidCodes(ref TNMSchema schema)
            {
            // Loop positions 6 to 8 all clamp to 6; for example, i = 7 gives indexes[6] = 8, so
            // the M codes go to all three M tables.
            for (int i = 0; i <= 8; i++)
                {
                int index = i;
                if (i >= 6)
                    index = 6;

                index = this.indexes[index];

                List<string> codeList = null;
                validCodes.TryGetValue(index, out codeList);
                if (codeList == null)
                    continue;

                TNMTable t = null;
                // Only the first table whose DataItem matches gets codes.
                foreach (TNMTable t2 in schema.Tables)
                    {
                    if (t2.DataItem == itemList[i])
                        {
                        t = t2;
                        break;
                        }
                    }
                if (t == null)
                    continue;


                int num = t.NumRows();
                List<String> codesAlreadyPresent = new List<string>();
                // Existing codes are taken from the first code slot of each row.
                for (int j = 0; j < num; j++)
                    codesAlreadyPresent.Add(t.Rows[j].Codes[0]);

                foreach (String code in codeList)
                    {
                    if (!codesAlreadyPresent.Contains(code))
                        {
                        t.AddRow();
                        // num starts as the old row count, so the new row is written at that
                        // position; incrementing it keeps the next write one row further on.
                        t.Rows[num].Codes[0] = code;

                        // recordkeeping
                        codesAlreadyPresent.Add(code);
                        ++num;
                        }
                    }

                }

            // This is set even when no row was added.
            schema._isModified = true;
            }
        }
    }
