using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace WinUI.Templates
{
	/// <summary>
	/// Summary description for TAccount.
	/// </summary>
    public class TAccount : ActiveReport
	{
        public TAccount()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}

		private void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "TAccount.rpx");
		}
	}
}
