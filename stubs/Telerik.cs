// Stand-in for Telerik UI for WinForms (RadToggleSwitch, RadTrackBar), which no package registry
// here serves. Only the members the project's forms use; each control draws itself plainly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Base of the two controls: the designers set ThemeName and call BeginInit/EndInit.
    /// </summary>
    public class RadControl : Control, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// On/off switch: a click toggles Value, and each change raises ValueChanged.
    /// </summary>
    public class RadToggleSwitch : RadControl
    {
        private bool value;

        public event EventHandler ValueChanged;

        public bool Value
        {
            get { return this.value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                this.Invalidate();
                if (this.ValueChanged != null)
                    this.ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Value = !this.Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = this.ClientRectangle;
            r.Width -= 1;
            r.Height -= 1;
            using (Brush back = new SolidBrush(this.value ? Color.SeaGreen : Color.LightGray))
                e.Graphics.FillRectangle(back, r);
            int knob = r.Height;
            int x = this.value ? r.Right - knob : r.Left;
            e.Graphics.FillRectangle(Brushes.White, x + 2, r.Top + 2, knob - 3, knob - 3);
            e.Graphics.DrawRectangle(Pens.Gray, r);
        }
    }

    /// <summary>
    /// Horizontal slider: Value stays within Minimum..Maximum, a press or drag sets it from the
    /// mouse position, and each change raises ValueChanged.
    /// </summary>
    public class RadTrackBar : RadControl
    {
        private float value;

        public event EventHandler ValueChanged;

        public float Minimum { get; set; }

        public float Maximum { get; set; } = 100;

        public float Value
        {
            get { return this.value; }
            set
            {
                float v = Math.Max(this.Minimum, Math.Min(this.Maximum, value));
                if (this.value == v)
                    return;
                this.value = v;
                this.Invalidate();
                if (this.ValueChanged != null)
                    this.ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.SetFromMouse(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                this.SetFromMouse(e.X);
        }

        private void SetFromMouse(int x)
        {
            float share = Math.Max(0, Math.Min(1, (float)x / Math.Max(1, this.Width - 1)));
            this.Value = (float)Math.Round(this.Minimum + share * (this.Maximum - this.Minimum));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int mid = this.Height / 2;
            e.Graphics.DrawLine(Pens.Gray, 0, mid, this.Width - 1, mid);
            float range = this.Maximum - this.Minimum;
            int x = range > 0 ? (int)((this.value - this.Minimum) / range * (this.Width - 9)) : 0;
            e.Graphics.FillRectangle(Brushes.SteelBlue, x, mid - 6, 8, 12);
        }
    }
}
