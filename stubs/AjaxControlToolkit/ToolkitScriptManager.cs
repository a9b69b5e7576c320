// Stand-in for AjaxControlToolkit, which NuGet does not serve here (NU1101). The masters use only
// ToolkitScriptManager, so it is the framework's ScriptManager under the toolkit's name.
namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : System.Web.UI.ScriptManager
    {
    }
}
