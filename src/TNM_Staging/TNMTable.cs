using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TNM_Staging
{
    /// <summary>
    /// One lookup value of an indexed column: a single value, or the range Low to High.
    /// </summary>
    [DataContract]
    public class ColRange
    {
        [DataMember] public int Low;
        /// <summary>
        /// -1 for a single value.
        /// </summary>
        [DataMember] public int High;

        public ColRange(int low)
        {
            Low = low;
            High = -1;
        }

        public ColRange(int low, int high)
        {
            Low = low;
            High = high;
        }

        public ColRange(ColRange copyRange)
        {
            Low = copyRange.Low;
            High = copyRange.High;
        }
    }

    [DataContract]
    public class TNMTable
    {
        [DataMember] public string ID;
        [DataMember] public string Title;
        [DataMember] public string Subtitle;
        [DataMember] public string SubRole;
        [DataMember] public string Footnotes;
        [DataMember] public string DefaultValue;
        [DataMember] public TNMTableRole Role;
        [DataMember] public DiagnosisMode DiagnosisMode;
        [DataMember] public TableLookupType LookupType;
        [DataMember(Name = "DataItem")] private DataElement dataItem;
        [DataMember] public bool ssdi;
        [DataMember] public bool RequiredForStaging;
        [DataMember] public int IOType;
        [DataMember] public List<string> Notes;
        [DataMember] public List<TNMTableColumn> Columns;
        [DataMember] public List<TNMTableRow> Rows;
        [DataMember] public DateTime LastModified;
        /// <summary>
        /// Not a data member, so a loaded table always starts unmodified.
        /// </summary>
        public bool IsModified;

        public TNMTable()
        {
            // Every new table gets an ID of its own: the TNM8 export writes a table once per ID.
            ID = Guid.NewGuid().ToString();
            Title = "";
            Subtitle = "";
            SubRole = "";
            Footnotes = "";
            DefaultValue = "";
            Role = TNMTableRole.NONE;
            DiagnosisMode = DiagnosisMode.Neither;
            LookupType = TableLookupType.OneD;
            dataItem = DataElement.NONE;
            Notes = new List<string>();
            Columns = new List<TNMTableColumn>();
            Rows = new List<TNMTableRow>();
            LastModified = DateTime.Now;
        }

        /// <summary>
        /// Deep copy that keeps the ID, so a copied shared table is still found by it. The copy
        /// starts unmodified.
        /// </summary>
        public TNMTable(TNMTable copyTable)
        {
            ID = copyTable.ID;
            Title = copyTable.Title;
            Subtitle = copyTable.Subtitle;
            SubRole = copyTable.SubRole;
            Footnotes = copyTable.Footnotes;
            DefaultValue = copyTable.DefaultValue;
            Role = copyTable.Role;
            DiagnosisMode = copyTable.DiagnosisMode;
            LookupType = copyTable.LookupType;
            dataItem = copyTable.dataItem;
            ssdi = copyTable.ssdi;
            RequiredForStaging = copyTable.RequiredForStaging;
            IOType = copyTable.IOType;
            LastModified = copyTable.LastModified;
            Notes = new List<string>(copyTable.Notes);
            Columns = new List<TNMTableColumn>();
            foreach (TNMTableColumn c in copyTable.Columns)
                Columns.Add(new TNMTableColumn(c));
            Rows = new List<TNMTableRow>();
            foreach (TNMTableRow r in copyTable.Rows)
                Rows.Add(new TNMTableRow(r));
        }

        /// <summary>
        /// The data element the table yields. A T, N, M or stage group table yields the one its
        /// role maps to; an SSDI table yields its own.
        /// </summary>
        public DataElement DataItem
        {
            get { return ssdi ? dataItem : GlobalData.TableRoleToDataElement(Role); }
            set { dataItem = value; }
        }

        public int NumRows()
        {
            return Rows.Count;
        }

        public int NumColumns()
        {
            return Columns.Count;
        }

        public int NumNotes()
        {
            return Notes.Count;
        }

        /// <summary>
        /// Appends a row with one empty code per column.
        /// </summary>
        public void AddRow()
        {
            TNMTableRow row = new TNMTableRow();
            foreach (TNMTableColumn c in Columns)
                row.Codes.Add("");
            Rows.Add(row);
        }

        /// <summary>
        /// Gives the code at row and column, or "" with an error code when either is out of range.
        /// </summary>
        public ErrorCode GetValue(int row, int column, out string value)
        {
            value = "";
            if (row < 0 || row >= Rows.Count)
                return ErrorCode.TABLE_ROW_OR_CODE_NOT_VALID;
            if (column < 0 || column >= Rows[row].Codes.Count)
                return ErrorCode.COLUMN_INDEX_NOT_VALID;
            value = Rows[row].Codes[column];
            return ErrorCode.OK;
        }
    }
}
