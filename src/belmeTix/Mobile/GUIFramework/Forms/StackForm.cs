using System;
using System.Windows.Forms;
using belmeTix.Mobile.Synchronization;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	/// <summary>
	/// Summary description for StackForm.
	/// </summary>
	public class StackForm : Form
	{
		protected log4net.ILog log;

		#region Constructors
		public StackForm()
			: base()
		{
			InitializeComponent();

			log = CreateLogger();

			// Every instance subscribes to the shared synchronization events when it is
			// constructed, until it is closed. This means any open screen is consulted whenever a
			// synchronization starts or ends.
			SynchronizationSetup.Instance.SynchronizationStarted += new EventHandler(Instance_SynchronizationStarted);
			SynchronizationSetup.Instance.SynchronizationEnded += new EventHandler(Instance_SynchronizationEnded);
		}

		protected virtual log4net.ILog CreateLogger()
		{
			return log4net.LogManager.GetLogger(typeof(StackForm));
		}
		#endregion

		#region Synchronization Events
		protected bool IsInDesignMode()
		{
			return AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain");
		}

		private void Instance_SynchronizationStarted(object sender, EventArgs e)
		{
			// The event can be raised off the UI thread. Invoke runs the handler on the form's
			// thread and waits for it, so CancelSynchronization is set before the raising code
			// continues.
			if (InvokeRequired)
				Invoke(new SynchronizationMethod(StartSynchronization));
			else
				StartSynchronization();
		}

		private void Instance_SynchronizationEnded(object sender, EventArgs e)
		{
			if (InvokeRequired)
				Invoke(new SynchronizationMethod(EndSynchronization));
			else
				EndSynchronization();
		}

		protected virtual void StartSynchronization()
		{
            // Only a visible screen vetoes synchronization. Hidden instances still get the event
            // but leave the flag alone.
            if (Visible)
            {
                MessageBox.Show("Automatic synchronization cannot be performed with this screen open.  If you would like to synchronize now, please navigate to the Main Menu and click Menu->Synchronize");
                SynchronizationSetup.Instance.CancelSynchronization = true;
            }
		}

		/// <summary>
		/// A closed screen is not shown again, so it stops listening to the shared events, which
		/// would otherwise keep it alive.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			SynchronizationSetup.Instance.SynchronizationStarted -= new EventHandler(Instance_SynchronizationStarted);
			SynchronizationSetup.Instance.SynchronizationEnded -= new EventHandler(Instance_SynchronizationEnded);
			base.OnClosed(e);
		}

		protected virtual void EndSynchronization()
		{
			// Clears the flag under the same visibility condition that StartSynchronization used
			// to set it.
			if (Visible)
				SynchronizationSetup.Instance.CancelSynchronization = false;
		}
		#endregion

		#region FormClosed Event
		public event EventHandler FormClosed;	//provided for future concerns
		protected void OnFormClosed(object sender, EventArgs args)
		{
			// Exceptions thrown by subscribers are logged and shown rather than passed back to the
			// caller.
			try
			{
				if (FormClosed != null)
					FormClosed(sender, args);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Initialize Component
		private void InitializeComponent()
		{
			SuspendLayout();

			//
			// StackForm
			//
			AutoScaleMode = AutoScaleMode.Inherit;
			ClientSize = new System.Drawing.Size(240, 294);
			Name = "StackForm";
			ResumeLayout(false);
		}
		#endregion
	}
}
