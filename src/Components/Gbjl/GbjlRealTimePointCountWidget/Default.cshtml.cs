/*
 * Renders the real-time point count widget with an empty model. Unlike the map-based widgets, it
 * declares no AMap or SignalR script types and no AutoInitialize. Instead it loads a script from
 * the HomePoint pages ahead of its own script.
 */
using System.Threading.Tasks;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimePointCountWidget;

[Widget(
    StyleFiles = [
        "/Components/Gbjl/GbjlRealTimePointCountWidget/Default.cshtml.css"
    ],
    ScriptFiles = [
        "/Pages/Gbjl/HomePoint/PointModal.cshtml.js",
        "/Components/Gbjl/GbjlRealTimePointCountWidget/Default.cshtml.js"
    ])]
public class GbjlRealTimePointCountWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        var viewModel = new GbjlRealTimePointCountWidgetViewModel();
        // A fresh, empty model is built on every invocation, so the view holds no server state
        // between renders.
        return View("~/Components/Gbjl/GbjlRealTimePointCountWidget/Default.cshtml", viewModel);
    }
}
