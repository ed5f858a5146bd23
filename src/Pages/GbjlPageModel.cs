/*
 * Base class for the module's Razor page models that fixes their localization resource and
 * object-mapper context.
 */
using Zalvotia.Ics.Gbjl.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Gbjl.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class GbjlPageModel : AbpPageModel
{
    protected GbjlPageModel()
    {
        LocalizationResourceType = typeof(GbjlResource);
        ObjectMapperContext = typeof(GbjlWebSharedModule);
    }
}
