using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiriRel
{
    /// <summary>
    /// Shows log lines as CMessages writes them: a header with the From date field at the left, a
    /// free slot in the middle (GetBoundsForCenter) and the To date field at the right; below it
    /// the list of lines, or in its place the monitor diagram.
    /// </summary>
    public class LogViewerControl : UserControl
    {
        private const string TimeFormat = "yyyy.MM.dd HH:mm:ss.ffff";
        private const string FieldFormat = "yyyy.MM.dd HH:mm:ss";
        private static readonly string[] Breaks = { "\r\n", "\n", "\r" };
        /// <summary>A line's Key, or a field's value, that holds no time.</summary>
        private static readonly DateTime NoTime = DateTime.MinValue;

        /// <summary>
        /// A line as read. Key is its own time; a line without one (a path, the rest of a
        /// multi-line text) takes the time of the last timed line before it, or with none before
        /// it the first one after it; without any its Key is NoTime and it passes every bound.
        /// </summary>
        private sealed class Line
        {
            public string Text;
            public DateTime Key;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>Live lines are taken only in the Current and All views.</summary>
        private enum View { Current, All, File, FromTo }

        public delegate void EventItemsClickDelegate(int senderInd, bool dclick, EventArgs e);

        /// <summary>1 From field, 2 To field (click false, double click true); 3 the diagram hid
        /// itself; 4 the diagram's visibility differs from what was asked.</summary>
        public event EventItemsClickDelegate EventItemsClick;

        /// <summary>Raised when the control enters the current or the all view: the host subscribes to
        /// CMessages.EventNewCurrentLine and passes the lines to SetNewCurrentLine.</summary>
        public event EventHandler EventSetCurrentLine;

        private readonly Panel header = new Panel();
        private readonly Label labelFrom = new Label();
        private readonly Label labelTo = new Label();
        private readonly ListBox list = new ListBox();
        private readonly Panel diagram = new Panel();

        private List<Line> lines = new List<Line>();
        private View view = View.Current;
        private bool fromOn;
        private bool toOn;
        private bool newestFirst;
        private bool diagramOn;
        private DateTime fromTime = NoTime;
        private DateTime toTime = NoTime;
        private Form parentForm;
        private Color styleBack = SystemColors.Window;
        private Color styleFore = SystemColors.WindowText;

        public LogViewerControl()
        {
            labelFrom.BorderStyle = BorderStyle.FixedSingle;
            labelTo.BorderStyle = BorderStyle.FixedSingle;
            labelFrom.TextAlign = ContentAlignment.MiddleCenter;
            labelTo.TextAlign = ContentAlignment.MiddleCenter;
            labelFrom.Click += new EventHandler(labelFrom_Click);
            labelFrom.DoubleClick += new EventHandler(labelFrom_DoubleClick);
            labelTo.Click += new EventHandler(labelTo_Click);
            labelTo.DoubleClick += new EventHandler(labelTo_DoubleClick);
            header.Dock = DockStyle.Top;
            header.Controls.Add(labelFrom);
            header.Controls.Add(labelTo);

            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.HorizontalScrollbar = true;

            diagram.Dock = DockStyle.Fill;
            diagram.Visible = false;
            diagram.Paint += new PaintEventHandler(DiagramPaint);
            diagram.Resize += new EventHandler(diagram_Resize);
            diagram.Click += new EventHandler(diagram_Click);

            // The header is added last, so it docks first and the list or diagram fills the rest.
            Controls.Add(list);
            Controls.Add(diagram);
            Controls.Add(header);
            Arrange();
            ShowFields();
        }

        //=========================================================================
        #region Files and views

        /// <summary>Reads and shows a log or exported file; the bounds are reset and live lines
        /// ignored. Null or "" does nothing; a read error is reported and the old list stays.</summary>
        public void FileImport(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            List<string> texts;
            try
            {
                texts = ReadLines(path);
            }
            catch (IOException ex)
            {
                ShowError(ex);
                return;
            }
            catch (UnauthorizedAccessException ex)
            {
                ShowError(ex);
                return;
            }
            fromOn = false;
            toOn = false;
            SetLines(MakeLines(texts, NoTime), View.File);
            // The file is read in the list: it takes the focus, and with it the mouse wheel (a file
            // dialog closing leaves the focus nowhere).
            list.Focus();
        }

        /// <summary>Writes the lines that pass the bounds, in file order, as UTF-16 with \r\n,
        /// overwriting the file; FileImport reads it back.</summary>
        public void FileExport(string path)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(path, false, Encoding.Unicode))
                {
                    foreach (Line l in lines)
                    {
                        if (Passes(l))
                        {
                            sw.Write(l.Text + "\r\n");
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                ShowError(ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                ShowError(ex);
            }
        }

        private void ShowError(Exception ex)
        {
            NCTlib.VELRETORMessageBox.Show(parentForm != null ? parentForm : FindForm(), ex.Message);
        }

        /// <summary>Shows the lines CMessages wrote to the file it has open, and takes live lines.</summary>
        public void GetStateCurrent()
        {
            SetLines(MakeLines(CMessages.LogList.ToArray(), NoTime), View.Current);
            if (EventSetCurrentLine != null)
            {
                EventSetCurrentLine(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows every log file, oldest first, then the open one; takes live lines.</summary>
        public void GetStateAll()
        {
            SetLines(ReadAll(), View.All);
            if (EventSetCurrentLine != null)
            {
                EventSetCurrentLine(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the lines of all log files whose time lies between the From and To
        /// fields' values (an empty field does not bound).</summary>
        public void GetStateFromTo()
        {
            List<Line> inRange = new List<Line>();
            foreach (Line l in ReadAll())
            {
                if (InRange(l, fromTime, toTime))
                {
                    inRange.Add(l);
                }
            }
            SetLines(inRange, View.FromTo);
        }

        /// <summary>Reset: no bound, the current view.</summary>
        public void SetLoad(bool load)
        {
            if (load)
            {
                fromOn = false;
                toOn = false;
                GetStateCurrent();
            }
        }

        /// <summary>Takes a line CMessages has just written, on any thread.</summary>
        public void SetNewCurrentLine(string line)
        {
            if (IsDisposed || line == null)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(SetNewCurrentLine), line);
                return;
            }
            if (view != View.Current && view != View.All)
            {
                return;
            }
            int rows = list.ClientSize.Height / Math.Max(1, list.ItemHeight);
            bool atEnd = list.TopIndex + rows >= list.Items.Count;
            foreach (Line l in MakeLines(new string[] { line }, lines.Count > 0 ? lines[lines.Count - 1].Key : NoTime))
            {
                lines.Add(l);
                if (!Passes(l))
                {
                    continue;
                }
                if (newestFirst)
                {
                    list.Items.Insert(0, l);
                }
                else
                {
                    list.Items.Add(l);
                }
            }
            if (atEnd && !newestFirst && list.Items.Count > 0)
            {
                list.TopIndex = list.Items.Count - 1;
            }
            diagram.Invalidate();
        }

        /// <summary>Flag kept by the hosts: true while they are subscribed to
        /// CMessages.EventNewCurrentLine.</summary>
        public bool SetrefreshLine;

        /// <summary>false: file order, newest at the bottom; true: newest first.</summary>
        public void SetDateOrder(bool newestFirst)
        {
            this.newestFirst = newestFirst;
            Refill();
        }

        private List<Line> ReadAll()
        {
            SortedList<long, string> files = new SortedList<long, string>();
            try
            {
                foreach (FileInfo fi in new DirectoryInfo(NCTlib.Config.PathLogs).GetFiles("*.log"))
                {
                    // The names are tick counts (CMessages.OpenNewLogFile); the file CMessages
                    // holds open cannot be read, its lines come from LogList below.
                    long ticks;
                    if (long.TryParse(fi.Name.Substring(0, fi.Name.Length - 4), NumberStyles.None, CultureInfo.InvariantCulture, out ticks)
                        && !files.ContainsKey(ticks) && !SamePath(fi.FullName, CMessages.LogFileFullName))
                    {
                        files.Add(ticks, fi.FullName);
                    }
                }
            }
            catch (IOException)
            {
                // no log folder yet
            }
            List<string> texts = new List<string>();
            foreach (string file in files.Values)
            {
                try
                {
                    texts.AddRange(ReadLines(file));
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            texts.AddRange(CMessages.LogList.ToArray());
            return MakeLines(texts, NoTime);
        }

        private static bool SamePath(string a, string b)
        {
            return !string.IsNullOrEmpty(b) && Path.GetFullPath(a) == Path.GetFullPath(b);
        }

        private static List<string> ReadLines(string path)
        {
            List<string> texts = new List<string>();
            using (StreamReader sr = new StreamReader(path, Encoding.Unicode, true))
            {
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    texts.Add(s);
                }
            }
            return texts;
        }

        private static List<Line> MakeLines(IEnumerable<string> texts, DateTime last)
        {
            List<Line> result = new List<Line>();
            foreach (string s in texts)
            {
                foreach (string t in s.TrimEnd('\r', '\n').Split(Breaks, StringSplitOptions.None))
                {
                    DateTime time;
                    if (t.Length >= TimeFormat.Length && DateTime.TryParseExact(t.Substring(0, TimeFormat.Length),
                        TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                    {
                        last = time;
                    }
                    Line l = new Line();
                    l.Text = t;
                    l.Key = last;
                    result.Add(l);
                }
            }
            // Lines before the first timed one (the errors CMessages writes at a file's top) take
            // its time.
            DateTime first = NoTime;
            foreach (Line l in result)
            {
                if (l.Key != NoTime)
                {
                    first = l.Key;
                    break;
                }
            }
            for (int i = 0; i < result.Count && result[i].Key == NoTime; i++)
            {
                result[i].Key = first;
            }
            return result;
        }

        private void SetLines(List<Line> newLines, View newView)
        {
            lines = newLines;
            view = newView;
            // A field whose bound is off starts at the first or last line's time; after
            // GetStateFromTo the fields keep the range that was asked for.
            if (newView != View.FromTo)
            {
                DateTime first = NoTime;
                DateTime last = NoTime;
                foreach (Line l in lines)
                {
                    if (l.Key != NoTime)
                    {
                        if (first == NoTime)
                        {
                            first = l.Key;
                        }
                        last = l.Key;
                    }
                }
                if (!fromOn)
                {
                    fromTime = first;
                }
                if (!toOn)
                {
                    toTime = last;
                }
            }
            Refill();
        }

        /// <summary>Fills the list with the lines that pass the bounds, in the chosen order; the
        /// selected line stays selected when it still passes.</summary>
        private void Refill()
        {
            Line selected = list.SelectedItem as Line;
            List<Line> shown = lines.FindAll(new Predicate<Line>(Passes));
            if (newestFirst)
            {
                shown.Reverse();
            }
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(shown.ToArray());
            list.EndUpdate();
            int index = selected == null ? -1 : list.Items.IndexOf(selected);
            if (index >= 0)
            {
                list.SelectedIndex = index;
            }
            else if (list.Items.Count > 0)
            {
                list.TopIndex = newestFirst ? 0 : list.Items.Count - 1;
            }
            ShowFields();
            diagram.Invalidate();
        }

        private bool Passes(Line l)
        {
            return InRange(l, fromOn ? fromTime : NoTime, toOn ? toTime : NoTime);
        }

        /// <summary>NoTime as a bound does not bound.</summary>
        private static bool InRange(Line l, DateTime from, DateTime to)
        {
            return l.Key == NoTime
                || ((from == NoTime || l.Key >= from) && (to == NoTime || l.Key <= to));
        }
        #endregion

        //=========================================================================
        #region Date bounds

        /// <summary>on: From takes the selected line's time (else keeps its value) and the list
        /// shows only the lines at or after it; off: the bound is removed.</summary>
        public void SetDateFrom(bool on)
        {
            SetBound(true, on);
        }

        /// <summary>on: To takes the selected line's time (else keeps its value) and the list shows
        /// only the lines at or before it; off: the bound is removed.</summary>
        public void SetDateTo(bool on)
        {
            SetBound(false, on);
        }

        /// <summary>Removes the From (true) or To (false) bound.</summary>
        public void SetDate(bool from)
        {
            SetBound(from, false);
        }

        /// <summary>Escape removes the active bound.</summary>
        public void SetKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && (fromOn || toOn))
            {
                fromOn = false;
                toOn = false;
                Refill();
            }
        }

        private void SetBound(bool from, bool on)
        {
            Line selected = list.SelectedItem as Line;
            if (on && selected != null && selected.Key != NoTime)
            {
                if (from)
                {
                    fromTime = selected.Key;
                }
                else
                {
                    toTime = selected.Key;
                }
            }
            if (from)
            {
                fromOn = on;
            }
            else
            {
                toOn = on;
            }
            Refill();
        }

        private void ShowFields()
        {
            labelFrom.Text = fromTime != NoTime ? fromTime.ToString(FieldFormat, CultureInfo.InvariantCulture) : "";
            labelTo.Text = toTime != NoTime ? toTime.ToString(FieldFormat, CultureInfo.InvariantCulture) : "";
            labelFrom.BackColor = fromOn ? SystemColors.Highlight : styleBack;
            labelFrom.ForeColor = fromOn ? SystemColors.HighlightText : styleFore;
            labelTo.BackColor = toOn ? SystemColors.Highlight : styleBack;
            labelTo.ForeColor = toOn ? SystemColors.HighlightText : styleFore;
        }

        private void RaiseItemsClick(int senderInd, bool dclick)
        {
            if (EventItemsClick != null)
            {
                EventItemsClick(senderInd, dclick, EventArgs.Empty);
            }
        }

        private void labelFrom_Click(object sender, EventArgs e)
        {
            RaiseItemsClick(1, false);
        }

        private void labelFrom_DoubleClick(object sender, EventArgs e)
        {
            RaiseItemsClick(1, true);
        }

        private void labelTo_Click(object sender, EventArgs e)
        {
            RaiseItemsClick(2, false);
        }

        private void labelTo_DoubleClick(object sender, EventArgs e)
        {
            RaiseItemsClick(2, true);
        }
        #endregion

        //=========================================================================
        #region Diagram

        /// <summary>Shows (true) the diagram in the list's place, or the list again; with no line
        /// shown the diagram stays hidden and (4, false) is raised.</summary>
        public bool SetVisibleDiagram
        {
            set
            {
                bool show = value && list.Items.Count > 0;
                ShowDiagram(show);
                if (show != value)
                {
                    RaiseItemsClick(4, false);
                }
            }
        }

        public bool VisibleDiagram
        {
            get { return diagramOn; }
        }

        /// <summary>Whether the list is visible (hidden while the diagram is shown).</summary>
        public bool VisibleViewer
        {
            get { return list.Visible; }
        }

        /// <summary>Hides the diagram; with reset the bounds are removed too.</summary>
        public void SetViewBasicControl(bool reset)
        {
            ShowDiagram(false);
            if (reset)
            {
                fromOn = false;
                toOn = false;
            }
            Refill();
        }

        private void ShowDiagram(bool show)
        {
            diagramOn = show;
            diagram.Visible = show;
            list.Visible = !show;
            diagram.Invalidate();
        }

        private void diagram_Resize(object sender, EventArgs e)
        {
            diagram.Invalidate();
        }

        private void diagram_Click(object sender, EventArgs e)
        {
            ShowDiagram(false);
            RaiseItemsClick(3, false);
        }

        /// <summary>Bars of the shown lines counted per time slot between the first and the last
        /// time, with the largest count at the top left and the two times below.</summary>
        private void DiagramPaint(object sender, PaintEventArgs e)
        {
            List<DateTime> times = new List<DateTime>();
            foreach (Line l in list.Items)
            {
                if (l.Key != NoTime)
                {
                    times.Add(l.Key);
                }
            }
            int fh = Font.Height;
            Rectangle r = Rectangle.Inflate(diagram.ClientRectangle, -4, -4);
            if (times.Count == 0 || r.Width < 20 || r.Height < 3 * fh)
            {
                return;
            }
            times.Sort();
            DateTime t0 = times[0];
            DateTime t1 = times[times.Count - 1];
            int n = Math.Min(48, r.Width / 10);
            int[] counts = new int[n];
            int max = 1;
            foreach (DateTime t in times)
            {
                int i = Math.Min(n - 1, (int)((double)(t - t0).Ticks / ((t1 - t0).Ticks + 1) * n));
                max = Math.Max(max, ++counts[i]);
            }
            int top = r.Top + fh;
            int bottom = r.Bottom - fh;
            float w = r.Width / (float)n;
            using (Brush brush = new SolidBrush(styleFore))
            {
                for (int i = 0; i < n; i++)
                {
                    float h = (float)counts[i] * (bottom - top) / max;
                    e.Graphics.FillRectangle(brush, r.Left + i * w + 1, bottom - h, Math.Max(1, w - 2), h);
                }
                string end = t1.ToString(FieldFormat, CultureInfo.InvariantCulture);
                e.Graphics.DrawString(max.ToString(CultureInfo.InvariantCulture), Font, brush, r.Left, r.Top);
                e.Graphics.DrawString(t0.ToString(FieldFormat, CultureInfo.InvariantCulture), Font, brush, r.Left, bottom);
                e.Graphics.DrawString(end, Font, brush, r.Right - e.Graphics.MeasureString(end, Font).Width, bottom);
            }
        }
        #endregion

        //=========================================================================
        #region Host

        /// <summary>Keeps the form for GetBoundsForCenter and as owner of message boxes.</summary>
        public void SetParentForm(Form f)
        {
            parentForm = f;
        }

        /// <summary>Colours of the control, the list, the diagram and the fields; a bound that is
        /// on is shown in the highlight colours.</summary>
        public void SetMyFormStyle(Color back, Color fore)
        {
            styleBack = back;
            styleFore = fore;
            BackColor = back;
            ForeColor = fore;
            header.BackColor = back;
            list.BackColor = back;
            list.ForeColor = fore;
            diagram.BackColor = back;
            ShowFields();
            diagram.Invalidate();
        }

        /// <summary>The header's middle slot shrunk by offs on every side, in this control's
        /// coordinates or (toParentForm) in the client coordinates of the form given to
        /// SetParentForm.</summary>
        public Rectangle GetBoundsForCenter(int offs, bool toParentForm)
        {
            Rectangle r = Rectangle.FromLTRB(labelFrom.Right, 0, labelTo.Left, header.Height);
            r.Inflate(-offs, -offs);
            r.Offset(header.Location);
            if (toParentForm)
            {
                for (Control c = this; c != null && c != parentForm && !(c is Form); c = c.Parent)
                {
                    r.Offset(c.Location);
                }
            }
            return r;
        }

        /// <summary>Scrolls the list by delta/120 notches.</summary>
        public void MouseWheelEvent(MouseEventArgs e, int clicks, int delta)
        {
            if (list.Items.Count == 0)
            {
                return;
            }
            int rows = delta / 120 * Math.Max(1, SystemInformation.MouseWheelScrollLines);
            list.TopIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.TopIndex - rows));
        }

        public void ControlActiv()
        {
            list.Focus();
        }

        public void ControlDeActiv()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Arrange();
        }

        /// <summary>The fields get the width of a time but leave at least 100 pixels between
        /// them; the header is at least 32 high, so the slot takes an 86x20 button.</summary>
        private void Arrange()
        {
            int width = TextRenderer.MeasureText("0000.00.00 00:00:00", Font).Width + 12;
            width = Math.Max(0, Math.Min(width, (ClientSize.Width - 100) / 2));
            header.Height = Math.Max(Font.Height + 10, 32);
            labelFrom.Bounds = new Rectangle(0, 0, width, header.Height);
            labelTo.Bounds = new Rectangle(ClientSize.Width - width, 0, width, header.Height);
        }
        #endregion
    }
}
