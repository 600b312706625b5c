/*
 * A report whose whole layout is read from an embedded resource when the report is constructed.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace WinCustoms.Templates
{
	public class TCStatCJob : ActiveReport
	{
		public TCStatCJob()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}

		private void InitializeReport()
		{
			// The resource name must match the embedded layout file.
			this.LoadLayout(this.GetType(), "TCStatCJob.rpx");
		}
	}
}
