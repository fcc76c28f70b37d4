/*
 * Fills a Telerik tab control with four string items and, when the left mouse button is released
 * inside it, copies a header into the first TextBox found in the control. A click inside a panel
 * bar item writes that item's header, and otherwise a click inside a tab item writes the tab's
 * header.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;

namespace TabControlStyleSelected
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            radTabControl.ItemsSource = new ObservableCollection<string> { "Tab A", "Tab B", "Tab C", "Tab D" };
        }

        private void radTabControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var panelBarItem = (e.OriginalSource as UIElement).ParentOfType<RadPanelBarItem>();
            if (panelBarItem != null)
            {
                // Only items of the first RadPanelBar count, and a match returns early so the tab
                // header below cannot overwrite it.
                var items = (e.Source as RadTabControl).ChildrenOfType<RadPanelBar>()[0].ChildrenOfType<RadPanelBarItem>();
                foreach (var item in items)
                {
                    if (item == panelBarItem)
                    {
                        var textbox = (e.Source as RadTabControl).ChildrenOfType<TextBox>()[0];
                        textbox.Text = panelBarItem.Header.ToString();
                        return;
                    }
                }
            }
            // Reached when the click is outside any panel bar item or in one outside the first
            // panel bar.
            var radTab = (e.OriginalSource as UIElement).ParentOfType<RadTabItem>();
            if (radTab != null)
            {
                var textbox = (e.Source as RadTabControl).ChildrenOfType<TextBox>()[0];
                textbox.Text = radTab.Header.ToString();
            }
        }
    }
}
