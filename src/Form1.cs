/*
 * A Windows Forms window that only sets itself up and disposes its components container.
 */
using System.Windows.Forms;

namespace kelimeoyunu
{
    public partial class Form1 : Form
    {
        
        public Form1()
        {
            InitializeComponent();
        }

        
        protected override void Dispose(bool disposing)
        {
            // Skipped on finalizer calls, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
