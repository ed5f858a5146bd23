// Stand-in for ABP's AbpViewComponent (Volo.Abp.AspNetCore.Mvc), which NuGet does not serve here:
// its View records the component's [Widget] on the request for the layout.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : ViewComponent
{
    public new ViewViewComponentResult View<TModel>(string viewName, TModel model)
    {
        WidgetAttribute.GetRendered(HttpContext).Add(GetType().GetCustomAttribute<WidgetAttribute>());
        return base.View(viewName, model);
    }
}
