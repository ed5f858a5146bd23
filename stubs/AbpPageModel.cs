// Stand-in for ABP's AbpPageModel (Volo.Abp.AspNetCore.Mvc.UI), which NuGet does not serve here.
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType { get; set; }
    protected Type ObjectMapperContext { get; set; }
    protected IServiceProvider LazyServiceProvider => HttpContext.RequestServices;
    protected IMapper ObjectMapper => LazyServiceProvider.GetRequiredService<IMapper>();
}
