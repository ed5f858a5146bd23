/*
 * Empty model handed to the real-time point count widget's view.
 */
namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimePointCountWidget;

public class GbjlRealTimePointCountWidgetViewModel
{
}
