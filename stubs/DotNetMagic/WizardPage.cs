// Stand-in for the commercial DotNetMagic WizardPage: a Panel that keeps the properties Form1 sets.
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.DotNetMagic.Controls
{
    public enum Status { Yes, No }

    public class WizardPage : Panel
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string CaptionTitle { get; set; }
        public string ToolTip { get; set; }
        public bool FullPage { get; set; }
        public bool Selected { get; set; }
        public Color InactiveBackColor { get; set; }
        public Color InactiveTextBackColor { get; set; }
        public Color InactiveTextColor { get; set; }
        public Color SelectBackColor { get; set; }
        public Color SelectTextBackColor { get; set; }
        public Color SelectTextColor { get; set; }
    }
}
