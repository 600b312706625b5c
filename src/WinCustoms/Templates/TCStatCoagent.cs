/*
 * A report built by loading its entire layout from an embedded resource when it is created.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace WinCustoms.Templates
{
	public class TCStatCoagent : ActiveReport
	{
		public TCStatCoagent()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}

		private void InitializeReport()
		{
			// GetType ties the resource lookup to this class.
			this.LoadLayout(this.GetType(), "TCStatCoagent.rpx");
		}
	}
}
