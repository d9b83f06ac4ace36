/*
 * Creates a new monthly account statement report on every CreateReport call and gives it this
 * component's Site. The viewer gets caching settings that always return the same values, whatever
 * is assigned to them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace FentaNia.Report.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedcrptMonthlyAccountStatementForKarigar : Component, ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout comes from the shared constant, so this report expires from the
				// cache on the same schedule as the other wrappers shown.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			crptMonthlyAccountStatementForKarigar rpt = new crptMonthlyAccountStatementForKarigar();
			// Copying Site lets the new report resolve services through the container that hosts
			// this component.
			rpt.Site = Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// A null key means no request-specific key is built, and the request argument goes
			// unread.
			string key = null;
			return key;
		}
	}
}
