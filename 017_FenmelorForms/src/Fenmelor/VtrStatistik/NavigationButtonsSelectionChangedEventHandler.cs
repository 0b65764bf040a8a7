/*
 * Declares the handler signature for NavigationButtonsSelectionChangedEventArgs events.
 */
namespace Fenmelor.VtrStatistik
{
    public delegate void NavigationButtonsSelectionChangedEventHandler(object sender, NavigationButtonsSelectionChangedEventArgs e);
}
