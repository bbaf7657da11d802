/*
 * Stand-in for the outside MessageBoxManager library, which hooks the Windows message box to centre
 * it and change its font. Windows hooks are not available here: the settings are kept and the
 * message boxes show as usual.
 */
using System.Drawing;

public class MessageBoxManager
{
    public bool HookEnabled { get; set; }
    public bool CenterWindow { get; set; }
    public Font TextFont { get; set; }
}
