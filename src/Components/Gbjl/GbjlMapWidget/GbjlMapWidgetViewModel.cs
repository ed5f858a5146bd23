/*
 * Holds one style string used when rendering a map widget view.
 */
namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlMapWidget;

public class GbjlMapWidgetViewModel
{
    public string Style { get; set; }
}
