/*
 * A base WinForms user control that editor views derive from. It exposes an abort event whose
 * subscription list is updated without locks, and raises that event through OnStateChanged. Help
 * requests are routed to an external viewer by help topic. Empty virtual hooks let derived views
 * step into their initialization, styling and reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Installation
{
    /// <summary>
    /// Classe base derivata da DevExpress.XtraEditors.XtraUserControl.
    /// </summary>
    public partial class StyledUserControl : XtraUserControl, IEditorView
    {
        /// <summary>
        /// Backing delegate for AbortEvent. It stays null while nobody is subscribed.
        /// </summary>
        private EventHandler<ChangedEventArgs> EAbortRich;

        protected bool Initialized = false;
        public StyledUserControl()
            : base()
        {
            InitializeComponent();
        }

        public event EventHandler<ChangedEventArgs> AbortEvent
        {
            add
            {
                EventHandler<ChangedEventArgs> apiPreviousHandler;
                EventHandler<ChangedEventArgs> currentEventHandler = this.EAbortRich;
                // Retry loop. If another thread replaces the field between the read and the
                // exchange, CompareExchange returns the newer value. That value differs from
                // apiPreviousHandler, so the combine is redone on it and no subscriber is lost.
                do
                {
                    apiPreviousHandler = currentEventHandler;
                    EventHandler<ChangedEventArgs> jsCombinedEventHandler = (EventHandler<ChangedEventArgs>)Delegate.Combine(apiPreviousHandler, value);
                    currentEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EAbortRich, jsCombinedEventHandler, apiPreviousHandler);
                }
                while (currentEventHandler != apiPreviousHandler);
            }
            remove
            {
                EventHandler<ChangedEventArgs> apiPreviousHandler;
                EventHandler<ChangedEventArgs> currentEventHandler = this.EAbortRich;
                do
                {
                    apiPreviousHandler = currentEventHandler;
                    // Removing a handler that is not subscribed leaves the list unchanged.
                    // Removing the last one yields null.
                    EventHandler<ChangedEventArgs> jsRemovedEventHandler = (EventHandler<ChangedEventArgs>)Delegate.Remove(apiPreviousHandler, value);
                    currentEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EAbortRich, jsRemovedEventHandler, apiPreviousHandler);
                }
                while (currentEventHandler != apiPreviousHandler);
            }
        }

        protected void OnStateChanged(ChangedEventArgs e)
        {
            // With no subscribers the field is null, so nothing is raised.
            if (EAbortRich != null)
            {
                EAbortRich(this, e);
            }
        }

        public void ShowHelp()
        {
            // HelpTopic starts as an empty string, so help opens only after a derived control
            // assigns a topic.
            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                ExternalViewer.ShowHelp(this.HelpTopic);
            }
        }

        public virtual void OnBeforeInitialize()
        {

        }

        public virtual void OnAfterInitialize()
        {

        }

        public virtual void OnStylesApplied()
        {

        }

        /// <summary>
        /// Defaults to false; derived controls may override it.
        /// </summary>
        public virtual bool IsStyleEnabled()
        {
            return (false);
        }

        public virtual void OnReset()
        {

        }

        /// <summary>
        /// Wired to HelpRequested in InitializeComponent, so pressing F1 on the control reaches
        /// ShowHelp.
        /// </summary>
        private void StyledUserControl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.ShowHelp();
        }
    }
}
