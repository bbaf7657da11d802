namespace Microsoft.Vbe.Interop.Forms
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class MdcToggleButtonEvents_SinkHelper : MdcToggleButtonEvents
    {
        
        /// <summary>
        /// Represents our own BeforeDragOverEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate = null;
        
        /// <summary>
        /// Represents our own BeforeDropOrPasteEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate = null;
        
        /// <summary>
        /// Represents our own ChangeEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_ChangeEventHandler m_ChangeDelegate = null;
        
        /// <summary>
        /// Represents our own ClickEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_ClickEventHandler m_ClickDelegate = null;
        
        /// <summary>
        /// Represents our own DblClickEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_DblClickEventHandler m_DblClickDelegate = null;
        
        /// <summary>
        /// Represents our own ErrorEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_ErrorEventHandler m_ErrorDelegate = null;
        
        /// <summary>
        /// Represents our own KeyDownEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_KeyDownEventHandler m_KeyDownDelegate = null;
        
        /// <summary>
        /// Represents our own KeyPressEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_KeyPressEventHandler m_KeyPressDelegate = null;
        
        /// <summary>
        /// Represents our own KeyUpEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_KeyUpEventHandler m_KeyUpDelegate = null;
        
        /// <summary>
        /// Represents our own MouseDownEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_MouseDownEventHandler m_MouseDownDelegate = null;
        
        /// <summary>
        /// Represents our own MouseMoveEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
        
        /// <summary>
        /// Represents our own MouseUpEventHandler for this instance.
        /// </summary>
        public MdcToggleButtonEvents_MouseUpEventHandler m_MouseUpDelegate = null;
        
        /// <summary>
        /// Represents the connection point's cookie for the _MdcToggleButtonEvents events we want to be notified about.
        /// </summary>
        public int m_dwCookie = 0;
        
        internal MdcToggleButtonEvents_SinkHelper()
        {
        }
        
        /// <summary>
        /// Called by the source object's <see cref="BeforeDragOverEventHandler"/> event.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean a, DataObject b, float c, float d, fmDragState e, ReturnEffect f, short g)
        {
            if ((m_BeforeDragOverDelegate != null))
            {
                m_BeforeDragOverDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="BeforeDropOrPasteEventHandler"/> event.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean a, fmAction b, DataObject c, float d, float e, ReturnEffect f, short g)
        {
            if ((m_BeforeDropOrPasteDelegate != null))
            {
                m_BeforeDropOrPasteDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="ChangeEventHandler"/> event.
        /// </summary>
        public void Change()
        {
            if ((m_ChangeDelegate != null))
            {
                m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="ClickEventHandler"/> event.
        /// </summary>
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="DblClickEventHandler"/> event.
        /// </summary>
        public void DblClick(ReturnBoolean a)
        {
            if ((m_DblClickDelegate != null))
            {
                m_DblClickDelegate(a);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="ErrorEventHandler"/> event.
        /// </summary>
        public void Error(short a, ReturnString b, int c, string d, string e, int f, ReturnBoolean g)
        {
            if ((m_ErrorDelegate != null))
            {
                m_ErrorDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="KeyDownEventHandler"/> event.
        /// </summary>
        public void KeyDown(ReturnInteger a, short b)
        {
            if ((m_KeyDownDelegate != null))
            {
                m_KeyDownDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="KeyPressEventHandler"/> event.
        /// </summary>
        public void KeyPress(ReturnInteger a)
        {
            if ((m_KeyPressDelegate != null))
            {
                m_KeyPressDelegate(a);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="KeyUpEventHandler"/> event.
        /// </summary>
        public void KeyUp(ReturnInteger a, short b)
        {
            if ((m_KeyUpDelegate != null))
            {
                m_KeyUpDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="MouseDownEventHandler"/> event.
        /// </summary>
        public void MouseDown(short a, short b, float c, float d)
        {
            if ((m_MouseDownDelegate != null))
            {
                m_MouseDownDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="MouseMoveEventHandler"/> event.
        /// </summary>
        public void MouseMove(short a, short b, float c, float d)
        {
            if ((m_MouseMoveDelegate != null))
            {
                m_MouseMoveDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// Called by the source object's <see cref="MouseUpEventHandler"/> event.
        /// </summary>
        public void MouseUp(short a, short b, float c, float d)
        {
            if ((m_MouseUpDelegate != null))
            {
                m_MouseUpDelegate(a, b, c, d);
            }
        }
    }
}
