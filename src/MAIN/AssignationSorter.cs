/*
 * Orders and filters data rows of assignations by their entry-type column, which is read as an int
 * and cast to EntryType. getSortedRows copies a table's rows into a list and sorts them with
 * customLast, which moves Serial rows behind the others. getEntryAssignations keeps only the
 * non-Serial rows, in their input order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MAIN
{
    public class AssignationSorter
    {
        public AssignationSorter(string a_keyLabel)
        {
            m_keyLabel = a_keyLabel;
        }
        private string m_keyLabel;
        /// <summary>
        /// These are column names from AssignationManager. Fields returns this same array, so
        /// writes through it change the sorter's own list.
        /// </summary>
        private string[] m_fields = { AssignationManager.FIELD_ENTRY_TITLE, AssignationManager.FIELD_ENTRY_NOTE, AssignationManager.FIELD_ENTRY_PAGE, AssignationManager.FIELD_ENTRY_VALUE, AssignationManager.FIELD_ENTRY_TIMESTAMP, AssignationManager.FIELD_USER_FROM, AssignationManager.FIELD_USER_TO, AssignationManager.FIELD_CLIENT, AssignationManager.FIELD_PROJECT };

        public string KeyLabel
        {
            get { return m_keyLabel; }
            set { m_keyLabel = value; }
        }
        public string[] Fields
        {
            get { return m_fields; }
        }
        private List<DataRow> getEntryAssignations(List<DataRow> a_rows)
        {
            List<DataRow> entryAssignations = new List<DataRow>();
            foreach (DataRow row in a_rows)
            {
                // The unboxing cast throws if the cell holds anything other than an int, including
                // DBNull.
                int at = (int) row[AssignationManager.FIELD_ENTRY_TYPE];
                EntryType et = (EntryType) at;
                if (et != EntryType.Serial)
                {
                    entryAssignations.Add(row);
                }
            }
            return entryAssignations;
        }
        public List<DataRow> getSortedRows(DataTable a_data)
        {
            List<DataRow> rows = new List<DataRow>();
            for (int i = 0; i < a_data.Rows.Count; i++)
            {
                rows.Add(a_data.Rows[i]);
            }
            // List.Sort is not stable, so rows with the same type can change their relative order.
            rows.Sort(this.customLast);
            return rows;
        }
        private int customLast(DataRow a_x, DataRow a_y)
        {
            // The comparer returns -1 only when y alone is Serial, so x sorts first. For example,
            // Serial against Serial gives 0, and a Serial x against a non-Serial y gives 1.
            int x = (int) a_x[AssignationManager.FIELD_ENTRY_TYPE];
            int y = (int) a_y[AssignationManager.FIELD_ENTRY_TYPE];
            if (x == y)
            {
                return 0;
            }
            else if ((EntryType) y == EntryType.Serial)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }
}
