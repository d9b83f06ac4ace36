// Stand-in for the definition classes of CrystalDecisions.CrystalReports.Engine (Crystal Reports runtime): formula fields,
// sections, print options and sub-reports, kept by name or position as the program sets them.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();
        public FormulaFieldDefinitions FormulaFields { get { return formulaFields; } }
    }

    /// <summary>Formula fields by name; a field is made when first named, as no layout lists them.</summary>
    public class FormulaFieldDefinitions
    {
        internal readonly List<FormulaFieldDefinition> Items = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                FormulaFieldDefinition f = Items.Find(x => x.Name == fieldName);
                if (f == null)
                {
                    f = new FormulaFieldDefinition(fieldName);
                    Items.Add(f);
                }
                return f;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name) { Name = name; }
        internal string Name { get; private set; }
        public string Text { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    /// <summary>Sections by position; one is made when first read.</summary>
    public class Sections
    {
        private readonly Dictionary<int, Section> items = new Dictionary<int, Section>();

        public Section this[int index]
        {
            get
            {
                Section s;
                if (!items.TryGetValue(index, out s))
                    items[index] = s = new Section();
                return s;
            }
        }
    }

    public class Section
    {
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public CrystalDecisions.Shared.PaperSize PaperSize { get; set; }
    }

    /// <summary>Sub-reports by name; one is made when first named.</summary>
    public class Subreports
    {
        internal readonly SortedDictionary<string, ReportDocument> Items = new SortedDictionary<string, ReportDocument>();

        public ReportDocument this[string subreportName]
        {
            get
            {
                ReportDocument r;
                if (!Items.TryGetValue(subreportName, out r))
                    Items[subreportName] = r = new ReportDocument();
                return r;
            }
        }
    }
}
