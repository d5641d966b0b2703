using System;
using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>
    /// A softkey. A click (or PerformClick) raises Command; a Push item first toggles Checked, a
    /// RadioButton item first checks itself and unchecks its RadioButton siblings.
    /// </summary>
    public class VelretorMenuItem : MenuItem
    {
        public enum tItemMode
        {
            Button,
            Command,
            ComExec,
            Push,
            RadioButton,
            VisibleEnabled
        }

        public delegate void tCommand();

        public event tCommand Command;

        public tItemMode Type = tItemMode.Button;

        public Image MenuImage;

        protected override void OnClick(EventArgs e)
        {
            if (Type == tItemMode.Push)
                Checked = !Checked;
            else if (Type == tItemMode.RadioButton)
            {
                if (Parent != null)
                    foreach (MenuItem item in Parent.MenuItems)
                        if (item != this && item is VelretorMenuItem && ((VelretorMenuItem)item).Type == tItemMode.RadioButton)
                            item.Checked = false;
                Checked = true;
            }
            base.OnClick(e);
            if (Command != null)
                Command();
        }
    }
}
