using System;
using System.Drawing;
using System.Windows.Forms;
using JallaVo;
using NCTlib;

namespace CalraDor
{
    /// <summary>
    /// The licence's "additional time" dialog. The RT makes a request number for the controller;
    /// the code the maker gives for it is handed back to the RT, which alone decides. OK only
    /// when the RT accepts the code.
    /// </summary>
    public class SecurityExtForm : TouchForm
    {
        private Label labelRequest = new Label();
        private NumericTextBox textCode = new NumericTextBox();
        private Btn btnOk = new Btn();
        private Btn btnCancel = new Btn();

        public SecurityExtForm()
        {
            Text = ResourceMain.Security_lAddTime;
            ClientSizeMain = new Size(320, 110);
            StartPosition = FormStartPosition.CenterScreen;
            labelRequest.Bounds = new Rectangle(8, 8, 300, 24);
            textCode.Bounds = new Rectangle(8, 38, 300, 24);
            btnOk.Bounds = new Rectangle(8, 70, 140, 30);
            btnOk.Text = ResourceMain.miOK;
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Bounds = new Rectangle(168, 70, 140, 30);
            btnCancel.Text = ResourceMain.miCancel;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ClientPanel.Controls.AddRange(new Control[] { labelRequest, textCode, btnOk, btnCancel });

            string request = "";
            if (RtInterface.NV_ExtGen(ref request, false, false) >= 0)
                labelRequest.Text = request;
            else
                labelRequest.Text = ResourceMain.Security_iErr_Dev;
        }

        /// <summary>Hands the code to the RT; anything but acceptance (a result above 0) refuses it.</summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string code = textCode.Text;
            if (RtInterface.NV_ExtGen(ref code, true, false) > 0)
                DialogResult = DialogResult.OK;
            else
                VELRETORMessageBox.Show(this, CommonText.TextNotacceptCode);
        }
    }
}
