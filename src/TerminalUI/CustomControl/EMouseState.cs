/*
 * Mouse states for a custom control, numbered 0 (Normal) through 4 (Leave).
 */
using System.Windows.Forms;

namespace TerminalUI.CustomControl
{
    public enum EMouseState
    { Normal, Move, Down, Up, Leave };
}
