// Stand-in for the ActiveX spin button of the Microsoft Forms 2.0 library, which needs COM.
// A plain control: a click on its upper half raises SpinUp, on its lower half SpinDown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    public class AxSpinButton : Control, ISupportInitialize
    {
        public event EventHandler SpinUp;
        public event EventHandler SpinDown;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, Height / 2, ScrollButton.Up, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            ControlPaint.DrawScrollButton(e.Graphics, 0, Height / 2, Width, Height - Height / 2, ScrollButton.Down, Enabled ? ButtonState.Normal : ButtonState.Inactive);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < Height / 2)
                SpinUp?.Invoke(this, EventArgs.Empty);
            else
                SpinDown?.Invoke(this, EventArgs.Empty);
        }
    }
}
