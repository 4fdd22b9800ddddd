/*
 * Assigns ten named dockable panes explicit integer values 0 through 9, so reordering members
 * keeps each value.
 */
namespace BrineRen.RevitCommon
{
	public enum BuiltInDockablePanes
	{
		ElementView = 0,
		HostByLinkNavigator = 1,
		ProjectBrowser = 2,
		PropertiesPalette = 3,
		RebarBrowser = 4,
		SystemNavigator = 5,
		ContentDelivery = 6,
		FabricationPartBrowser = 7,
		PnIdModelerBrowser = 8,
		ViewBrowser = 9
	}
}
