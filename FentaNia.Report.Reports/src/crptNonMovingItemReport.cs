/*
 * Maps the non-moving item layout, embedded as an .rpt resource, to a class that can be created
 * directly. Its five sections are reachable by name. NewGenerator and both resource names are
 * constants, and assigning to them does nothing.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptNonMovingItemReport : ReportClass
	{
		public crptNonMovingItemReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crptNonMovingItemReport.rpt";
			}
			set
			{
			}
		}

		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public override string FullResourceName
		{
			get
			{
				// The report is found by this embedded-resource name, so renaming the namespace or
				// the .rpt file breaks loading unless this string is changed too.
				return "FentaNia.Report.Reports.crptNonMovingItemReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Each SectionN property indexes ReportDefinition.Sections at position N-1, for example
		/// Section5 reads index 4. The .rpt therefore needs at least five sections, in this order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 => base.ReportDefinition.Sections[0];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 => base.ReportDefinition.Sections[1];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 => base.ReportDefinition.Sections[2];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 => base.ReportDefinition.Sections[3];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 => base.ReportDefinition.Sections[4];
	}
}
