using System;
using System.Collections.Generic;
using System.Windows.Forms;

using belmeTix.Mobile.Common;

namespace belmeTix.Mobile.GUIFramework
{
    /// <summary>
    /// Registry of open forms; the main form is recorded once and CloseAll never closes it.
    /// </summary>
    public class FormController
    {
        private static FormController _instance;
        private List<Form> _forms = new List<Form>();
        private Form _applicationMainForm;

        /// <summary>
        /// Get the one and only instance of the FormController
        /// </summary>
        public static FormController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FormController();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Collection of all created forms
        /// </summary>
        private List<Form> Forms
        {
            get { return _forms; }
        }

        /// <summary>
        /// The application's mainform
        /// </summary>
        private Form ApplicationMainForm
        {
            get { return _applicationMainForm; }
            set { _applicationMainForm = value; }
        }

        /// <summary>
        /// This function initializes the FormController
        /// </summary>
        /// <param name="applicationMainForm">The application's main form</param>
        public void Initialize(Form applicationMainForm)
        {
            // A second call throws, even with the same form.
            if (ApplicationMainForm != null)
            {
                throw new ArgumentException("The FormController can only be initialized once for the life of the application");
            }

            ApplicationMainForm = applicationMainForm;
            Forms.Add(ApplicationMainForm);
        }

        /// <summary>
        /// Create a new form using the IoC Container
        /// </summary>
        public T CreateForm<T>() where T : Form
        {
            // Resolved through the Ninject container and not registered; only ShowDialog adds a
            // form to Forms.
            T target = Ioc.Container.Get<T>();
            return target;
        }

        /// <summary>
        /// Show a form as a dialog
        /// </summary>
        public DialogResult ShowDialog(Form form)
        {
            // The form is listed only while modal, so CloseAll can reach it; ShowDialog blocks
            // until it closes.
            AddForm(form);

            form.ShowDialog();

            RemoveForm(form);

            return form.DialogResult;
        }

        /// <summary>
        /// Add a form to the collection of known forms
        /// </summary>
        /// <param name="form">The form to add</param>
        private void AddForm(Form form)
        {
            if (!Forms.Contains(form))
                Forms.Add(form);
        }

        /// <summary>
        /// Remove a form to the collection of known forms
        /// </summary>
        /// <param name="form">The form to remove</param>
        private void RemoveForm(Form form)
        {
            if (Forms.Contains(form))
                Forms.Remove(form);
        }

        public delegate void NoArgMethod();

        public void CloseAll()
        {
            List<Form> closedForms = new List<Form>();

            // Walks backwards so the most recently shown dialog closes before the ones beneath it.
            for (int i = Forms.Count - 1; i > -1; i--)
            {
                Form form = Forms[i];
                if (form != ApplicationMainForm)
                {
                    // A form whose handle belongs to another thread must be closed on that thread;
                    // waiting on the handle blocks until Close has run.
                    if (form.InvokeRequired)
                    {
                        IAsyncResult result = form.BeginInvoke(new NoArgMethod(form.Close));
                        result.AsyncWaitHandle.WaitOne();
                        form.EndInvoke(result);
                    }
                    else
                    {
                        form.Close();
                    }
                    closedForms.Add(form);
                }
            }

            // Forms is left unchanged inside the loop so indexes stay valid; List.Remove ignores
            // forms already removed.
            foreach (Form form in closedForms)
            {
                Forms.Remove(form);
            }
        }

        /// <summary>
        /// Includes the main form once Initialize has run.
        /// </summary>
        public int FormCount
        {
            get { return Forms.Count; }
        }
    }
}
