/*
 * Wraps the Ac.Mui localization calls so that string lookups are resolved against this assembly,
 * and passes a container's controls on for localization.
 */
#region USE_MUI
using System.Reflection;
using Ac.Mui;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace RalreVex.SmartBrowser.Mui
{
  public static class SmartBrowserMui
  {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly reporting this assembly, rather than that of a caller
    /// the method could otherwise be inlined into.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
      return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
    } // GetString

    public static void SetControlsText(Control container)
      => Localization.SetControlsText(container);
  } // class SmartBrowserMui []

  public class SmartBrowserMuiHack
  {
    public SmartBrowserMuiHack()
    { }
  } // class SmartBrowserMuiHack []

} // SmartBrowserMui []
#endregion USE_MUI
