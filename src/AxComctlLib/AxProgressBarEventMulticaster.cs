/*
 * Receives the progress bar's COM events through the IProgressBarEvents sink interface and
 * re-raises each one on the owning AxProgressBar as a .NET event. Each handler packs its arguments
 * into an event-args object and calls the parent's matching Raise method, passing the parent as
 * sender. For by-ref parameters it then copies the values back out of the args object, so .NET
 * handlers can change what the COM caller receives. The only state is the parent set in the
 * constructor.
 */
namespace AxComctlLib
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxProgressBarEventMulticaster : ComctlLib.IProgressBarEvents
    {
        /// <summary>
        /// Both the target of every Raise call and the sender passed with it.
        /// </summary>
        private AxProgressBar parent;

        public AxProgressBarEventMulticaster(AxProgressBar parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Mouse events pass their arguments by value, so nothing is copied back after raising.
            IProgressBarEvents_MouseDownEvent e = new IProgressBarEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            IProgressBarEvents_MouseMoveEvent e = new IProgressBarEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            IProgressBarEvents_MouseUpEvent e = new IProgressBarEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void Click()
        {
            // Click has no arguments, so plain EventArgs is raised.
            EventArgs e = new EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void OLEStartDrag(ref ComctlLib.DataObject data, ref int allowedEffects)
        {
            IProgressBarEvents_OLEStartDragEvent e = new IProgressBarEvents_OLEStartDragEvent(data, allowedEffects);
            this.parent.RaiseOnOLEStartDrag(this.parent, e);
            // The write-back must come after the Raise call: a handler that sets e.allowedEffects,
            // for example, changes the value the COM caller reads once this method returns.
            data = e.data;
            allowedEffects = e.allowedEffects;
        }

        public virtual void OLEGiveFeedback(ref int effect, ref bool defaultCursors)
        {
            IProgressBarEvents_OLEGiveFeedbackEvent e = new IProgressBarEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
            this.parent.RaiseOnOLEGiveFeedback(this.parent, e);
            effect = e.effect;
            defaultCursors = e.defaultCursors;
        }

        public virtual void OLESetData(ref ComctlLib.DataObject data, ref short dataFormat)
        {
            IProgressBarEvents_OLESetDataEvent e = new IProgressBarEvents_OLESetDataEvent(data, dataFormat);
            this.parent.RaiseOnOLESetData(this.parent, e);
            data = e.data;
            dataFormat = e.dataFormat;
        }

        public virtual void OLECompleteDrag(ref int effect)
        {
            IProgressBarEvents_OLECompleteDragEvent e = new IProgressBarEvents_OLECompleteDragEvent(effect);
            this.parent.RaiseOnOLECompleteDrag(this.parent, e);
            effect = e.effect;
        }

        /// <summary>
        /// Every one of the seven by-ref parameters is written back from e, including any a handler
        /// left unchanged.
        /// </summary>
        public virtual void OLEDragOver(ref ComctlLib.DataObject data, ref int effect, ref short button, ref short shift, ref float x, ref float y, ref short state)
        {
            IProgressBarEvents_OLEDragOverEvent e = new IProgressBarEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            data = e.data;
            effect = e.effect;
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
            state = e.state;
        }

        /// <summary>
        /// Follows the OLEDragOver pattern, with six parameters and no state.
        /// </summary>
        public virtual void OLEDragDrop(ref ComctlLib.DataObject data, ref int effect, ref short button, ref short shift, ref float x, ref float y)
        {
            IProgressBarEvents_OLEDragDropEvent e = new IProgressBarEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            data = e.data;
            effect = e.effect;
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
    }
}
