// Stands in for DevExpress's report engine (DevExpress.XtraReports.UI), which cannot be had here.
// ShowPreview opens a plain window that lists the report header's text and then one line for
// each row of the data source, with the values of the bound detail cells.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public XtraReport()
        {
            this.Bands = new List<Band>();
        }

        public object DataSource { get; set; }

        public List<Band> Bands { get; private set; }

        /// <summary>
        /// Opens a non-modal preview window and returns at once.
        /// </summary>
        public void ShowPreview()
        {
            StringBuilder text = new StringBuilder();
            foreach (XRControl control in Bands.OfType<ReportHeaderBand>().SelectMany(b => b.Controls))
            {
                text.AppendLine(control.Text);
            }

            DataTable table = DataSource as DataTable;
            if (table != null)
            {
                List<XRControl> cells = Bands.OfType<DetailBand>().SelectMany(b => b.Controls).Where(c => c.DataBindings.Count > 0).ToList();
                foreach (DataRow row in table.Rows)
                {
                    text.AppendLine(string.Join("\t", cells.Select(c => row[c.DataBindings[0].DataMember].ToString())));
                }
            }

            TextBox page = new TextBox();
            page.Multiline = true;
            page.ReadOnly = true;
            page.WordWrap = false;
            page.ScrollBars = ScrollBars.Both;
            page.Dock = DockStyle.Fill;
            page.Font = new Font(FontFamily.GenericMonospace, 9F);
            page.Text = text.ToString();

            Form preview = new Form();
            preview.Text = "Print Preview";
            preview.Size = new Size(900, 600);
            preview.Controls.Add(page);
            preview.Show();
            page.Select(0, 0);
        }
    }

    public class Band
    {
        public Band()
        {
            this.Controls = new List<XRControl>();
        }

        public string Name { get; set; }

        public List<XRControl> Controls { get; private set; }
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class XRControl
    {
        public XRControl()
        {
            this.DataBindings = new List<XRBinding>();
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public List<XRBinding> DataBindings { get; private set; }
    }

    public class XRLabel : XRControl
    {
    }

    /// <summary>
    /// Binds a control's property to a column (dataMember) of the report's data source.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            this.PropertyName = propertyName;
            this.DataMember = dataMember;
        }

        public string PropertyName { get; private set; }

        public string DataMember { get; private set; }
    }
}
