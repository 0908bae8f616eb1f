/*
 * Drives the screen end to end through the Screen helper. Each test opens the form on its own
 * temporary data file, which holds three records, none, or text that is not a data file. It then
 * works the controls, toolbar tools and grid, and checks the fields, grid, tree, tool states, the
 * data file as re-read from disk, and the message boxes that Screen.Run answered. A using block
 * disposes the form and deletes the file even when an assert fails. The assembly turns off xunit
 * parallelization, so tests run one at a time; Run answers every modal form in
 * Application.OpenForms, and tests running together could answer each other's dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// The file lists search-b first, yet the screen opens on search-a, the smallest key, with
        /// its MaxBAQPerIndex of 10 and IndexRebuild set.
        /// </summary>
        [Fact]
        public void OpensOnTheFirstRecordInKeyOrder()
        {
            using (var screen = new Screen())
            {
                Assert.Equal("search-a", screen.Field("txtESServer"));
                Assert.Equal("10", screen.Field("neMaxIndex"));
                Assert.True(screen.Get<CheckBox>("chkIndexRebuild").Checked);
                Assert.True(screen.Get<TextBox>("txtESServer").ReadOnly);
                Assert.Equal("search-a", screen.Grid.Rows.Cast<DataGridViewRow>().Single().Cells["ESServer"].Value);
                // Time Out is missing from the visible columns, so the layout must hide it. The
                // order comes from DisplayIndex, which the grid stub sets from each column's
                // VisiblePosition.
                Assert.Equal(new[] { "ES Server", "Index Rebuild", "Supported Index", "Max BAQ Per Index" },
                    screen.Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                Assert.Equal("search-a", screen.Tree.Nodes.Cast<TreeNode>().Single().Text);
                // On open, only Save is enabled; later tests pass enable: true to click the other
                // tools.
                Assert.Equal(new[] { false, false, false, false, true }, new[] { "NewTool", "DeleteTool", "ClearTool", "PrimarySearchTool", "SaveTool" }.Select(key => screen.Tool(key).Enabled));
                // Typing a new key into the grid and saving must leave the stored keys a, b and c
                // as they were, with no message.
                screen.Grid.CurrentCell = screen.Grid.Rows[0].Cells["ESServer"];
                screen.TypeInGrid("renamed");
                screen.Click("SaveTool");
                Assert.Equal(new[] { "search-a", "search-b", "search-c" }, screen.Stored().Keys.OrderBy(key => key));
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void SaveStoresTheChangedRecord()
        {
            using (var screen = new Screen())
            {
                screen.Type("neMaxIndex", "25");
                screen.Click("SaveTool");
                Assert.Empty(screen.Messages);
                // Stored re-reads the file, so this proves the save reached disk. ReadXml without
                // a schema infers string columns, hence "25" rather than 25.
                Assert.Equal("25", screen.Stored()["search-a"]["MaxBAQPerIndex"]);
            }
        }

        [Fact]
        public void NumberBelowOneIsRefusedAndResetToOne()
        {
            using (var screen = new Screen())
            {
                screen.Type("neMaxIndex", "0");
                // True means the Validating handlers cancelled, keeping the focus in the field,
                // and the value is reset to the minimum of 1.
                Assert.True(screen.Leave("neMaxIndex"));
                Assert.Equal(new[] { "Invalid {0}" }, screen.Messages);
                Assert.Equal("1", screen.Field("neMaxIndex"));
            }
        }

        [Fact]
        public void EscapeInTheGridUndoesTheChange()
        {
            using (var screen = new Screen())
            {
                screen.Type("neMaxIndex", "99");
                // Press calls the grid's OnKeyDown by reflection. Escape must restore 10, and the
                // save that follows must keep 10 on disk.
                screen.Press(screen.Grid, Keys.Escape);
                Assert.Equal("10", screen.Field("neMaxIndex"));
                screen.Click("SaveTool");
                Assert.Equal("10", screen.Stored()["search-a"]["MaxBAQPerIndex"]);
            }
        }

        [Fact]
        public void RefreshRereadsTheRecord()
        {
            using (var screen = new Screen())
            {
                screen.Type("neSupportedIndex", "9");
                // The replace matches only search-a's record, the only one whose SupportedIndex is
                // 5. The unsaved 9 must give way to the file's 6 with no prompt, and the second
                // refresh must read 8 again rather than keep the first result.
                File.WriteAllText(screen.DataFile, Screen.ThreeRecords.Replace("<SupportedIndex>5<", "<SupportedIndex>6<"));
                screen.Click("RefreshTool");
                Assert.Equal("6", screen.Field("neSupportedIndex"));
                File.WriteAllText(screen.DataFile, Screen.ThreeRecords.Replace("<SupportedIndex>5<", "<SupportedIndex>8<"));
                screen.Click("RefreshTool");
                Assert.Equal("8", screen.Field("neSupportedIndex"));
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void LeavingTheKeyFieldLoadsThatRecord()
        {
            using (var screen = new Screen())
            {
                screen.Click("ClearTool", enable: true);
                screen.Type("txtESServer", "search-x");
                // An unknown key keeps the focus and shows one message. An empty key and a known
                // key both pass, and search-c's MaxBAQPerIndex of 7 is loaded, with no further
                // message.
                Assert.True(screen.Leave("txtESServer"));
                Assert.Equal(new[] { "ES Server search-x is not on file." }, screen.Messages);
                screen.Type("txtESServer", "");
                Assert.False(screen.Leave("txtESServer"));
                screen.Type("txtESServer", "search-c");
                Assert.False(screen.Leave("txtESServer"));
                Assert.Equal("7", screen.Field("neMaxIndex"));
                Assert.Single(screen.Messages);
            }
        }

        [Fact]
        public void DeleteInTheGridRemovesTheRecord()
        {
            using (var screen = new Screen())
            {
                screen.Grid.Rows[0].Selected = true;
                // The grid stub raises BeforeRowsDeleted and removes the selected rows unless
                // cancelled. The record leaves the file without a Save, and the emptied screen
                // makes the key editable again.
                screen.Press(screen.Grid, Keys.Delete);
                Assert.Equal(new[] { "search-b", "search-c" }, screen.Stored().Keys.OrderBy(key => key));
                Assert.Empty(screen.Grid.Rows);
                Assert.Equal(new[] { "", "" }, new[] { "txtESServer", "neMaxIndex" }.Select(screen.Field));
                Assert.False(screen.Get<CheckBox>("chkIndexRebuild").Checked);
                Assert.False(screen.Get<TextBox>("txtESServer").ReadOnly);
                Assert.False(screen.Leave("txtESServer"));
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void ClosingSavesFirst()
        {
            using (var screen = new Screen())
            {
                screen.Type("neMaxIndex", "30");
                // Close goes through Run so any dialog it opens is answered. The form ends
                // disposed with 30 on disk, so closing saved the edit.
                screen.Run(screen.Form.Close);
                Assert.True(screen.Form.IsDisposed);
                Assert.Equal("30", screen.Stored()["search-a"]["MaxBAQPerIndex"]);
            }
        }

        [Fact]
        public void SearchLoadsThePickedRecord()
        {
            using (var screen = new Screen())
            {
                // ShowTab selects the tab page that the dock stub built around detailPanel1. The
                // pick makes Run's timer select search-c in the modal list and confirm it with OK.
                screen.ShowTab("detailPanel1");
                var search = screen.Get<Button>("btnESServer");
                search.Enabled = true;
                screen.Run(search.PerformClick, pick: "search-c");
                Assert.Equal("search-c", screen.Field("txtESServer"));
                Assert.Equal("7", screen.Field("neMaxIndex"));
            }
        }

        [Fact]
        public void NewRowTakesTheServerDefaults()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool", enable: true);
                // The new row is added after search-a and made current, with the key empty and
                // editable and each numeric field at 1.
                Assert.Equal(2, screen.Grid.Rows.Count);
                Assert.Equal(1, screen.Grid.CurrentRow.Index);
                Assert.Equal("", screen.Field("txtESServer"));
                Assert.Equal(new[] { "1", "1", "1" }, new[] { "neSupportedIndex", "neMaxIndex", "neBAQQueryTimeOut" }.Select(screen.Field));
                Assert.False(screen.Get<TextBox>("txtESServer").ReadOnly);
                screen.TypeInGrid("search-d");
                screen.Click("SaveTool");
                Assert.Equal("1", screen.Stored()["search-d"]["SupportedIndex"]);
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (var screen = new Screen())
            {
                screen.Click("ClearTool", enable: true);
                Assert.Equal("", screen.Field("txtESServer"));
                Assert.Empty(screen.Grid.Rows);
                Assert.Empty(screen.Tree.Nodes);
                Assert.False(screen.Get<TextBox>("txtESServer").ReadOnly);
                // Clear only empties the screen; all three records stay in the file.
                Assert.Equal(3, screen.Stored().Count);
            }
        }

        [Fact]
        public void EmptyServerOpensAnEmptyScreenWhereSaveShowsAnError()
        {
            // A null data argument deletes the file before the screen opens, so it opens empty
            // with no message, but Save then shows one.
            using (var screen = new Screen(data: null))
            {
                Assert.Equal("", screen.Field("txtESServer"));
                Assert.Empty(screen.Grid.Rows);
                Assert.Empty(screen.Messages);
                screen.Click("SaveTool");
                Assert.Single(screen.Messages);
            }
        }

        [Fact]
        public void RefusedRowStaysUnsavedAndCancelsTheClose()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool", enable: true);
                // A new row given the existing key search-b is refused on Save, and the close that
                // follows shows a second message and leaves the form open. The file keeps
                // search-b's SupportedIndex of 3 and its three records.
                screen.Type("txtESServer", "search-b");
                screen.Click("SaveTool");
                Assert.Equal(new[] { "ES Server search-b already exists." }, screen.Messages);
                screen.Run(screen.Form.Close);
                Assert.True(screen.Form.Visible);
                Assert.Equal(2, screen.Messages.Count);
                Assert.Equal("3", screen.Stored()["search-b"]["SupportedIndex"]);
                Assert.Equal(3, screen.Stored().Count);
            }
        }

        [Fact]
        public void UserWithoutAccessGetsNoScreen()
        {
            // The access check throws out of Open, so no Screen is ever built to dispose.
            Assert.Throws<UnauthorizedAccessException>(() => new Screen(securityManager: false));
        }

        [Fact]
        public void UnreadableDataFileShowsTheConnectionErrorOnAnEmptyScreen()
        {
            // Loading stops at the connection error, before the access check.
            using (var screen = new Screen(data: "not a data file", securityManager: false))
            {
                // Even without access, the screen opens empty with one message and no exception.
                Assert.Single(screen.Messages);
                Assert.Equal("", screen.Field("txtESServer"));
                Assert.Empty(screen.Grid.Rows);
                Assert.Empty(screen.Tree.Nodes);
            }
        }

        /// <summary>
        /// With the gate field at 0, a 0 here passes and stays, but an empty value is still refused
        /// with the message and reset to 1.
        /// </summary>
        [Theory]
        [InlineData("neSupportedIndex", "neBAQQueryTimeOut")]
        [InlineData("neMaxIndex", "neBAQQueryTimeOut")]
        [InlineData("neBAQQueryTimeOut", "neMaxIndex")]
        public void NumericRuleIsGatedOnTheOtherFieldAndRefusesAnEmptyValue(string field, string gate)
        {
            using (var screen = new Screen())
            {
                screen.Type(gate, "0");
                screen.Type(field, "0");
                Assert.False(screen.Leave(field));
                Assert.Equal("0", screen.Field(field));
                screen.Type(field, "");
                Assert.True(screen.Leave(field));
                Assert.Equal(new[] { "Invalid {0}" }, screen.Messages);
                Assert.Equal("1", screen.Field(field));
            }
        }

        [Fact]
        public void UndoThatEmptiesTheKeyMakesItEditable()
        {
            using (var screen = new Screen(data: null))
            {
                screen.Click("NewTool", enable: true);
                screen.ShowTab("detailPanel1");
                // The detail tab is shown first because a control on an unselected TabPage is not
                // visible and cannot take the focus that the last assert checks.
                screen.Click("UndoTool");
                Assert.Equal("", screen.Field("txtESServer"));
                Assert.Empty(screen.Grid.Rows);
                Assert.False(screen.Get<TextBox>("txtESServer").ReadOnly);
                Assert.True(screen.Get<TextBox>("txtESServer").Focused);
            }
        }
    }
}
