// Stand-in for DevExpress XtraReports and its DocumentViewer, which no package registry serves.
// A report keeps its Parameters and DataSource; CreateDocument() lays them out as plain text pages
// (the parameters' values, then one line per data row), and the DocumentViewer shows those pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { return this.First(p => p.Name == name); } }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    public class XtraReportBase
    {
        public object DataSource { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public const int LinesPerPage = 50;
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<string> Pages { get; } = new List<string>();
        public event EventHandler DocumentCreated;

        /// <summary>A report definition names its parameters, in the order its callers index them.</summary>
        protected void AddParameters(params string[] names)
        {
            foreach (var name in names) Parameters.Add(new Parameter { Name = name, Value = "" });
        }

        public void CreateDocument()
        {
            var lines = Parameters.Select(p => Convert.ToString(p.Value)).ToList();
            lines.Add("");
            // Only an IEnumerable source gives rows in this stub, so a DataTable or DataSet, which
            // XtraReports binds as a data source, prints no data rows here.
            var rows = (DataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            if (rows.Count > 0)
            {
                var columns = rows[0].GetType().GetProperties();
                lines.Add(string.Join(" | ", columns.Select(c => c.Name)));
                foreach (var row in rows)
                    lines.Add(string.Join(" | ", columns.Select(c => Convert.ToString(c.GetValue(row)))));
            }
            Pages.Clear();
            for (int i = 0; i < lines.Count; i += LinesPerPage)
                Pages.Add(string.Join(Environment.NewLine, lines.Skip(i).Take(LinesPerPage)));
            DocumentCreated?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraReports.UI;

    /// <summary>Shows the pages of the report given as DocumentSource.</summary>
    public class DocumentViewer : TextBox
    {
        object source;

        /// <summary>
        /// This viewer is a read-only multiline TextBox of monospaced text, whereas the DevExpress
        /// DocumentViewer draws the document's pages.
        /// </summary>
        public DocumentViewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            Font = new Font(FontFamily.GenericMonospace, 9f);
        }

        public object DocumentSource
        {
            get { return source; }
            set
            {
                if (source is XtraReport old) old.DocumentCreated -= ShowPages;
                source = value;
                if (source is XtraReport report) report.DocumentCreated += ShowPages;
                ShowPages(source, EventArgs.Empty);
            }
        }

        void ShowPages(object sender, EventArgs e)
        {
            var pages = (source as XtraReport)?.Pages ?? new List<string>();
            Text = string.Join(Environment.NewLine, pages.Select((page, i) => "--- Sayfa " + (i + 1) + " ---" + Environment.NewLine + page));
        }
    }
}
