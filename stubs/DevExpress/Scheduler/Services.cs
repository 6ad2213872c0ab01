// Stand-in for the DevExpress scheduler: the mouse-handler service that SchedulerControl routes its mouse input through.
using System.Windows.Forms;

namespace DevExpress.Services
{
    /// <summary>Receives the mouse input of a control that looks the service up with GetService.</summary>
    public interface IMouseHandlerService
    {
        void OnMouseDown(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
        void OnMouseWheel(MouseEventArgs e);
    }

    /// <summary>Hands every call on to the wrapped service; subclasses override what they change.</summary>
    public class MouseHandlerServiceWrapper : IMouseHandlerService
    {
        public MouseHandlerServiceWrapper(IMouseHandlerService service)
        {
            Service = service;
        }

        protected IMouseHandlerService Service { get; }

        public virtual void OnMouseDown(MouseEventArgs e) => Service?.OnMouseDown(e);
        public virtual void OnMouseMove(MouseEventArgs e) => Service?.OnMouseMove(e);
        public virtual void OnMouseUp(MouseEventArgs e) => Service?.OnMouseUp(e);
        public virtual void OnMouseWheel(MouseEventArgs e) => Service?.OnMouseWheel(e);
    }
}
