/*
 * Renders the real-time point widget as a fixed view with an empty model. Through the Widget
 * attribute it loads the AMap and SignalR browser bundles, the shared map helper, its own script
 * and its stylesheet. AutoInitialize makes the framework start the widget's client script when the
 * page loads.
 */
using System.Threading.Tasks;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimePointWidget;

[Widget(
    ScriptTypes = [typeof(AMapScriptContributor), typeof(SignalRBrowserScriptContributor)],
    ScriptFiles = ["/ics/gbjl/js/AMapHelper.js", "/Components/Gbjl/GbjlRealTimePointWidget/Default.cshtml.js"],
    StyleFiles = ["/Components/Gbjl/GbjlRealTimePointWidget/Default.cshtml.css"],
    AutoInitialize =  true)]
public class GbjlRealTimePointWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        var viewModel = new GbjlRealTimePointWidgetViewModel();
        // Because the view path is absolute, moving Default.cshtml breaks this call.
        return View("~/Components/Gbjl/GbjlRealTimePointWidget/Default.cshtml", viewModel);
    }
}
