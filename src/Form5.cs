/*
 * A Windows Forms window with no logic of its own beyond setup and disposal.
 */
using System.Windows.Forms;

namespace kelimeoyunu
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
