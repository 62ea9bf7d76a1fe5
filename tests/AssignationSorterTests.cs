/*
 * Checks AssignationSorter.getSortedRows on a table of seven rows that mix the Serial and Entry
 * types. It checks that every row comes back exactly once, that the four Entry rows precede the
 * three Serial rows, and that the table's own row order is left untouched.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace MAIN.Tests
{
    public class AssignationSorterTests
    {
        [Fact]
        public void SerialRowsComeLastAndTableKeepsItsOrder()
        {
            DataTable table = new DataTable();
            // Every column but title and type stays unset in each row, so the rows differ only by
            // their title and type.
            foreach (string name in new[] { AssignationManager.FIELD_ENTRY_TITLE, AssignationManager.FIELD_ENTRY_NOTE, AssignationManager.FIELD_ENTRY_PAGE, AssignationManager.FIELD_ENTRY_VALUE, AssignationManager.FIELD_ENTRY_TIMESTAMP, AssignationManager.FIELD_USER_FROM, AssignationManager.FIELD_USER_TO, AssignationManager.FIELD_CLIENT, AssignationManager.FIELD_PROJECT })
            {
                table.Columns.Add(name, typeof(string));
            }
            table.Columns.Add(AssignationManager.FIELD_ENTRY_TYPE, typeof(int));
            EntryType[] types = { EntryType.Serial, EntryType.Entry, EntryType.Serial, EntryType.Entry, EntryType.Entry, EntryType.Serial, EntryType.Entry };
            for (int i = 0; i < types.Length; i++)
            {
                DataRow row = table.NewRow();
                row[AssignationManager.FIELD_ENTRY_TITLE] = "row" + i;
                row[AssignationManager.FIELD_ENTRY_TYPE] = (int)types[i];
                table.Rows.Add(row);
            }
            List<DataRow> before = table.Rows.Cast<DataRow>().ToList();

            List<DataRow> sorted = new AssignationSorter("key").getSortedRows(table);

            Assert.Equal(before.Count, sorted.Count);
            // Titles row0 to row6 are unique, so comparing both lists ordered by title proves the
            // same rows came back, none lost or duplicated.
            Assert.Equal(before.OrderBy(r => r[AssignationManager.FIELD_ENTRY_TITLE]), sorted.OrderBy(r => r[AssignationManager.FIELD_ENTRY_TITLE]));
            EntryType[] sortedTypes = sorted.Select(r => (EntryType)(int)r[AssignationManager.FIELD_ENTRY_TYPE]).ToArray();
            // Only the grouping is asserted; the order within the Entry rows and within the Serial
            // rows is not checked.
            Assert.Equal(new[] { EntryType.Entry, EntryType.Entry, EntryType.Entry, EntryType.Entry, EntryType.Serial, EntryType.Serial, EntryType.Serial }, sortedTypes);
            // The table's Rows must still be in insertion order, so the sorter returns a new list
            // instead of reordering the table.
            Assert.Equal(before, table.Rows.Cast<DataRow>());
        }
    }
}
