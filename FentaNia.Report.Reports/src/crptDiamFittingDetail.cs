/*
 * Maps the diamond fitting detail layout, embedded as an .rpt resource, to a typed class with ten
 * section properties read by position. The layout has two page headers, a group header and a group
 * footer around Section3, and a report footer before the last section. Resource names and
 * NewGenerator are fixed, and assignments to them are ignored.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptDiamFittingDetail : ReportClass
	{
		public crptDiamFittingDetail()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crptDiamFittingDetail.rpt";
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
				// The embedded layout is resolved by this full name, so it must match the real
				// namespace and .rpt file name.
				return "FentaNia.Report.Reports.crptDiamFittingDetail.rpt";
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 => base.ReportDefinition.Sections[0];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 => base.ReportDefinition.Sections[1];

		/// <summary>
		/// The two page headers sit at indexes 2 and 3, right after Section1 and Section2, which
		/// shifts every later SectionN away from index N-1.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1 => base.ReportDefinition.Sections[2];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2 => base.ReportDefinition.Sections[3];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections[4];

		/// <summary>
		/// Section3 reads index 5 and Section4 reads index 7, with GroupFooterSection1 at index 6
		/// between them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 => base.ReportDefinition.Sections[5];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections[6];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 => base.ReportDefinition.Sections[7];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection1 => base.ReportDefinition.Sections[8];

		/// <summary>
		/// Section5 is the last position, index 9, after ReportFooterSection1 at index 8. The .rpt
		/// needs at least ten sections in exactly this order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 => base.ReportDefinition.Sections[9];
	}
}
