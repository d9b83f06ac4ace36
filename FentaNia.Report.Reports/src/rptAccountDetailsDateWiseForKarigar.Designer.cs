using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace FentaNia.Report.Reports
{
    public class rptAccountDetailsDateWiseForKarigar : ReportClass
    { 
        public rptAccountDetailsDateWiseForKarigar() {}
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[1]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[3]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[4]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[5]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[6]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[7]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section ReportFooterSection1
        {
            get { return ReportDefinition.Sections[8]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section ReportFooterSection2
        {
            get { return ReportDefinition.Sections[9]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[10]; }
        }
        
        public override string ResourceName
        {
        	get
        	{
        		 return "rptAccountDetailsDateWiseForKarigar.rpt";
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
        		return @"FentaNia.Report.Reports.rptAccountDetailsDateWiseForKarigar.rpt";
        	}
        	set
        	{
        	}
        }
    }


	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptAccountDetailsDateWiseForKarigar : Component, ICachedReport
	{
		public CachedrptAccountDetailsDateWiseForKarigar()
		{
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get	{ return true; }
			set	{ }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set	{ }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set	{ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			rptAccountDetailsDateWiseForKarigar rptObject = new rptAccountDetailsDateWiseForKarigar();
			rptObject.Site = this.Site;

			
			return rptObject;
		}

				
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
		
		
	}	
	
}
