// Stand-in for DockPanelSuite's VS2005 theme package, which is not served: DockPanel refuses to
// show content with its built-in default theme, so this theme takes over the default theme's
// factories under a theme of its own. Compiled into the programs that show dock windows.
namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2005Theme : ThemeBase
    {
        public VS2005Theme()
        {
            using (DockPanel panel = new DockPanel())
            {
                DockPanelExtender defaults = panel.Theme.Extender;
                Extender.AutoHideStripFactory = defaults.AutoHideStripFactory;
                Extender.AutoHideWindowFactory = defaults.AutoHideWindowFactory;
                Extender.WindowSplitterControlFactory = defaults.WindowSplitterControlFactory;
                Extender.DockWindowFactory = defaults.DockWindowFactory;
                Extender.DockPaneSplitterControlFactory = defaults.DockPaneSplitterControlFactory;
                Extender.DockPaneCaptionFactory = defaults.DockPaneCaptionFactory;
                Extender.DockPaneStripFactory = defaults.DockPaneStripFactory;
                Extender.DockIndicatorFactory = defaults.DockIndicatorFactory;
                Extender.DockOutlineFactory = defaults.DockOutlineFactory;
                Extender.PaneIndicatorFactory = defaults.PaneIndicatorFactory;
                Extender.PanelIndicatorFactory = defaults.PanelIndicatorFactory;
            }
        }
    }
}
