// Stand-in for CrystalDecisions.CrystalReports.Engine.ReportDocument of the Crystal Reports runtime. No .rpt layout is read:
// the document keeps its data source, formula texts and sub-reports, prints them as plain lines and exports them to a PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using CrystalDecisions.Shared;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly DataSet data = new DataSet();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Subreports subreports = new Subreports();
        private readonly PrintOptions printOptions = new PrintOptions();

        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public Subreports Subreports { get { return subreports; } }
        public PrintOptions PrintOptions { get { return printOptions; } }
        public string FileName { get; set; }

        /// <summary>The tables last given to SetDataSource.</summary>
        internal DataTableCollection Tables { get { return data.Tables; } }

        /// <summary>Layouts are not read: the path is kept as the report's name.</summary>
        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            data.Tables.Clear();
            foreach (DataTable table in dataSet.Tables)
                data.Tables.Add(table.Copy());
        }

        public void SetDataSource(DataTable dataTable)
        {
            data.Tables.Clear();
            data.Tables.Add(dataTable.Copy());
        }

        /// <summary>
        /// In this stub Close only drops the kept tables. Formula texts, sub-reports and FileName
        /// stay, unlike Crystal Reports, which releases the loaded report.
        /// </summary>
        public void Close()
        {
            data.Tables.Clear();
        }

        /// <summary>Name shown in headings: the loaded file, else the report class.</summary>
        internal string ReportName
        {
            get { return string.IsNullOrEmpty(FileName) ? GetType().Name : Path.GetFileNameWithoutExtension(FileName); }
        }

        /// <summary>The report as plain lines: name, formula texts, then each table (sub-reports follow).</summary>
        internal List<string> GetLines()
        {
            List<string> lines = new List<string>();
            lines.Add(ReportName);
            foreach (FormulaFieldDefinition f in dataDefinition.FormulaFields.Items)
                lines.Add(f.Name + ": " + f.Text);
            foreach (DataTable table in data.Tables)
            {
                lines.Add("");
                lines.Add("[" + table.TableName + "]");
                List<string> cells = new List<string>();
                foreach (DataColumn c in table.Columns)
                    cells.Add(c.ColumnName);
                lines.Add(string.Join(" | ", cells));
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn c in table.Columns)
                        cells.Add(Convert.ToString(row[c]));
                    lines.Add(string.Join(" | ", cells));
                }
            }
            foreach (KeyValuePair<string, ReportDocument> sub in subreports.Items)
            {
                lines.Add("");
                lines.Add("Subreport " + sub.Key);
                lines.AddRange(sub.Value.GetLines());
            }
            return lines;
        }

        /// <summary>
        /// In this stub formatType is ignored and the plain lines are always written as a landscape
        /// PDF. Crystal Reports instead writes the rendered report in the format asked for.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FileFontResolver();
            XFont font = new XFont(FileFontResolver.FamilyName, 8);
            using (PdfDocument doc = new PdfDocument())
            {
                doc.Info.Title = ReportName;
                XGraphics gfx = null;
                double y = 0, margin = 30;
                foreach (string line in GetLines())
                {
                    if (gfx == null || y > gfx.PageSize.Height - margin)
                    {
                        if (gfx != null)
                            gfx.Dispose();
                        PdfPage page = doc.AddPage();
                        page.Orientation = PdfSharp.PageOrientation.Landscape;
                        gfx = XGraphics.FromPdfPage(page);
                        y = margin;
                    }
                    gfx.DrawString(line, font, XBrushes.Black, margin, y, XStringFormats.TopLeft);
                    y += font.GetHeight();
                }
                gfx.Dispose();
                doc.Save(fileName);
            }
        }

        /// <summary>
        /// In this stub startPageN and endPageN are ignored, so every line is printed. Crystal
        /// Reports prints only the requested page range of the rendered layout. Only PaperSize and
        /// PrinterName are taken from PrintOptions.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            List<string> lines = GetLines();
            int next = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            {
                doc.DocumentName = ReportName;
                if (!string.IsNullOrEmpty(printOptions.PrinterName))
                    doc.PrinterSettings.PrinterName = printOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)nCopies;
                doc.PrinterSettings.Collate = collated;
                foreach (System.Drawing.Printing.PaperSize size in doc.PrinterSettings.PaperSizes)
                    if (printOptions.PaperSize != CrystalDecisions.Shared.PaperSize.DefaultPaperSize && size.RawKind == (int)printOptions.PaperSize)
                        doc.DefaultPageSettings.PaperSize = size;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Count && y < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
    }

    /// <summary>Gives PDFsharp the TrueType file of one system font (no GDI font data under Mono).</summary>
    internal class FileFontResolver : PdfSharp.Fonts.IFontResolver
    {
        public const string FamilyName = "DejaVu Sans";
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new PdfSharp.Fonts.FontResolverInfo(FamilyName);
        }

        public byte[] GetFont(string faceName)
        {
            string path = File.Exists(FontFile) ? FontFile
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf");
            return File.ReadAllBytes(path);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}
