/*
 * Stand-in for FastReport.Report (the FastReport library is not served here). It holds only what
 * the program calls: Load reads a report file (.frx XML) and fails on a missing or broken one,
 * RegisterData keeps a data source under a name, and Design, in place of the report designer (a
 * host program), shows a plain window with the report file and each registered source with its
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public class Report
    {
        public string FileName { get; private set; }
        public XDocument Document { get; private set; }
        public Dictionary<string, DataTable> DataSources { get; private set; }

        public Report()
        {
            DataSources = new Dictionary<string, DataTable>();
        }

        public void Load(string fileName)
        {
            XDocument doc = XDocument.Load(fileName);
            if (doc.Root.Name.LocalName != "Report")
                throw new FormatException(fileName + " is not a report file");
            Document = doc;
            FileName = fileName;
        }

        public void RegisterData(DataTable data, string name)
        {
            DataSources[name] = data;
        }

        public void Design()
        {
            using (Form frm = new Form())
            {
                frm.Name = "ReportDesigner";
                frm.Text = "Report designer - " + System.IO.Path.GetFileName(FileName);
                frm.Width = 520;
                frm.Height = 560;
                TreeView tree = new TreeView { Dock = DockStyle.Fill };
                tree.Nodes.Add(FileName);
                foreach (KeyValuePair<string, DataTable> source in DataSources)
                {
                    TreeNode node = tree.Nodes.Add(source.Key);
                    foreach (DataColumn column in source.Value.Columns)
                        node.Nodes.Add(column.ColumnName);
                }
                tree.ExpandAll();
                frm.Controls.Add(tree);
                frm.ShowDialog();
            }
        }
    }
}
