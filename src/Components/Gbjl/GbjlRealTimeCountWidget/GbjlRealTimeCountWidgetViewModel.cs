/*
 * Empty model handed to the real-time count widget's view.
 */
namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimeCountWidget;

public class GbjlRealTimeCountWidgetViewModel
{
}
