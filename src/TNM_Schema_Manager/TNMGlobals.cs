/*
 * Reads the site-specific data item list from "Internal Data/SSDIs_sorted_for_schema_manager.txt"
 * beside the executable into eod_data_items of a single shared TNMGlobals instance, with each line
 * parsed into one SSDI_info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    // this class loads the site-specific data item definitions from a tab-separated text file
    public sealed class TNMGlobals
    {
        public List<SSDI_info> eod_data_items = new List<SSDI_info>();
        private TNMGlobals()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            path = Path.Combine(path, "Internal Data");
            path = Path.Combine(path, "SSDIs_sorted_for_schema_manager.txt");
            // Any failure, such as a missing file, a line with fewer than six fields, an unknown
            // DataElement name or a non-numeric number or length, silently ends loading and keeps
            // the items already added.
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    while(!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        string[] tokens = line.Split('\t');
                        SSDI_info info = new SSDI_info();
                        info.seer_tablename = tokens[0];
                        info.data_item_name = tokens[1];
                        // An empty second field falls back to the table name.
                        if (info.data_item_name == "")
                            info.data_item_name = info.seer_tablename;
                        info.seer_tableid = tokens[2];
                        // Enum.Parse is case-sensitive here and also accepts numeric strings.
                        info.data_item = (DataElement)Enum.Parse(typeof(DataElement), tokens[3]);
                        info.item_number = int.Parse(tokens[4]);
                        info.length = int.Parse(tokens[5]);
                        if(tokens.Length > 6)
                        {
                            // Only an exact "Y" in the optional seventh field sets required.
                            if (tokens[6] == "Y")
                                info.required = true;
                        }

                        eod_data_items.Add(info);
                    }
                }
            }
            catch(Exception)
            {
                
            }
        }

        public static TNMGlobals Instance { get { return instance; } }
        /// <summary>
        /// Created once by this static initializer, so the file is read only once per process and
        /// later edits to it are not picked up.
        /// </summary>
        private static readonly TNMGlobals instance = new TNMGlobals();
    }
    public class SSDI_info
    {
        public string seer_tablename;
        public string data_item_name;
        public string seer_tableid;
        public DataElement data_item;
        public int item_number;
        public int length;
        public bool required;

        public SSDI_info()
        {
            seer_tablename = "";
            data_item_name = "";
            seer_tableid = "";
            data_item = DataElement.NONE;
            item_number = 0;
            length = 0;
            required = false;
        }
    }
}
