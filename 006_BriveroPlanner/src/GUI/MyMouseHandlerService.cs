/*
 * Wraps a DevExpress mouse handler service so that wheel events reach the wrapped handler only
 * while Control is not held.
 */
namespace Brivero.Planner.GUI
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Services;

    public class MyMouseHandlerService : MouseHandlerServiceWrapper
    {
        private IServiceProvider provider;

        public MyMouseHandlerService(IServiceProvider provider, IMouseHandlerService service) : base(service)
        {
            this.provider = provider;
        }

        public override void OnMouseWheel(MouseEventArgs e) //NOTE : WE used this for preventing scrolling to zoom 
        {
            // The modifier state comes from the keyboard at the time of the event, not from e;
            // with Ctrl down the wheel event is dropped.
            if ((Control.ModifierKeys & Keys.Control) == 0)
            {
                base.OnMouseWheel(e);
            }
        }
    }
}
