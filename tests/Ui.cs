using System;
using System.Reflection;
using System.Windows.Forms;
using Exerciser_for_VPN;

/// <summary>
/// Reaches frmMain's controls and handlers as the program builds them.
/// </summary>
internal static class Ui
{
    private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    public static T Get<T>(this object owner, string name) => (T)owner.GetType().GetField(name, Members).GetValue(owner);

    public static object Call(this object owner, string name, params object[] args) => owner.GetType().GetMethod(name, Members).Invoke(owner, args);

    public static void Press(this frmMain form, string handler) => form.Call(handler, form, EventArgs.Empty);

    /// <summary>
    /// Records the device make as a connection test does, then opens the Forms tab afresh.
    /// </summary>
    public static void OpenFormsTabFor(this frmMain form, string deviceMake)
    {
        var tabs = form.Get<TabControl>("pcAsyncOrNot");
        tabs.SelectedIndex = 0;
        form.Call("ResetDeviceMake");
        form.Call("SetDeviceMake", deviceMake);
        tabs.SelectedTab = form.Get<TabPage>("tabForms");
        Application.DoEvents();
    }

    public static frmMain Shown()
    {
        var form = new frmMain();
        form.Show();
        Application.DoEvents();
        return form;
    }
}
