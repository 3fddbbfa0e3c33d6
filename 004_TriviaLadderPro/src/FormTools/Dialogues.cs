/*
 * Shows a message box with one OK button. The Warning type gets a warning icon, and every other
 * type gets an information icon.
 */
using System.Windows.Forms;
using Tools;

namespace FormTools
{
    /// <summary>
    /// Message dialogues shown by the program.
    /// </summary>
    public static class Dialogues
    {
        public static void CallDialog(string Message, string Title, DialogType Type = DialogType.Ok)
        {
            MessageBox.Show(Message, Title, MessageBoxButtons.OK, Type == DialogType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
    }
}
