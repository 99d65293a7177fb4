using System;
using System.Windows.Forms;

namespace CyriLio
{
    internal class WizardControl : TabControl
    {
        public WizardControl()
        {
            this.TabStop = false;
        }

        protected override void WndProc(ref Message m)
        {
            // Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == 0x1328 && !this.DesignMode)
            {
                m.Result = (IntPtr)1;
                return;
            }

            // Continue to default processing
            base.WndProc(ref m);
        }
    }
}
