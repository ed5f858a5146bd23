/*
 * Renders the real-time count widget as a fixed Razor view with an empty model. The Widget
 * attribute has the framework bring in the AMap and SignalR browser script bundles, the shared map
 * helper, this widget's two scripts and its three stylesheets wherever the widget is placed.
 * AutoInitialize asks the framework to run the widget's client-side initializer on page load.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimeCountWidget;

[Widget(
    ScriptTypes = [typeof(AMapScriptContributor), typeof(SignalRBrowserScriptContributor)],
    StyleFiles =
    [
        "/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml.css",
        "/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml.Header.css",
        "/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml.Modal.css",
    ],
    ScriptFiles =
    [
        "/ics/gbjl/js/AMapHelper.js",
        "/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml.js",
        "/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml.Modal.js",
    ],
    AutoInitialize = true)]
public class GbjlRealTimeCountWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        var viewModel = new GbjlRealTimeCountWidgetViewModel();
        // The ~/ path names the view file outright, so the usual Components/{name}/Default lookup
        // is not used.
        return View("~/Components/Gbjl/GbjlRealTimeCountWidget/Default.cshtml", viewModel);
    }
}
