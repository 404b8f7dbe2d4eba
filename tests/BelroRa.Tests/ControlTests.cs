/*
 * Tests the digits-only text box and the grid subclass through nested subclasses that can reach
 * protected members. NumBox feeds single keys to OnKeyPress and a Ctrl+V to ProcessCmdKey. Grid
 * raises OnCellContentClick and OnSortCompare and records the rows passed to doLinkClickEvent.
 * Each grid test passes the grid to SetupDataGridView as its own event target, which is how link
 * clicks land in LinkClicks.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelroRa.DataGridView;
using Xunit;

namespace BelroRa.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Hands keys to the text box as the form does.
        /// </summary>
        class NumBox : tbxNumOnly
        {
            public bool Type(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                // The box sets Handled when it rejects a key, so true here means the key was
                // accepted.
                return !e.Handled;
            }

            public bool PasteSwallowed()
            {
                Message msg = new Message();
                // True means the box consumed Ctrl+V, so no paste reaches the text.
                return ProcessCmdKey(ref msg, Keys.Control | Keys.V);
            }
        }

        /// <summary>
        /// Clicks a cell's content as the grid does.
        /// </summary>
        class Grid : MiwsDataGridView, IfMiwsDataGridViewEvents
        {
            public readonly List<int> LinkClicks = new List<int>();

            public Grid() : base(300, 200)
            {
            }

            public void doLinkClickEvent(int index)
            {
                LinkClicks.Add(index);
            }

            public void ClickCell(int column, int row)
            {
                OnCellContentClick(new DataGridViewCellEventArgs(column, row));
            }

            /// <summary>
            /// Compares two cells of a column as the grid does while it sorts.
            /// </summary>
            public int Compare(int column, object value1, object value2)
            {
                DataGridViewSortCompareEventArgs e =
                    new DataGridViewSortCompareEventArgs(Columns[column], value1, value2, 0, 1);
                OnSortCompare(e);
                // A negative result means value1 sorts before value2.
                return e.SortResult;
            }
        }

        [Fact]
        public void NumOnlyTakesDigitsAndBackspaceUpToNineDigits()
        {
            NumBox box = new NumBox();

            Assert.True(box.Type('7'));
            Assert.False(box.Type('a'));
            Assert.True(box.Type('\b'));
            // With nine digits already in the box, a tenth is refused even though it is a digit.
            box.Text = "123456789";
            Assert.False(box.Type('0'));
            Assert.True(box.PasteSwallowed());
        }

        [Fact]
        public void SetupGivesTitledReadOnlyColumns()
        {
            Grid grid = new Grid();

            grid.SetupDataGridView(grid, 2, new[] { "Name", "Price" });

            Assert.Equal(2, grid.ColumnCount);
            Assert.Equal("Name", grid.Columns[0].Name);
            Assert.Equal("Price", grid.Columns[1].Name);
            // Both columns are set read-only, so users cannot edit their cells.
            Assert.True(grid.Columns[0].ReadOnly && grid.Columns[1].ReadOnly);
        }

        [Fact]
        public void OnOffColumnTakesDataAfterItAndSetsEveryRow()
        {
            Grid grid = new Grid();
            grid.SetupDataGridView(grid, 2, new[] { "Name", "Price" });
            // The check box column is inserted at index 0, so the data columns shift right:
            // "apple" ends up in Cells[1].
            grid.SetupOnOfColumn("Sel");

            grid.AddData(new[] { "apple", "120" });
            grid.AddData(new[] { "pear", "90" });
            // A one-value row puts its value in the last column, Cells[2], as the final assertion
            // checks.
            grid.AddData(new[] { "45" });
            // This covers every row added so far, including the one-value row.
            grid.SetOnOffValueAll(true);

            Assert.IsType<DataGridViewCheckBoxColumn>(grid.Columns[0]);
            Assert.Equal("apple", grid.Rows[0].Cells[1].Value);
            Assert.Equal("90", grid.Rows[1].Cells[2].Value);
            Assert.Equal(true, grid.Rows[0].Cells[0].Value);
            Assert.Equal(true, grid.Rows[1].Cells[0].Value);
            Assert.Equal("45", grid.Rows[2].Cells[2].Value);
        }

        [Fact]
        public void LinkColumnClickReportsTheRow()
        {
            Grid grid = new Grid();
            grid.SetupDataGridView(grid, 1, new[] { "Name" });
            // The link column is added after Name, at index 1.
            grid.SetupLinkColumn("Edit", "edit", Color.Blue);
            grid.Rows.Add("apple");
            grid.Rows.Add("pear");

            // Column 1 is the link column, so this click reports row 1. The click on text column 0
            // reports nothing, which leaves LinkClicks as just { 1 }.
            grid.ClickCell(1, 1);
            grid.ClickCell(0, 0);

            Assert.Equal(new[] { 1 }, grid.LinkClicks);
        }

        [Fact]
        public void SortByATextColumnOrdersTheRows()
        {
            Grid grid = new Grid();
            grid.SetupDataGridView(grid, 2, new[] { "Name", "Price" });
            grid.AddData(new[] { "pear", "90" });
            grid.AddData(new[] { "apple", "120" });
            // Rows.Add fills only the first cell, so fig's price cell stays null.
            grid.Rows.Add("fig");

            // Sorting by Name ascending orders the rows apple, fig, pear.
            grid.Sort(grid.Columns[0], ListSortDirection.Ascending);

            Assert.Equal("apple", grid.Rows[0].Cells[0].Value);
            Assert.Equal("fig", grid.Rows[1].Cells[0].Value);
            Assert.Equal("pear", grid.Rows[2].Cells[0].Value);

            // After the sort, row 1 is fig with a null price; comparing it with "90" gives a
            // negative result, so a blank price sorts first.
            Assert.True(grid.Compare(1, grid.Rows[1].Cells[1].Value, "90") < 0);
        }
    }
}
