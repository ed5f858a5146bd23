/*
 * Renders the real-time widget, passing the caller's optional member type id through to the view.
 * The Widget attribute registers the AMap and SignalR browser bundles, the shared map helper, the
 * widget's main and modal scripts and its three stylesheets. AutoInitialize runs the client
 * initializer on page load.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimeWidget;

[Widget(
    ScriptTypes = [typeof(AMapScriptContributor), typeof(SignalRBrowserScriptContributor)],
    StyleFiles =
    [
        "/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml.css",
        "/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml.Header.css",
        "/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml.Modal.css",
    ],
    ScriptFiles =
    [
        "/ics/gbjl/js/AMapHelper.js",
        "/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml.js",
        "/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml.Modal.js",
    ],
    AutoInitialize = true)]
public class GbjlRealTimeWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// A null memberTypeId is copied through unchanged, so the view must cope with no member type
    /// being given.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(Guid? memberTypeId)
    {
        var viewModel = new GbjlRealTimeWidgetViewModel
        {
            MemberTypeId = memberTypeId
        };

        return View("~/Components/Gbjl/GbjlRealTimeWidget/Default.cshtml", viewModel);
    }
}
