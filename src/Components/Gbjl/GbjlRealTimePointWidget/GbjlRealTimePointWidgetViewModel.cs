/*
 * Empty model handed to the real-time point widget's view.
 */
namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimePointWidget;

public class GbjlRealTimePointWidgetViewModel
{
}
