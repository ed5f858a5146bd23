// Stand-in for ABP's WidgetAttribute (Volo.Abp.AspNetCore.Mvc.UI.Widgets), which NuGet does not serve here:
// it also gives the layout the styles and scripts of the widgets rendered on a request.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets;

[AttributeUsage(AttributeTargets.Class)]
public class WidgetAttribute : Attribute
{
    public Type[] ScriptTypes { get; set; } = [];
    public string[] StyleFiles { get; set; } = [];
    public string[] ScriptFiles { get; set; } = [];
    public bool AutoInitialize { get; set; }

    public static List<WidgetAttribute> GetRendered(HttpContext httpContext)
    {
        if (httpContext.Items[typeof(WidgetAttribute)] is not List<WidgetAttribute> rendered)
        {
            httpContext.Items[typeof(WidgetAttribute)] = rendered = [];
        }
        return rendered;
    }

    public static IEnumerable<string> GetStyles(HttpContext httpContext) =>
        GetRendered(httpContext).SelectMany(widget => widget.StyleFiles).Distinct();

    public static IEnumerable<string> GetScripts(HttpContext httpContext) =>
        GetRendered(httpContext).SelectMany(widget => widget.ScriptTypes
            .Select(type => ((BundleContributor)Activator.CreateInstance(type)).File)
            .Concat(widget.ScriptFiles)).Distinct();
}
