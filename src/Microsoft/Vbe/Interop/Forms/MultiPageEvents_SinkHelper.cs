/*
 * Receives a MultiPage control's events by implementing the MultiPageEvents interface and passes
 * each one on to a single delegate field of matching type. Each event method checks its own
 * delegate field. If the field is set, it invokes it with the same arguments in the same order; if
 * it is null, it returns and does nothing. So an instance with only one field set reacts to that
 * one event alone. The public cookie field and the delegate fields are filled in from outside the
 * class after construction; the constructor only clears them.
 */
namespace Microsoft.Vbe.Interop.Forms
{


using System;
using System.Runtime.InteropServices;

// Event Support Class
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class MultiPageEvents_SinkHelper : MultiPageEvents
{
    /// <summary>
    /// Holds the connection cookie. The constructor sets it to 0, and it is public so that the code
    /// registering this sink can record the value it receives.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Internal, so instances can be created only from within this assembly. The constructor leaves
    /// every handler unset, so no event is passed on until a field is assigned.
    /// </summary>
    internal MultiPageEvents_SinkHelper()
    {
        m_dwCookie = 0;
        
        // Fields are null by default anyway; the explicit assignments spell out the starting
        // state, where all seventeen delegates are null and every event method below returns at
        // once.
        m_AddControlDelegate = null;
        m_BeforeDragOverDelegate = null;
        m_BeforeDropOrPasteDelegate = null;
        m_ChangeDelegate = null;
        m_ClickDelegate = null;
        m_DblClickDelegate = null;
        m_ErrorDelegate = null;
        m_KeyDownDelegate = null;
        m_KeyPressDelegate = null;
        m_KeyUpDelegate = null;
        m_LayoutDelegate = null;
        m_MouseDownDelegate = null;
        m_MouseMoveDelegate = null;
        m_MouseUpDelegate = null;
        m_RemoveControlDelegate = null;
        m_ScrollDelegate = null;
        m_ZoomDelegate = null;
    }
    
    /// <summary>
    /// Target for the AddControl event. It is a plain public field, not an event, so assigning it
    /// replaces any earlier handler instead of adding to it.
    /// </summary>
    public MultiPageEvents_AddControlEventHandler m_AddControlDelegate;

    public void AddControl(System.Int32 Index, Control Control)
    {
        // The null check avoids invoking an unset delegate, which would throw
        // NullReferenceException; the else branch just returns, so the event is ignored.
        if (m_AddControlDelegate != null)
            m_AddControlDelegate( Index,  Control);
        else
            return;
    }

    
    public MultiPageEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;

    /// <summary>
    /// Passes all nine arguments unchanged, including the same Cancel and Effect objects the caller
    /// supplied, so the handler works on the caller's objects rather than on new ones.
    /// </summary>
    public void BeforeDragOver(System.Int32 Index, ReturnBoolean Cancel, Control Control, DataObject Data, System.Single X, System.Single Y, fmDragState DragState, ReturnEffect Effect, System.Int16 Shift)
    {
        if (m_BeforeDragOverDelegate != null)
            m_BeforeDragOverDelegate( Index,  Cancel,  Control,  Data,  X,  Y,  DragState,  Effect,  Shift);
        else
            return;
    }

    
    public MultiPageEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;

    public void BeforeDropOrPaste(System.Int32 Index, ReturnBoolean Cancel, Control Control, fmAction Action, DataObject Data, System.Single X, System.Single Y, ReturnEffect Effect, System.Int16 Shift)
    {
        if (m_BeforeDropOrPasteDelegate != null)
            m_BeforeDropOrPasteDelegate( Index,  Cancel,  Control,  Action,  Data,  X,  Y,  Effect,  Shift);
        else
            return;
    }

    
    public MultiPageEvents_ChangeEventHandler m_ChangeDelegate;

    public void Change()
    {
        if (m_ChangeDelegate != null)
            m_ChangeDelegate();
        else
            return;
    }

    
    public MultiPageEvents_ClickEventHandler m_ClickDelegate;

    public void Click(System.Int32 Index)
    {
        if (m_ClickDelegate != null)
            m_ClickDelegate( Index);
        else
            return;
    }

    
    public MultiPageEvents_DblClickEventHandler m_DblClickDelegate;

    public void DblClick(System.Int32 Index, ReturnBoolean Cancel)
    {
        if (m_DblClickDelegate != null)
            m_DblClickDelegate( Index,  Cancel);
        else
            return;
    }

    
    public MultiPageEvents_ErrorEventHandler m_ErrorDelegate;

    /// <summary>
    /// Passes all eight arguments through in their declared order and types; the handler's delegate
    /// type must match this parameter list exactly.
    /// </summary>
    public void Error(System.Int32 Number, System.Int16 Scode, ReturnString Source, System.Int32 Description, System.String HelpFile, System.String HelpContext, System.Int32 HelpContextID, ReturnBoolean CancelDisplay)
    {
        if (m_ErrorDelegate != null)
            m_ErrorDelegate( Number,  Scode,  Source,  Description,  HelpFile,  HelpContext,  HelpContextID,  CancelDisplay);
        else
            return;
    }

    
    public MultiPageEvents_KeyDownEventHandler m_KeyDownDelegate;

    public void KeyDown(ReturnInteger KeyCode, System.Int16 Shift)
    {
        if (m_KeyDownDelegate != null)
            m_KeyDownDelegate( KeyCode,  Shift);
        else
            return;
    }

    
    public MultiPageEvents_KeyPressEventHandler m_KeyPressDelegate;

    public void KeyPress(ReturnInteger KeyAscii)
    {
        if (m_KeyPressDelegate != null)
            m_KeyPressDelegate( KeyAscii);
        else
            return;
    }

    
    public MultiPageEvents_KeyUpEventHandler m_KeyUpDelegate;

    public void KeyUp(ReturnInteger KeyCode, System.Int16 Shift)
    {
        if (m_KeyUpDelegate != null)
            m_KeyUpDelegate( KeyCode,  Shift);
        else
            return;
    }

    
    public MultiPageEvents_LayoutEventHandler m_LayoutDelegate;

    public void Layout(System.Int32 Control)
    {
        if (m_LayoutDelegate != null)
            m_LayoutDelegate( Control);
        else
            return;
    }

    
    public MultiPageEvents_MouseDownEventHandler m_MouseDownDelegate;

    /// <summary>
    /// MouseDown, MouseMove and MouseUp share one parameter list (Button, Shift, Index, X, Y), and
    /// each forwards it only to its own delegate field.
    /// </summary>
    public void MouseDown(System.Int32 Button, System.Int16 Shift, System.Int16 Index, System.Single X, System.Single Y)
    {
        if (m_MouseDownDelegate != null)
            m_MouseDownDelegate( Button,  Shift,  Index,  X,  Y);
        else
            return;
    }

    
    public MultiPageEvents_MouseMoveEventHandler m_MouseMoveDelegate;

    public void MouseMove(System.Int32 Button, System.Int16 Shift, System.Int16 Index, System.Single X, System.Single Y)
    {
        if (m_MouseMoveDelegate != null)
            m_MouseMoveDelegate( Button,  Shift,  Index,  X,  Y);
        else
            return;
    }

    
    public MultiPageEvents_MouseUpEventHandler m_MouseUpDelegate;

    public void MouseUp(System.Int32 Button, System.Int16 Shift, System.Int16 Index, System.Single X, System.Single Y)
    {
        if (m_MouseUpDelegate != null)
            m_MouseUpDelegate( Button,  Shift,  Index,  X,  Y);
        else
            return;
    }

    
    public MultiPageEvents_RemoveControlEventHandler m_RemoveControlDelegate;

    public void RemoveControl(System.Int32 Index, Control Control)
    {
        if (m_RemoveControlDelegate != null)
            m_RemoveControlDelegate( Index,  Control);
        else
            return;
    }

    
    public MultiPageEvents_ScrollEventHandler m_ScrollDelegate;

    /// <summary>
    /// Seven arguments are forwarded in order; ScrollX and ScrollY are the caller's own objects,
    /// handed to the handler as received.
    /// </summary>
    public void Scroll(System.Int32 Index, fmScrollAction Action1, fmScrollAction Action2, System.Single ActionX, System.Single ActionY, ReturnSingle ScrollX, ReturnSingle ScrollY)
    {
        if (m_ScrollDelegate != null)
            m_ScrollDelegate( Index,  Action1,  Action2,  ActionX,  ActionY,  ScrollX,  ScrollY);
        else
            return;
    }

    
    public MultiPageEvents_ZoomEventHandler m_ZoomDelegate;

    /// <summary>
    /// Percent is passed by ref into the delegate, so a value the handler writes to it returns to
    /// the caller of Zoom; with no handler, the caller's value is left as it was.
    /// </summary>
    public void Zoom(System.Int32 Index, ref System.Int16 Percent)
    {
        if (m_ZoomDelegate != null)
            m_ZoomDelegate( Index, ref Percent);
        else
            return;
    }

}
}
