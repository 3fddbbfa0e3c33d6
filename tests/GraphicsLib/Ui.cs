using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.GraphicsLib
{
    /// <summary>Reaches a control's designer fields and clicks it as the user would.</summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }
}
