/*
 * Keeps a single shared manager that swaps user controls inside the main form's panel and drives
 * their loading through tasks on the form's UI task scheduler. Navigate either reuses a control
 * already in the panel, takes a cached instance from Classes.Global, or creates a new one, then
 * docks it, brings it to the front and adjusts the ribbon. A cancellation token source is shared
 * by all of these operations: Navigate replaces it each time, and Cancel cancels it before
 * returning to Home. UpdateCurrentControl only works once a Navigate has completed and recorded
 * the current control.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

using Workbench.UI.Controls.User_Controls;

using NLog;

namespace Workbench.UI
{
    /// <summary>
    /// Singleton class which manages control loading.
    /// </summary>
    public sealed class ControlManager
    {
        #region Members

        /// <summary>
        /// Marked volatile so that the unlocked null check in Instance sees a fully constructed
        /// object written by another thread.
        /// </summary>
        private static volatile ControlManager _instance;
        /// <summary>
        /// Lock object for the second, locked check in Instance, so that two threads racing on
        /// first access build only one manager.
        /// </summary>
        private static object _syncRoot = new Object();
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Replaced by ResetCancelToken on every Navigate, so tasks started earlier keep the token
        /// of the source they were started with.
        /// </summary>
        public CancellationTokenSource CancelTokenSource;
        /// <summary>
        /// Always the token of the current CancelTokenSource; the two are assigned together in the
        /// constructor and in ResetCancelToken.
        /// </summary>
        CancellationToken _cancelToken;
        /// <summary>
        /// Backing field for CurrentManagerThreadControl; it stays null until the first Navigate
        /// finishes its task body.
        /// </summary>
        Control _mControl;
        #endregion

        #region properties

        /// <summary>
        /// Created on first access, which must happen after MainForm is open, because the
        /// constructor looks the form up once and does not retry.
        /// </summary>
        public static ControlManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                            _instance = new ControlManager();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Set only at the end of a successful Navigate, so a non-null value means at least one
        /// navigation completed; UpdateCurrentControl checks it for that reason.
        /// </summary>
        Control CurrentManagerThreadControl
        {
            get => _mControl;
            set => _mControl = value;
        }
        /// <summary>
        /// Gets or sets the current control.
        /// </summary>
        /// <value>The current control.</value>
        public WorkbenchControl CurrentControl { get; set; }

        /// <summary>
        /// Gets or sets the main panel which will hold the controls.
        /// </summary>
        /// <value>The main panel.</value>
        public Control MainPanel { get; set; }

        /// <summary>
        /// A reference to the parent form instance (MainForm).
        /// </summary>
        public MainForm ParentForm { get; set; }

        #endregion

        #region constructor
        /// <summary>
        /// Scans the open forms for a MainForm; if several match, the last one wins. If none is
        /// open, ParentForm and MainPanel stay null, and Navigate then returns without doing
        /// anything.
        /// </summary>
        public ControlManager()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm)
                {
                    ParentForm = (MainForm)form;
                    MainPanel = ParentForm.MainPanel;
                }
            }
            //start a new cancellation token which will be reused throughout this object's lifetime.
            CancelTokenSource = new CancellationTokenSource();
            _cancelToken = CancelTokenSource.Token;

        }
        #endregion

        #region events
        /// <summary>
        /// Event handler which allows sub controls to register for the operation cancelled event. The
        /// event is fired when the user clicks 'Cancel'.
        /// </summary>
        public delegate void CancellationEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised by Cancel with a null sender and null arguments, before the token is cancelled,
        /// so handlers run while the token still reports no cancellation.
        /// </summary>
        public event CancellationEventHandler OperationCancelled;

        /// <summary>
        /// Event handler (and delegate) which allows subscription for events that signal the completion of
        /// a control navigation
        /// </summary>
        public delegate void ControlNavigationCompleteEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised at the end of a successful Navigate with a null sender and a new empty EventArgs.
        /// </summary>
        public event ControlNavigationCompleteEventHandler ControlNavigationComplete;
        #endregion
        /// <summary>
        /// Notifies subscribers, cancels the shared token and then always navigates to Home, even
        /// if a handler throws.
        /// </summary>
        public void Cancel()
        {
            try
            {
                if (OperationCancelled != null)
                {
                    OperationCancelled(null, null);
                }
                CancelTokenSource.Cancel();
                // The token was cancelled on the previous line, so this always throws; the
                // exception only reaches the trace log below.
                _cancelToken.ThrowIfCancellationRequested();
            }
            catch (Exception ex)
            {
                logger.TraceException("Cancelling pressed but not needed by controls.", ex);
            }
            finally
            {
                // Navigate calls ResetCancelToken, so after a Cancel the manager holds a fresh,
                // uncancelled token again.
                Navigate(typeof(Home));
            }
        }

        /// <summary>
        /// A new source is needed because a cancelled CancellationTokenSource cannot be
        /// un-cancelled.
        /// </summary>
        public void ResetCancelToken()
        {
            CancelTokenSource = new CancellationTokenSource();
            _cancelToken = CancelTokenSource.Token;
        }
        /// <summary>
        /// Gets the control instance by scanning containers for matching type.
        /// If the control is not on the screen, nothing is returned.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        internal IWorkbenchControl FindWorkbenchControl(Type type)
        {
            Control control = null;
            if (typeof(IWorkbenchControl).IsAssignableFrom(type))
            {
                // Matches the exact runtime type, so a subclass of the requested type is not
                // found; if several instances match, the first in the panel's collection is
                // returned. MainPanel must be set before this is called.
                control = MainPanel.Controls.OfType<WorkbenchControl>().Where(c => c.GetType() == type).Select(item => item).FirstOrDefault();
            }
            if (control != null)
                return (IWorkbenchControl)control;
            else
                return null;
        }

        private void SetVisible(Control control, bool visible)
        {
            // Marshals the change through the form's InvokeOnUIThread helper instead of setting
            // the property from the calling thread.
            ParentForm.InvokeOnUIThread(() => control.Visible = visible);
        }

        private void DefaultRibbonVisibility()
        {
            // Hides both context-specific ribbon items before Navigate shows the page that belongs
            // to the new control, so only one control's ribbon is visible at a time.
            ParentForm.ribbonPageCategory2.Visible = false;
            ParentForm.page_colorAssist.Visible = false;
        }

        private void SetRibbonVisibility(RibbonPage page)
        {
            page.Visible = true;
            // Also selects the page, so the ribbon switches to the tab of the control that was
            // just shown.
            ParentForm.Ribbon.SelectedPage = page;
        }


        /// <summary>
        /// Updates current control.
        /// </summary>
        public void UpdateCurrentControl()
        {
            // Does nothing until a navigation has completed, because there is no control to
            // refresh yet.
            if (CurrentManagerThreadControl == null || CurrentControl == null) return;
            ParentForm.ShowWaitForm();
            // The continuation runs whatever the outcome, so the wait form shown above is always
            // hidden by OnManagerTaskComplete.
            Task managerTask = Task.Factory.StartNew(() => NotifyUpdateControl(), _cancelToken, TaskCreationOptions.None, ParentForm.UITaskScheduler).ContinueWith((task) => OnManagerTaskComplete(task));
        }

        /// <summary>
        /// Reads the _cancelToken field when it runs, so it uses whatever token is current at that
        /// moment, and throws if cancellation is requested before or after the control's own
        /// update.
        /// </summary>
        private void NotifyUpdateControl()
        {
            if (_cancelToken.IsCancellationRequested)
            {
                _cancelToken.ThrowIfCancellationRequested();
            }

            ((IWorkbenchControl)CurrentControl).UpdateControl(_cancelToken);

            if (_cancelToken.IsCancellationRequested)
            {
                _cancelToken.ThrowIfCancellationRequested();
            }
        }

        private void OnManagerTaskComplete(Task task)
        {
            if (task.Exception != null)
            {
                // Compares the exact type, so only a plain OperationCanceledException triggers the
                // log and CancelLoading; other failures just fall through to hiding the wait form.
                if (task.Exception.Flatten().InnerException.GetType() == typeof(OperationCanceledException))
                {
                    logger.LogException(LogLevel.Info, string.Format("Task {0} was cancelled.", CurrentControl.Name), task.Exception);
                    ParentForm.CancelLoading();
                }
            }
            // Runs for success, cancellation and failure alike.
            ParentForm.HideWaitForm();
        }

        /// <summary>
        /// Navigates to the specified type.
        /// </summary>
        /// <param name="controlType">Type of the control.</param>
        public void Navigate(Type controlType)
        {
            // MainPanel is filled in lazily in case the manager was built before the form's panel
            // existed.
            if (MainPanel == null)
                if (ParentForm != null)
                    MainPanel = ParentForm.MainPanel;
            if (MainPanel == null)
                return;
            // Starts each navigation with a fresh token, so an earlier Cancel does not immediately
            // cancel this one.
            ResetCancelToken();
            Task task = null;
            // The whole body runs on the form's UI task scheduler because it creates, adds and
            // reorders controls.
            task = Task.Factory.StartNew(() =>
            {
                ParentForm.ShowWaitForm();

                //get any existing instances on the page.
                IWorkbenchControl control = FindWorkbenchControl(controlType);
                // Drawing stays suspended while controls are added or reordered, and is resumed
                // near the end of the body.
                ParentForm.SuspendDrawing();

                if (control != null)
                {
                    SetVisible((WorkbenchControl)control, true);
                    ((WorkbenchControl)control).BringToFront();

                    CurrentControl = (WorkbenchControl)control;
                    // A reused control is refreshed here with the current token; newly created
                    // controls are not refreshed here, apart from the cardRegistration case below.
                    control.UpdateControl(_cancelToken);

                }
                else
                {
                    //create new instance of the required type.
                    Control newControl;
                    // Each named type is looked up by full name; if Classes.Global already holds
                    // an instance, that instance is reused instead of creating a new one. For
                    // example, "Workbench.UI.Options" reuses Classes.Global.OptionsApp when it is
                    // set.
                    if (controlType.FullName == "Workbench.UI.CardSamples")
                    {
                        if (Classes.Global.CardSamplesApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.CardSamplesApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.cardRegistration")
                    {
                        if (Classes.Global.SwiftIDApp == null)
                        {
                            // This is the only branch that refreshes a newly created control
                            // before it is added to the panel.
                            newControl = (Control)Activator.CreateInstance(controlType);
                            ((IWorkbenchControl)newControl).UpdateControl(_cancelToken);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.SwiftIDApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.Updates")
                    {
                        if (Classes.Global.UpdatesApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.UpdatesApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.ColorAssist")
                    {
                        if (Classes.Global.ColorAssistApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.ColorAssistApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.PrinterInformation")
                    {
                        if (Classes.Global.PrinterInformationApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.PrinterInformationApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.Encoding")
                    {
                        if (Classes.Global.EncodingApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.EncodingApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.InhibitPanel")
                    {
                        if (Classes.Global.InhibitPanelApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.InhibitPanelApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.SecureImaging")
                    {
                        if (Classes.Global.SecureImagingApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.SecureImagingApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.PRNViewer")
                    {
                        if (Classes.Global.PRNViewerApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.PRNViewerApp;
                        }
                    }
                    else if (controlType.FullName == "Workbench.UI.Options")
                    {
                        if (Classes.Global.OptionsApp == null)
                        {
                            newControl = (Control)Activator.CreateInstance(controlType);
                        }
                        else
                        {
                            newControl = (Control)Classes.Global.OptionsApp;
                        }
                    }
                    else
                    {
                        // Any other type needs a public parameterless constructor and must derive
                        // from WorkbenchControl, or the casts below throw and the failure reaches
                        // the continuation.
                        newControl = (Control)Activator.CreateInstance(controlType);
                    }




                    control = (IWorkbenchControl)newControl;
                    CurrentControl = (WorkbenchControl)control;

                    //configure control.
                    CurrentControl.Dock = DockStyle.Fill;
                    // Docked to fill the panel and added, so it covers any earlier controls once
                    // it is brought to the front.
                    MainPanel.Controls.Add(CurrentControl);
                    MainPanel.Controls[MainPanel.Controls.IndexOf(CurrentControl)].BringToFront();

                }
                // Recording the control here is what enables later UpdateCurrentControl calls.
                CurrentManagerThreadControl = CurrentControl;
                ParentForm.ResumeDrawing();
                ParentForm.HideWaitForm();
                // The ribbon is reset first and then the control's own page is shown, so a control
                // without an associated page leaves both optional ribbon items hidden.
                DefaultRibbonVisibility();
                if (CurrentControl.AssociatedRibbonPage != null)
                    SetRibbonVisibility(CurrentControl.AssociatedRibbonPage);
                if (ControlNavigationComplete != null)
                    ControlNavigationComplete(null, new EventArgs());
            }, _cancelToken, TaskCreationOptions.LongRunning, ParentForm.UITaskScheduler).ContinueWith(t =>
            {//task continuation from errors
                // Only failures are handled; if the body threw, the lines after the failure point,
                // including ResumeDrawing and HideWaitForm, did not run, and CancelLoading is
                // called instead.
                if (t.Exception != null)
                {
                    AggregateException ex = t.Exception.Flatten();
                    // CurrentControl may still name the control from the previous navigation if
                    // the failure came before it was reassigned; when it is null, the requested
                    // type name is logged instead.
                    if (CurrentControl != null)
                        logger.DebugException(string.Format("Error: {0}.", CurrentControl.Name), ex.InnerException);
                    else
                        logger.DebugException(string.Format("Error: {0}.", controlType.ToString()), ex.InnerException);
                    ParentForm.CancelLoading();
                }
            });
        }
    }
}
