/*
 * Registers the web layer's services: AutoMapper profiles from this assembly, localization, Razor
 * Pages whose data-annotation messages are looked up in GbjlResource, and SignalR, which MapHub in
 * Program needs.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Gbjl.Localization;

namespace Zalvotia.Ics.Gbjl.Web;

public class GbjlWebSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapper(typeof(GbjlWebSharedModule));
        context.Services.AddLocalization();
        context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
            options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(typeof(GbjlResource)));
        context.Services.AddSignalR();
    }
}
