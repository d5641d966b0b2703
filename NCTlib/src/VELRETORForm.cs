using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>
    /// What a form shows on the softkey bar: its menu, the form that owns it and the form to
    /// return to, in the colours of the bar's buttons.
    /// </summary>
    public class SoftKeyMenu
    {
        public Color ButtonBackColor = SystemColors.Control;
        public Color ButtonBorderColor = SystemColors.ControlDark;
        public Color ButtonForeColor = SystemColors.ControlText;
        public Color ButtonSelectedColor = SystemColors.Highlight;

        public VELRETORFormBase ThisForm;
        public VELRETORFormBase ParentForm;

        /// <summary>The menu to go back to.</summary>
        public Menu ParentMenu;

        /// <summary>The menu whose items the softkeys show.</summary>
        public Menu ActiveMenu;
    }

    /// <summary>The base of every HMI form.</summary>
    public class VELRETORFormBase : Form
    {
        private static int formCount = 0;

        /// <summary>The softkey bar (a VELRETORSoftKeyForm) this form shows its menu on.</summary>
        public Form softkeyForm;

        public SoftKeyMenu skeyAllMenu;

        /// <summary>The form's softkeys.</summary>
        public MainMenu mainMenuVELRETOR = new MainMenu();

        /// <summary>Values the form hands back to its caller, by index (see SetFormProperties).</summary>
        public readonly SortedList<int, string> FormProperties = new SortedList<int, string>();

        /// <summary>The channel the form belongs to; -1 for none.</summary>
        public int ChannelIndex;

        public bool AutoDrawCaption = true;
        public bool MultiChannel = true;
        public bool SendShowKeyboardVisible;

        /// <summary>A number that tells this form from the others.</summary>
        public readonly int Index = ++formCount;

        public VELRETORFormBase()
        {
            // HMI windows are placed by their own code.
            StartPosition = FormStartPosition.Manual;
            skeyAllMenu = new SoftKeyMenu();
            skeyAllMenu.ThisForm = this;
            skeyAllMenu.ActiveMenu = mainMenuVELRETOR;
        }

        /// <summary>Set once the form is disposed.</summary>
        public bool DisposedForm
        {
            get { return disposedForm; }
        }
        private bool disposedForm;

        public void SetFormProperties(int index, string value)
        {
            FormProperties[index] = value;
        }

        public void SetFormPropertiesClear()
        {
            FormProperties.Clear();
        }

        public virtual void ShowWindow()
        {
            Show();
            Activate();
        }

        protected override void Dispose(bool disposing)
        {
            disposedForm = true;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// An HMI window: it has a timer, closes only when CloseReally is set (else it hides), and
    /// hands the mouse wheel to MouseWheelEvent.
    /// </summary>
    public class VELRETORForm : VELRETORFormBase
    {
        public delegate void TimerEvent(object sender, EventArgs e);

        private Timer timer = new Timer();
        private bool disposedAll;

        protected bool isTouchForm;
        protected Point pLocation;

        public bool CloseReally;
        public bool XPLocationExamine = true;
        public bool SetMultiChannel = true;
        public bool SendShowKeyboard = true;
        public bool ServiceWindow;
        public string HelpId = "";

        public VELRETORForm()
        {
            timer.Tick += new EventHandler(timer_Tick);
        }

        public event TimerEvent TimerTick;

        public int TimerInterval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        public bool TimerEnabled
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        /// <summary>The form's caption without any marks added to Text.</summary>
        public virtual string Caption
        {
            get { return Text; }
        }

        /// <summary>True while the form is the active window.</summary>
        public bool Activ
        {
            get { return activ; }
        }
        private bool activ;

        /// <summary>True while the form is being built.</summary>
        public bool GetInitializeRunning
        {
            get { return false; }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (TimerTick != null)
                TimerTick(this, e);
        }

        protected virtual void MaximumFormSize()
        {
        }

        protected virtual void OriginalFormSize()
        {
        }

        public virtual void CheckLocation()
        {
        }

        public virtual void LocationExamine()
        {
        }

        /// <summary>Releases what the form holds; runs once, when the form is disposed.</summary>
        public virtual void DisposeAll()
        {
            timer.Enabled = false;
        }

        public virtual void MouseWheelEvent(MouseEventArgs e, int Clicks, int Delta)
        {
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            MouseWheelEvent(e, e.Clicks, e.Delta);
            base.OnMouseWheel(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            activ = true;
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            activ = false;
            base.OnDeactivate(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            if (!CloseReally && !Modal)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && !disposedAll)
            {
                disposedAll = true;
                DisposeAll();
                timer.Dispose();
            }
        }
    }
}
