/*
 * Shows the add-in's message boxes, titled with a name read from the resources at construction.
 * Message ids are looked up through ResourceManager and, where arguments are given, filled in with
 * String.Format. MsgBox then turns a severity into an icon and buttons.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{
	[System.Runtime.InteropServices.Guid("4A384017-E4FA-48bb-A8A5-4009B724C840"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class ReportManager
	{	
		public ReportManager()
		{
			m_Resource = new ResourceManager();
			m_sTitle = m_Resource.GetString("CYSARIO.ProductName");
		}

		public enum MessageSeverity
		{
			Error,
			Warning,
			Information,
			Question,
			Unknown
		}

		private string						m_sTitle;
		private ResourceManager					m_Resource = new ResourceManager();

		/// <summary>
		/// Question gets Yes/No buttons and its icon. Other severities get an OK button, and
		/// Unknown or any unlisted value shows no icon. Returns the button the user clicked.
		/// </summary>
		public System.Windows.Forms.DialogResult MsgBox(string Message, MessageSeverity Severity)
		{
			System.Windows.Forms.MessageBoxIcon lIcon  =  System.Windows.Forms.MessageBoxIcon.None;
			System.Windows.Forms.MessageBoxButtons lButton = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult lResult;

			switch(Severity)
			{
				case MessageSeverity.Error :
					lIcon  =  System.Windows.Forms.MessageBoxIcon.Error;
				break;
				case MessageSeverity.Warning :
					lIcon = System.Windows.Forms.MessageBoxIcon.Warning;
				break;
				case MessageSeverity.Information :
					lIcon = System.Windows.Forms.MessageBoxIcon.Information;
				break;
				case MessageSeverity.Question :
					lIcon  =  System.Windows.Forms.MessageBoxIcon.Question;
					lButton = System.Windows.Forms.MessageBoxButtons.YesNo;	
				break;
			}
			lResult = (System.Windows.Forms.DialogResult)System.Windows.Forms.MessageBox.Show(Message, m_sTitle,lButton, lIcon); 

			return lResult;
		}

		/// <summary>
		/// True for every non-question message once it is dismissed; for a question, true only when
		/// the user picked Yes.
		/// </summary>
		public bool ExtMsgBox(string Message, MessageSeverity Severity)
		{
			System.Windows.Forms.DialogResult lResult = MsgBox(Message, Severity);
			return (Severity != MessageSeverity.Question || lResult == System.Windows.Forms.DialogResult.Yes);
		}

		public void ErrorMessage(string StringId)
		{
			string sMessage = m_Resource.GetString(StringId);
			MsgBox(sMessage, MessageSeverity.Error);
		}

		/// <summary>
		/// The resource text is a format string, e.g. "Cannot find {0}" with Arg1 "Foo" shows
		/// "Cannot find Foo".
		/// </summary>
		public void ErrorMessage(string StringId, string Arg1)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1);
			MsgBox(sMessage2, MessageSeverity.Error);
		}

		public void ErrorMessage(string StringId, string Arg1, string Arg2)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1, Arg2);
			MsgBox(sMessage2, MessageSeverity.Error);
		}

		/// <summary>
		/// Returns Yes or No from the dialog; ExtMsgBox gives the same answer as a bool.
		/// </summary>
		public System.Windows.Forms.DialogResult Question(string StringId)
		{
			string sMessage = m_Resource.GetString(StringId);
			return MsgBox(sMessage, MessageSeverity.Question);
		}

		public System.Windows.Forms.DialogResult Question(string StringId,string Arg1)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1);
			return MsgBox(sMessage2, MessageSeverity.Question);
		}

		public System.Windows.Forms.DialogResult Question(string StringId,string Arg1, string Arg2)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1,Arg2);
			return MsgBox(sMessage2, MessageSeverity.Question);
		}

		public void Information(string StringId)
		{
			string sMessage = m_Resource.GetString(StringId);
			MsgBox(sMessage, MessageSeverity.Information);
		}

		public void Information(string StringId, string Arg1)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1);
			MsgBox(sMessage2, MessageSeverity.Information);
		}

		public void Information(string StringId, string Arg1, string Arg2)
		{
			string sMessage = m_Resource.GetString(StringId);
			string sMessage2 = System.String.Format(sMessage,Arg1, Arg2);
			MsgBox(sMessage2, MessageSeverity.Information);
		}

		/// <summary>
		/// Shows the exception's source in brackets before its message, e.g. source "RMSLib" and
		/// message "Bad index" give "[RMSLib] Bad index".
		/// </summary>
		public void Exception(System.Exception e)
		{
			string lpoSource = e.Source;
			string lpoMessage = e.Message;
			MsgBox("[" +lpoSource + "] " + lpoMessage, MessageSeverity.Error);
		}

		/// <summary>
		/// Only the given text is shown as an error; the exception's own source and message are not
		/// displayed.
		/// </summary>
		public void Exception(System.Exception e, string Message)
		{
			MsgBox(Message, MessageSeverity.Error);
		}
	}
}
