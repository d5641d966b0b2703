using System.ComponentModel;
using System.Windows.Forms;

namespace CalraDor
{
    /// <summary>
    /// This class define Touchdevice specific additions to <see cref="TextBox"/> class.
    /// </summary>
    public class TouchEditBox : TextBox
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the TouchEditBox class.
        /// </summary>
        public TouchEditBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the TouchEditBox class.
        /// </summary>
        /// <param name="container">Add the class in components</param>
        public TouchEditBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Keypress emulation
        /// </summary>
        public void KeypressDelegate(KeyPressEventArgs e)
        {
            // Focus comes first so the emulated keys act on this box.
            this.Focus();
            // KeyDown and KeyUp always report Keys.C, whatever character is in e. Only the
            // KeyPress carries the real character.
            this.OnKeyDown(new KeyEventArgs(Keys.C));
            this.OnKeyPress(e);
            this.OnKeyUp(new KeyEventArgs(Keys.C));
            // Forces a repaint because the text was changed without real input.
            this.Invalidate();
        }
    }
}
