/*
 * Links the customer and item analytic layout, embedded as an .rpt resource, to a typed class.
 * Callers can create the report with new and reach its five sections by name. The resource names
 * and NewGenerator are read-only in practice because their setters are empty.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptCustomerAndItemWiseAnalyticReport : ReportClass
	{
		public crptCustomerAndItemWiseAnalyticReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crptCustomerAndItemWiseAnalyticReport.rpt";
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
				// This name must match the embedded resource's namespace-qualified path, or the
				// layout cannot be found when the report loads.
				return "FentaNia.Report.Reports.crptCustomerAndItemWiseAnalyticReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// The section properties are positional, with Section1 at index 0 through Section5 at
		/// index 4. Reordering or deleting sections in the .rpt changes what each property returns,
		/// or makes the indexer fail.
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
