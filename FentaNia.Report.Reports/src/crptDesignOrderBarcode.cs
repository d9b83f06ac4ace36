/*
 * Gives the design order barcode layout, embedded as an .rpt resource, a typed class with eleven
 * named section properties. Unlike the simpler reports shown, this layout has a group header and
 * footer, three report footers and three page footers. Every property reads its section by
 * position. Resource names and NewGenerator are constants, and their setters ignore values.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptDesignOrderBarcode : ReportClass
	{
		public crptDesignOrderBarcode()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crptDesignOrderBarcode.rpt";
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
				// Loading depends on this exact embedded-resource path; keep it in step with the
				// namespace and ResourceName.
				return "FentaNia.Report.Reports.crptDesignOrderBarcode.rpt";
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
		/// The numbers in these names do not follow the index. Section3 reads index 3 rather than
		/// 2, because GroupHeaderSection1 takes index 2.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections[2];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 => base.ReportDefinition.Sections[3];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections[4];

		/// <summary>
		/// The report footers are ordered 3, 2, 4 by name but read indexes 5, 6 and 7. Reordering
		/// these footers in the .rpt would point each property at a different footer.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection3 => base.ReportDefinition.Sections[5];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection2 => base.ReportDefinition.Sections[6];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection4 => base.ReportDefinition.Sections[7];

		/// <summary>
		/// The page footers take the last three positions, indexes 8 to 10. The layout therefore
		/// needs at least eleven sections, or reading PageFooterSection3 fails.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection1 => base.ReportDefinition.Sections[8];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2 => base.ReportDefinition.Sections[9];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection3 => base.ReportDefinition.Sections[10];
	}
}
