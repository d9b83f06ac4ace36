/*
 * Exposes the design barcode layout, embedded as an .rpt resource, as a typed report class whose
 * five sections are reachable as properties. Its resource names and NewGenerator are constant
 * values, and their setters ignore input.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	public class crptDesignBarcode : ReportClass
	{
		public crptDesignBarcode()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crptDesignBarcode.rpt";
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
				// The embedded .rpt is located by this namespace-qualified name, so it must change
				// together with ResourceName whenever the file or the namespace is renamed.
				return "FentaNia.Report.Reports.crptDesignBarcode.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Each of these properties reads a section by position, from index 0 for Section1 to index
		/// 4 for Section5. It relies on the layout keeping five sections in this order.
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
