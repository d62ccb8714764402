// Stand-in for Microsoft.WindowsCE.Forms.InputPanel (the handheld's soft keyboard, which this machine doesn't have).
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public event EventHandler EnabledChanged;

        /// <summary>
        /// Whether the soft keyboard is shown. Only the state is kept; a change raises EnabledChanged as on the device.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                if (enabled == value)
                {
                    return;
                }
                enabled = value;
                if (EnabledChanged != null)
                {
                    EnabledChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
