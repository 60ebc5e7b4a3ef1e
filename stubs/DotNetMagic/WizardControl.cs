// Stand-in for the commercial DotNetMagic WizardControl, written from Form1's calls: a header with the
// wizard's title and the page's subtitle, one page at a time, and a row of Back, Next, Cancel, Close
// and Update buttons. Back and Next raise their events, then move one page from SelectedIndex as the
// handlers left it; Cancel, Close and Update only raise theirs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.DotNetMagic.Controls
{
    public class WizardControl : Panel
    {
        private readonly Panel _panelTop = new Panel();
        private readonly Panel _panelBottom = new Panel();
        private readonly Panel _panelPages = new Panel();
        private readonly Label _title = new Label();
        private readonly Label _subTitle = new Label();
        private readonly Button _back = new Button(), _next = new Button(), _cancel = new Button(), _close = new Button(), _update = new Button();
        private readonly WizardPageCollection _pages;
        private Status _showClose = Status.Yes, _showUpdate = Status.Yes;
        private int _selectedIndex;

        public event CancelEventHandler BackClick;
        public event CancelEventHandler NextClick;
        public event EventHandler CancelClick;
        public event EventHandler CloseClick;
        public event EventHandler UpdateClick;

        public WizardControl()
        {
            _pages = new WizardPageCollection(this);
            _title.Font = new Font(Font, FontStyle.Bold);
            _title.SetBounds(8, 6, 480, 20);
            _subTitle.SetBounds(24, 32, 460, 20);
            _panelTop.Dock = DockStyle.Top;
            _panelTop.Controls.Add(_title);
            _panelTop.Controls.Add(_subTitle);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Padding = new Padding(4, 10, 4, 4);
            buttons.Controls.AddRange(new Control[] { _update, _close, _cancel, _next, _back });
            _panelBottom.Dock = DockStyle.Bottom;
            _panelBottom.Controls.Add(buttons);

            _panelPages.Dock = DockStyle.Fill;
            Controls.Add(_panelPages);
            Controls.Add(_panelBottom);
            Controls.Add(_panelTop);

            _back.Click += delegate { Move(BackClick, -1); };
            _next.Click += delegate { Move(NextClick, 1); };
            _cancel.Click += delegate { if (CancelClick != null) CancelClick(this, EventArgs.Empty); };
            _close.Click += delegate { if (CloseClick != null) CloseClick(this, EventArgs.Empty); };
            _update.Click += delegate { if (UpdateClick != null) UpdateClick(this, EventArgs.Empty); };
        }

        public Panel HeaderPanel { get { return _panelTop; } }
        public Panel TrailerPanel { get { return _panelBottom; } }
        public WizardPageCollection WizardPages { get { return _pages; } }

        public string Title { get { return _title.Text; } set { _title.Text = value; } }
        public string ButtonBackText { get { return _back.Text; } set { _back.Text = value; } }
        public string ButtonNextText { get { return _next.Text; } set { _next.Text = value; } }
        public string ButtonCancelText { get { return _cancel.Text; } set { _cancel.Text = value; } }
        public string ButtonCloseText { get { return _close.Text; } set { _close.Text = value; } }
        public string ButtonUpdateText { get { return _update.Text; } set { _update.Text = value; } }
        /// <summary>
        /// ShowFinishButton and ShowHelpButton are only stored in this stub, which has no Finish or
        /// Help button for them to show or hide, unlike DotNetMagic's WizardControl, which shows or
        /// hides those buttons by these properties.
        /// </summary>
        public Status ShowFinishButton { get; set; }
        public Status ShowHelpButton { get; set; }

        public Status ShowCloseButton
        {
            get { return _showClose; }
            set { _showClose = value; _close.Visible = value == Status.Yes; }
        }

        public Status ShowUpdateButton
        {
            get { return _showUpdate; }
            set { _showUpdate = value; _update.Visible = value == Status.Yes; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { _selectedIndex = value; ShowSelectedPage(); }
        }

        private void Move(CancelEventHandler handler, int step)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (handler != null) handler(this, e);
            int index = _selectedIndex + step;
            if (!e.Cancel && index >= 0 && index < _pages.Count) SelectedIndex = index;
        }

        internal void ShowSelectedPage()
        {
            for (int i = 0; i < _pages.Count; i++)
            {
                WizardPage page = _pages[i];
                if (page.Parent != _panelPages)
                {
                    page.Dock = DockStyle.Fill;
                    _panelPages.Controls.Add(page);
                }
                page.Visible = i == _selectedIndex;
                if (i == _selectedIndex) _subTitle.Text = page.SubTitle;
            }
        }
    }

    public class WizardPageCollection
    {
        private readonly WizardControl _owner;
        private readonly List<WizardPage> _pages = new List<WizardPage>();

        internal WizardPageCollection(WizardControl owner) { _owner = owner; }

        internal int Count { get { return _pages.Count; } }
        internal WizardPage this[int index] { get { return _pages[index]; } }

        public void AddRange(WizardPage[] pages)
        {
            _pages.AddRange(pages);
            _owner.ShowSelectedPage();
        }
    }
}
