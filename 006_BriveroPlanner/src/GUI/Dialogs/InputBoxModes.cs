/*
 * Three input box modes: text, number and email; Text is the default zero.
 */
using DevExpress.XtraEditors;

namespace Brivero.Planner.GUI.Dialogs
{
    public enum InputBoxModes
    {
        Text,
        Number,
        Email
    }
}
