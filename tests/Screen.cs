using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as a user has it: opened by the start on a data file of its own, shown, and driven through its controls.</summary>
    public sealed class Screen : IDisposable
    {
        public const string ThreeRecords = @"<ESConfigDSDataSet>
  <ESConfig><ESServer>search-b</ESServer><SupportedIndex>3</SupportedIndex><MaxBAQPerIndex>20</MaxBAQPerIndex><BAQQueryTimeOut>30</BAQQueryTimeOut></ESConfig>
  <ESConfig><ESServer>search-a</ESServer><IndexRebuild>true</IndexRebuild><SupportedIndex>5</SupportedIndex><MaxBAQPerIndex>10</MaxBAQPerIndex><BAQQueryTimeOut>60</BAQQueryTimeOut></ESConfig>
  <ESConfig><ESServer>search-c</ESServer><SupportedIndex>2</SupportedIndex><MaxBAQPerIndex>7</MaxBAQPerIndex><BAQQueryTimeOut>90</BAQQueryTimeOut></ESConfig>
</ESConfigDSDataSet>";

        public readonly string DataFile = Path.GetTempFileName();
        public readonly List<string> Messages = new List<string>();
        public Form Form;

        /// <summary>Opens the screen for a security manager on the data, or on a missing file when data is null.</summary>
        public Screen(string data = ThreeRecords, bool securityManager = true)
        {
            if (data == null) File.Delete(DataFile);
            else File.WriteAllText(DataFile, data);
            Run(() =>
            {
                Form = Start.Program.Open(new[] { DataFile, "alice", securityManager.ToString() });
                Form.Show();
            });
        }

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();
        public string Field(string name) => Get<Control>(name).Text;
        public DataGridView Grid => Get<DataGridView>("grdList");
        public TreeView Tree => Get<Ice.Lib.Framework.EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;

        /// <summary>The stored records, by key.</summary>
        public Dictionary<string, DataRow> Stored()
        {
            var data = new DataSet();
            data.ReadXml(DataFile);
            return data.Tables.Count == 0 ? new Dictionary<string, DataRow>() : data.Tables[0].Select().ToDictionary(row => (string)row["ESServer"]);
        }

        public void ShowTab(string panel)
        {
            Control page = Get<Control>(panel).Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
        }

        public ToolStripItem Tool(string key) => Get<Control>("_SonomaForm_Toolbars_Dock_Area_Top").Controls.OfType<ToolStrip>()
            .SelectMany(strip => strip.Items.Find(key, true)).First();

        /// <summary>Clicks the tool with that key, enabling it first where it is disabled by design.</summary>
        public void Click(string key, bool enable = false)
        {
            ToolStripItem item = Tool(key);
            Assert.True(item.Enabled || enable, key + " is disabled");
            item.Enabled = true;
            Run(item.PerformClick);
        }

        public void Type(string name, string text) => Run(() => Get<Control>(name).Text = text);

        /// <summary>Types into the grid's current cell as the user does, where the cell takes an edit.</summary>
        public void TypeInGrid(string text) => Run(() =>
        {
            if (Grid.IsCurrentCellInEditMode || Grid.BeginEdit(true)) Grid.EditingControl.Text = text;
            Grid.EndEdit();
        });

        /// <summary>Leaves the control as the user does; true when its Validating handlers keep the focus there.</summary>
        public bool Leave(string name)
        {
            var e = new CancelEventArgs();
            Run(() => Invoke(Get<Control>(name), "OnValidating", e));
            return e.Cancel;
        }

        public void Press(Control control, Keys key) => Run(() => Invoke(control, "OnKeyDown", new KeyEventArgs(key)));

        private static void Invoke(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>Runs the action, answering the modal windows it opens: the search list picks the key, message boxes are read and closed.</summary>
        public void Run(Action action, string pick = null)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    ListBox list = modal.Controls.OfType<ListBox>().FirstOrDefault();
                    if (list != null)
                    {
                        list.SelectedItem = pick;
                        modal.DialogResult = DialogResult.OK;
                        continue;
                    }
                    Messages.Add((string)modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(modal));
                    modal.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public void Dispose()
        {
            Run(() => Form?.Dispose());
            File.Delete(DataFile);
        }
    }
}
