/*
 * Polls the terminal without end and shows each non-negative status code in a timed message box,
 * as mapped text or the bare number.
 */
using System.Windows.Forms;
using System.Reflection;

namespace QuateRio.View
{
	public partial class frmCreditcardNew2 : Form
	{
		private void Run2()
		{
			int returnCode = 9;
			while (true)
			{
				returnCode = this.pg.GetReportedStatus();
				if (returnCode >= 0)
				{
					if (this.messageBoxTimeOut != null)
					{
						this.messageBoxTimeOut.Close();
					}
					this.messageBoxTimeOut = new MessageBoxTimeOut();
					int i;
					// Length / 2 counts code-text rows, e.g. 6 cells give 3.
					for (i = 0; i < GlobalData.ReportStatus.Length / 2; i++)
					{
						if (int.Parse(GlobalData.ReportStatus[i, 0]) == returnCode)
						{
							MethodInvoker method_ = delegate()
							{
								this.messageBoxTimeOut.Show(GlobalData.ReportStatus[i, 1], GlobalData.ReportStatus[i, 1], 30000);
							};
							// Shows it on the UI thread without blocking polling.
							base.BeginInvoke(method_);
							break;
						}
					}
					// Reached only when no row matched.
					if (i >= GlobalData.ReportStatus.Length / 2)
					{
						int code = returnCode;
						MethodInvoker method_ = delegate()
						{
							this.messageBoxTimeOut.Show(code.ToString(), code.ToString(), 30000);
						};
						base.BeginInvoke(method_);
					}
				}
			}
		}
	}
}
