/*
 * Ties a report layout, stored as an embedded .rpt resource, to a typed class that code can create
 * with new. The class exposes the layout's sections as named properties. The resource names are
 * fixed strings, and assigning to them has no effect.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptMonthlyAccountStatementForKarigar : ReportClass
	{
		public crptMonthlyAccountStatementForKarigar()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Changing the layout's file name means changing this string and FullResourceName
				// together.
				return "crptMonthlyAccountStatementForKarigar.rpt";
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
				// The embedded layout is looked up by this full name, so it has to stay in step
				// with the namespace and the .rpt file name.
				return "FentaNia.Report.Reports.crptMonthlyAccountStatementForKarigar.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Section1 to Section5 read sections 0 to 4 by position, so the .rpt must have at least
		/// five sections in this order; if one is removed, the indexer fails when the property is
		/// read.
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
